/*
 * Shows a read-only summary of the floor structure check and whether it passes ČSN EN 1992-1-1.
 * The dialog is built around an SKM instance passed to the constructor. When the form is first
 * shown, it copies the computed moments, shear forces and slenderness values from skm.sk into the
 * text boxes. It also colours the title green or red according to skm.sk.vyhovuje. The results
 * button opens skm.wndVysledky as a modal dialog on top of this one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welnorix
{
	/// <summary>
	/// Summary description for Check.
	/// </summary>
    public class Check : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtVsd;
		private System.Windows.Forms.TextBox txtMsk;
		private System.Windows.Forms.TextBox txtld;
		private System.Windows.Forms.Label lblld;
		private System.Windows.Forms.Label lblMsd;
		private System.Windows.Forms.Label lblVsd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblTitulek;
		private System.Windows.Forms.Button btnResults;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtldlim;
		private System.Windows.Forms.TextBox txtMrd;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtVrd;
		private System.Windows.Forms.Label label6;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
		private System.Windows.Forms.Label lblMrd;
		private System.Windows.Forms.Label lblVrd;
		private System.Windows.Forms.Label lblLimit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shared model supplied by the caller; every handler reads through it, so it must not be
        /// null once the form is shown.
        /// </summary>
        private SKM skm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            //finally, call the base class
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Check));
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtVsd = new System.Windows.Forms.TextBox();
            this.txtMsk = new System.Windows.Forms.TextBox();
            this.txtld = new System.Windows.Forms.TextBox();
            this.lblld = new System.Windows.Forms.Label();
            this.lblMsd = new System.Windows.Forms.Label();
            this.lblVsd = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitulek = new System.Windows.Forms.Label();
            this.btnResults = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLimit = new System.Windows.Forms.Label();
            this.lblVrd = new System.Windows.Forms.Label();
            this.lblMrd = new System.Windows.Forms.Label();
            this.txtldlim = new System.Windows.Forms.TextBox();
            this.txtMrd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVrd = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label26, "Stropy_Form_Check.htm#Check_label26");
            this.CNetHelpProvider.SetHelpNavigator(this.label26, System.Windows.Forms.HelpNavigator.Topic);
            this.label26.Location = new System.Drawing.Point(219, 70);
            this.label26.Name = "label26";
            this.CNetHelpProvider.SetShowHelp(this.label26, true);
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 67;
            this.label26.Text = "kN";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label25, "Stropy_Form_Check.htm#Check_label25");
            this.CNetHelpProvider.SetHelpNavigator(this.label25, System.Windows.Forms.HelpNavigator.Topic);
            this.label25.Location = new System.Drawing.Point(219, 43);
            this.label25.Name = "label25";
            this.CNetHelpProvider.SetShowHelp(this.label25, true);
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 68;
            this.label25.Text = "kNm";
            // 
            // txtVsd
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtVsd, "Stropy_Form_Check.htm#Check_txtSmyk");
            this.CNetHelpProvider.SetHelpNavigator(this.txtVsd, System.Windows.Forms.HelpNavigator.Topic);
            this.txtVsd.Location = new System.Drawing.Point(113, 67);
            this.txtVsd.Name = "txtVsd";
            this.txtVsd.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtVsd, true);
            this.txtVsd.Size = new System.Drawing.Size(100, 20);
            this.txtVsd.TabIndex = 1;
            this.txtVsd.Text = "125";
            // 
            // txtMsk
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtMsk, "Stropy_Form_Check.htm#Check_txtOhyb");
            this.CNetHelpProvider.SetHelpNavigator(this.txtMsk, System.Windows.Forms.HelpNavigator.Topic);
            this.txtMsk.Location = new System.Drawing.Point(113, 40);
            this.txtMsk.Name = "txtMsk";
            this.txtMsk.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtMsk, true);
            this.txtMsk.Size = new System.Drawing.Size(100, 20);
            this.txtMsk.TabIndex = 0;
            this.txtMsk.Text = "125";
            // 
            // txtld
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtld, "Stropy_Form_Check.htm#Check_txtOhybovaStihlost");
            this.CNetHelpProvider.SetHelpNavigator(this.txtld, System.Windows.Forms.HelpNavigator.Topic);
            this.txtld.Location = new System.Drawing.Point(113, 119);
            this.txtld.Name = "txtld";
            this.txtld.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtld, true);
            this.txtld.Size = new System.Drawing.Size(100, 20);
            this.txtld.TabIndex = 2;
            this.txtld.Text = "125";
            // 
            // lblld
            // 
            this.lblld.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblld, "Stropy_Form_Check.htm#Check_label17");
            this.CNetHelpProvider.SetHelpNavigator(this.lblld, System.Windows.Forms.HelpNavigator.Topic);
            this.lblld.Location = new System.Drawing.Point(20, 122);
            this.lblld.Name = "lblld";
            this.CNetHelpProvider.SetShowHelp(this.lblld, true);
            this.lblld.Size = new System.Drawing.Size(87, 13);
            this.lblld.TabIndex = 63;
            this.lblld.Text = "Ohybová štíhlost";
            // 
            // lblMsd
            // 
            this.lblMsd.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblMsd, "Stropy_Form_Check.htm#Check_label19");
            this.CNetHelpProvider.SetHelpNavigator(this.lblMsd, System.Windows.Forms.HelpNavigator.Topic);
            this.lblMsd.Location = new System.Drawing.Point(80, 43);
            this.lblMsd.Name = "lblMsd";
            this.CNetHelpProvider.SetShowHelp(this.lblMsd, true);
            this.lblMsd.Size = new System.Drawing.Size(27, 13);
            this.lblMsd.TabIndex = 61;
            this.lblMsd.Text = "Msk";
            // 
            // lblVsd
            // 
            this.lblVsd.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblVsd, "Stropy_Form_Check.htm#Check_label18");
            this.CNetHelpProvider.SetHelpNavigator(this.lblVsd, System.Windows.Forms.HelpNavigator.Topic);
            this.lblVsd.Location = new System.Drawing.Point(82, 70);
            this.lblVsd.Name = "lblVsd";
            this.CNetHelpProvider.SetShowHelp(this.lblVsd, true);
            this.lblVsd.Size = new System.Drawing.Size(25, 13);
            this.lblVsd.TabIndex = 62;
            this.lblVsd.Text = "Vsd";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.label1, "Stropy_Form_Check.htm#Check_label1");
            this.CNetHelpProvider.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.CNetHelpProvider.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "První mezni stav";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.label2, "Stropy_Form_Check.htm#Check_label2");
            this.CNetHelpProvider.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
            this.label2.Location = new System.Drawing.Point(6, 100);
            this.label2.Name = "label2";
            this.CNetHelpProvider.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Druhý mezni stav";
            // 
            // lblTitulek
            // 
            this.lblTitulek.AutoSize = true;
            this.lblTitulek.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulek.ForeColor = System.Drawing.Color.Green;
            this.CNetHelpProvider.SetHelpKeyword(this.lblTitulek, "Stropy_Form_Check.htm#Check_lblTitulek");
            this.CNetHelpProvider.SetHelpNavigator(this.lblTitulek, System.Windows.Forms.HelpNavigator.Topic);
            this.lblTitulek.Location = new System.Drawing.Point(15, 18);
            this.lblTitulek.Name = "lblTitulek";
            this.CNetHelpProvider.SetShowHelp(this.lblTitulek, true);
            this.lblTitulek.Size = new System.Drawing.Size(468, 24);
            this.lblTitulek.TabIndex = 72;
            this.lblTitulek.Text = "Stropní konstrukce VYHOVUJE CSN EN 1992-1-1";
            // 
            // btnResults
            // 
            this.btnResults.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CNetHelpProvider.SetHelpKeyword(this.btnResults, "Stropy_Form_Check.htm#Check_btnResults");
            this.CNetHelpProvider.SetHelpNavigator(this.btnResults, System.Windows.Forms.HelpNavigator.Topic);
            this.btnResults.Location = new System.Drawing.Point(267, 218);
            this.btnResults.Name = "btnResults";
            this.CNetHelpProvider.SetShowHelp(this.btnResults, true);
            this.btnResults.Size = new System.Drawing.Size(121, 23);
            this.btnResults.TabIndex = 0;
            this.btnResults.Text = "Podrobné Výsledky";
            this.btnResults.UseVisualStyleBackColor = true;
            this.btnResults.Click += new System.EventHandler(this.btnResults_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblLimit);
            this.groupBox1.Controls.Add(this.lblVrd);
            this.groupBox1.Controls.Add(this.lblMrd);
            this.groupBox1.Controls.Add(this.txtldlim);
            this.groupBox1.Controls.Add(this.txtMrd);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtVrd);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblVsd);
            this.groupBox1.Controls.Add(this.lblMsd);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblld);
            this.groupBox1.Controls.Add(this.txtld);
            this.groupBox1.Controls.Add(this.txtMsk);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtVsd);
            this.groupBox1.Controls.Add(this.label25);
            this.CNetHelpProvider.SetHelpKeyword(this.groupBox1, "Stropy_Form_Check.htm#Check_groupBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox1.Location = new System.Drawing.Point(19, 55);
            this.groupBox1.Name = "groupBox1";
            this.CNetHelpProvider.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(473, 157);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rekapitulace";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label4, "Stropy_Form_Check.htm#Check_label19");
            this.CNetHelpProvider.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
            this.label4.Location = new System.Drawing.Point(328, 16);
            this.label4.Name = "label4";
            this.CNetHelpProvider.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "Návrhové hodnoty";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label3, "Stropy_Form_Check.htm#Check_label19");
            this.CNetHelpProvider.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
            this.label3.Location = new System.Drawing.Point(115, 16);
            this.label3.Name = "label3";
            this.CNetHelpProvider.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Výpočtové hodnoty";
            // 
            // lblLimit
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.lblLimit, "Stropy_Form_Check.htm#Check_label18");
            this.CNetHelpProvider.SetHelpNavigator(this.lblLimit, System.Windows.Forms.HelpNavigator.Topic);
            this.lblLimit.Location = new System.Drawing.Point(225, 122);
            this.lblLimit.Name = "lblLimit";
            this.CNetHelpProvider.SetShowHelp(this.lblLimit, true);
            this.lblLimit.Size = new System.Drawing.Size(94, 13);
            this.lblLimit.TabIndex = 84;
            this.lblLimit.Text = "limitní";
            this.lblLimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVrd
            // 
            this.lblVrd.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblVrd, "Stropy_Form_Check.htm#Check_label18");
            this.CNetHelpProvider.SetHelpNavigator(this.lblVrd, System.Windows.Forms.HelpNavigator.Topic);
            this.lblVrd.Location = new System.Drawing.Point(294, 69);
            this.lblVrd.Name = "lblVrd";
            this.CNetHelpProvider.SetShowHelp(this.lblVrd, true);
            this.lblVrd.Size = new System.Drawing.Size(23, 13);
            this.lblVrd.TabIndex = 83;
            this.lblVrd.Text = "Vrd";
            // 
            // lblMrd
            // 
            this.lblMrd.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblMrd, "Stropy_Form_Check.htm#Check_label19");
            this.CNetHelpProvider.SetHelpNavigator(this.lblMrd, System.Windows.Forms.HelpNavigator.Topic);
            this.lblMrd.Location = new System.Drawing.Point(293, 43);
            this.lblMrd.Name = "lblMrd";
            this.CNetHelpProvider.SetShowHelp(this.lblMrd, true);
            this.lblMrd.Size = new System.Drawing.Size(25, 13);
            this.lblMrd.TabIndex = 82;
            this.lblMrd.Text = "Mrd";
            // 
            // txtldlim
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtldlim, "Stropy_Form_Check.htm#Check_txtOhybovaStihlostLimit");
            this.CNetHelpProvider.SetHelpNavigator(this.txtldlim, System.Windows.Forms.HelpNavigator.Topic);
            this.txtldlim.Location = new System.Drawing.Point(325, 119);
            this.txtldlim.Name = "txtldlim";
            this.txtldlim.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtldlim, true);
            this.txtldlim.Size = new System.Drawing.Size(100, 20);
            this.txtldlim.TabIndex = 5;
            this.txtldlim.Text = "125";
            // 
            // txtMrd
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtMrd, "Stropy_Form_Check.htm#Check_txtOhybLimit");
            this.CNetHelpProvider.SetHelpNavigator(this.txtMrd, System.Windows.Forms.HelpNavigator.Topic);
            this.txtMrd.Location = new System.Drawing.Point(325, 40);
            this.txtMrd.Name = "txtMrd";
            this.txtMrd.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtMrd, true);
            this.txtMrd.Size = new System.Drawing.Size(100, 20);
            this.txtMrd.TabIndex = 3;
            this.txtMrd.Text = "125";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label5, "Stropy_Form_Check.htm#Check_label5");
            this.CNetHelpProvider.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.Topic);
            this.label5.Location = new System.Drawing.Point(431, 70);
            this.label5.Name = "label5";
            this.CNetHelpProvider.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "kN";
            // 
            // txtVrd
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtVrd, "Stropy_Form_Check.htm#Check_txtSmykLimit");
            this.CNetHelpProvider.SetHelpNavigator(this.txtVrd, System.Windows.Forms.HelpNavigator.Topic);
            this.txtVrd.Location = new System.Drawing.Point(325, 66);
            this.txtVrd.Name = "txtVrd";
            this.txtVrd.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtVrd, true);
            this.txtVrd.Size = new System.Drawing.Size(100, 20);
            this.txtVrd.TabIndex = 4;
            this.txtVrd.Text = "125";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label6, "Stropy_Form_Check.htm#Check_label6");
            this.CNetHelpProvider.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.Topic);
            this.label6.Location = new System.Drawing.Point(431, 43);
            this.label6.Name = "label6";
            this.CNetHelpProvider.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "kNm";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CNetHelpProvider.SetHelpKeyword(this.btnCancel, "Stropy_Form_Check.htm#Check_btnCancel");
            this.CNetHelpProvider.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCancel.Location = new System.Drawing.Point(137, 218);
            this.btnCancel.Name = "btnCancel";
            this.CNetHelpProvider.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(121, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Zpět";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "Stropy.chm";
            // 
            // Check
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 248);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnResults);
            this.Controls.Add(this.lblTitulek);
            this.CNetHelpProvider.SetHelpKeyword(this, "Stropy_Form_Check.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Check";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.Text = "Rekapitulace  pevnosti stropní konstrukce";
            this.Shown += new System.EventHandler(this.Check_Activate);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// The model is stored before InitializeComponent, and the form reads it only later, when
        /// the Shown event fires.
        /// </summary>
        public Check(SKM skmi)
        {
            this.skm = skmi;
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Shown, not Activated, so it runs when the form is first displayed, after all
        /// controls exist; the title replaces the designer text with the verdict.
        /// </summary>
        private void Check_Activate(object sender, System.EventArgs e)
        {
            Data2Form();
            if (this.skm.sk.vyhovuje)
            {
                lblTitulek.Text = "Stropní konstrukce vyhovuje ČSN EN 1992-1-1";
                lblTitulek.ForeColor = Color.Green;
            }
            else
            {
                lblTitulek.Text = "Stropní konstr. NEVYHOVUJE ČSN EN 1992-1-1";
                lblTitulek.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Each number goes through SKM.d2s for one display format, overwriting the designer texts;
        /// lblLimit takes its caption from ldlabel, so the row label changes with the model.
        /// </summary>
        private void Data2Form()
        {
            txtMsk.Text = SKM.d2s(skm.sk.Msk);
            txtMrd.Text = SKM.d2s(skm.sk.Mrd);
            txtVsd.Text = SKM.d2s(skm.sk.Vsd);
            txtVrd.Text = SKM.d2s(skm.sk.Vrd);
            txtld.Text = SKM.d2s(skm.sk.ld);
            txtldlim.Text = SKM.d2s(skm.sk.lddisp);
            lblLimit.Text = skm.sk.ldlabel;
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel, so a modal caller receives Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Because this button has DialogResult.OK, a modally shown Check closes with OK once the
        /// results window is closed.
        /// </summary>
        private void btnResults_Click(object sender, System.EventArgs e)
        {
            skm.wndVysledky.ShowDialog();
        }
    }
}
