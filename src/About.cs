/*
 * Shows the about dialog with a title line, a logo and an OK button. The form, each control and
 * the help provider are tied to topics and anchors in Stropy.chm, so pressing F1 over a control
 * opens its section.
 */
namespace Welnorix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class About : Form
    {
        private IContainer components;
        private Button button1;
        private Label lblTitul;
        private PictureBox pictureBox1;
        private HelpProvider CNetHelpProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Welnorix.About));
            this.button1 = new Button();
            this.lblTitul = new Label();
            this.pictureBox1 = new PictureBox();
            this.CNetHelpProvider = new HelpProvider();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.button1.DialogResult = DialogResult.OK;
            this.CNetHelpProvider.SetHelpKeyword(this.button1, "Stropy_Form_About.htm#About_button1");
            this.CNetHelpProvider.SetHelpNavigator(this.button1, HelpNavigator.Topic);
            this.button1.Location = new Point(0x9b, 0xc4);
            this.button1.Name = "button1";
            this.CNetHelpProvider.SetShowHelp(this.button1, true);
            this.button1.Size = new Size(0x4b, 0x17);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.lblTitul.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblTitul, "Stropy_Form_About.htm#About_label1");
            this.CNetHelpProvider.SetHelpNavigator(this.lblTitul, HelpNavigator.Topic);
            this.lblTitul.Location = new Point(0x47, 9);
            this.lblTitul.Name = "lblTitul";
            this.CNetHelpProvider.SetShowHelp(this.lblTitul, true);
            this.lblTitul.Size = new Size(0xf9, 13);
            this.lblTitul.TabIndex = 1;
            this.lblTitul.Text = "Statika stropních konstrukcí 1.00 - Welnorix (c) 2009";
            this.lblTitul.Click += new EventHandler(this.label1_Click);
            this.CNetHelpProvider.SetHelpKeyword(this.pictureBox1, "Stropy_Form_About.htm#About_pictureBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.pictureBox1, HelpNavigator.Topic);
            this.pictureBox1.Image = Properties.Resources.logo;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(12, 0x23);
            this.pictureBox1.Name = "pictureBox1";
            this.CNetHelpProvider.SetShowHelp(this.pictureBox1, true);
            this.pictureBox1.Size = new Size(0x17b, 0x9b);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            this.CNetHelpProvider.HelpNamespace = "Stropy.chm";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x193, 0xe7);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.lblTitul);
            base.Controls.Add(this.button1);
            this.CNetHelpProvider.SetHelpKeyword(this, "Stropy_Form_About.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "About";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.Text = "O Aplikaci";
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public About(SKM skm)
        {
            this.InitializeComponent();
            // Replaces the designer's fixed title and logo with the running product version and
            // with the text and image supplied by Brand.
            this.lblTitul.Text = "Statika stropních konstrukcí " + Application.ProductVersion + " - " + Welnorix.Brand.getCopyright();
            this.pictureBox1.Image = Welnorix.Brand.getLogo();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }
    }
}
