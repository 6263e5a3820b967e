/*
 * Shows the report built by skm.sk.print in an ExRichTextBox and lets the user switch templates,
 * print, preview and export it as RTF. The constructor lists the .rtf files of the templates
 * folder in cbTemplate. The Load event prints the chosen template, and later combo changes
 * reprint. Printing runs through printDocument, whose BeginPrint and PrintPage handlers share
 * checkPrint as the position reached in the text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Web;

namespace Welnorix
{
	public class Vysledky : System.Windows.Forms.Form
	{
		private Welnorix.ExRichTextBox richTextBox1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.PrintPreviewDialog printPreview;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem miFile;
        private System.Windows.Forms.MenuItem miSetup;
        private System.Windows.Forms.MenuItem miPreview;
        private System.Windows.Forms.MenuItem miPrint;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.Windows.Forms.MenuItem menuItem2;
        private SKM skm;

        /// <summary>
        /// checkPrint is the character index where the next page starts. OnBeginPrint resets it, so
        /// each print or preview begins at the top.
        /// </summary>
        private int checkPrint;

        
        private string template = "";

        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.Label lblFormat;
        /// <summary>
        /// initialize stays false until Vysledky_Load, so selection changes while the form is being
        /// built do not reprint.
        /// </summary>
        private bool initialize;

		public Vysledky(SKM skmi)
		{
			InitializeComponent();
            this.skm = skmi;
           
            // The templates folder is resolved against the working directory, and a missing folder
            // makes GetFiles throw. The extension test is case-sensitive, so X.RTF is not listed.
            // The first .rtf file found becomes the default.
            DirectoryInfo d = new DirectoryInfo(@"templates");
            FileInfo[] Files = d.GetFiles();
            foreach (FileInfo file in Files)
            {
                if(file.Extension==".rtf"){
                    this.cbTemplate.Items.Add(file.Name);
                    if(template==""){
                        template = file.Name;
                    }
                }
            }
            this.cbTemplate.Text = template;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vysledky));
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.miFile = new System.Windows.Forms.MenuItem();
            this.miSetup = new System.Windows.Forms.MenuItem();
            this.miPreview = new System.Windows.Forms.MenuItem();
            this.miPrint = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.richTextBox1 = new Welnorix.ExRichTextBox();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.OnBeginPrint);
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // printPreview
            // 
            this.printPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreview.ClientSize = new System.Drawing.Size(800, 700);
            this.printPreview.Document = this.printDocument;
            this.printPreview.Enabled = true;
            this.printPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreview.Icon")));
            this.printPreview.Name = "printPreviewDialog";
            this.printPreview.UseAntiAlias = true;
            this.printPreview.Visible = false;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miFile,
            this.menuItem2});
            // 
            // miFile
            // 
            this.miFile.Index = 0;
            this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miSetup,
            this.miPreview,
            this.miPrint});
            this.miFile.Text = "Tisk";
            this.miFile.Click += new System.EventHandler(this.miFile_Click);
            // 
            // miSetup
            // 
            this.miSetup.Index = 0;
            this.miSetup.Text = "Nastaveni Stránkování";
            this.miSetup.Click += new System.EventHandler(this.miSetup_Click);
            // 
            // miPreview
            // 
            this.miPreview.Index = 1;
            this.miPreview.Text = "Nahled Tisku";
            this.miPreview.Click += new System.EventHandler(this.miPreview_Click);
            // 
            // miPrint
            // 
            this.miPrint.Index = 2;
            this.miPrint.Text = "Tisk";
            this.miPrint.Click += new System.EventHandler(this.miPrint_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            this.menuItem2.Text = "Export";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Ulozit jako RTF";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "result.rtf";
            this.saveFileDialog.Filter = "RTF|*.rtf|All|*.*";
            this.saveFileDialog.InitialDirectory = "vysledky";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "Stropy.chm";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.CNetHelpProvider.SetHelpKeyword(this.richTextBox1, "Stropy_Form_Vysledky.htm#Vysledky_richTextBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.richTextBox1, System.Windows.Forms.HelpNavigator.Topic);
            this.richTextBox1.HiglightColor = Welnorix.RtfColor.White;
            this.richTextBox1.Location = new System.Drawing.Point(12, 37);
            this.richTextBox1.Name = "richTextBox1";
            this.CNetHelpProvider.SetShowHelp(this.richTextBox1, true);
            this.richTextBox1.Size = new System.Drawing.Size(768, 596);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextColor = Welnorix.RtfColor.Black;
            // 
            // cbTemplate
            // 
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(147, 10);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(264, 21);
            this.cbTemplate.TabIndex = 1;
            this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(13, 13);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(128, 13);
            this.lblFormat.TabIndex = 2;
            this.lblFormat.Text = "Formát (Šablona) Výstupu";
            // 
            // Vysledky
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 648);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.richTextBox1);
            this.CNetHelpProvider.SetHelpKeyword(this, "Stropy_Form_Vysledky.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu;
            this.Name = "Vysledky";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.Text = "Výsledky";
            this.Load += new System.EventHandler(this.Vysledky_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


        private void Vysledky_Load(object sender, System.EventArgs e)
		{
            // SelectedText is the highlighted part of the combo's edit box, normally empty here,
            // so the default chosen in the constructor is usually used.
            if (this.cbTemplate.SelectedText != "")
            {
                this.template = this.cbTemplate.SelectedText;
            }
            this.initialize = true;
            this.skm.sk.print(this.richTextBox1, this.template);
		}

        private void miPrint_Click(object sender, System.EventArgs e)
		{
            // Refills the text box from the chosen template, then prints it through the print
            // dialog.
            this.skm.sk.print(this.richTextBox1, this.cbTemplate.Text);
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument.Print();
            }
		}

		private void OnBeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			checkPrint = 0;
		}

		/// <summary>
		/// Prints from checkPrint to the end and stores the returned position. Another page is
		/// requested while that position is still short of TextLength.
		/// </summary>
		private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
            checkPrint = richTextBox1.Print(checkPrint, richTextBox1.TextLength, e);

            if (checkPrint < richTextBox1.TextLength)
			{
                e.HasMorePages = true;
			}
			else
				e.HasMorePages = false;
		}

		private void miSetup_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog.ShowDialog();
		}

		private void miPreview_Click(object sender, System.EventArgs e)
		{
			printPreview.ShowDialog();
		}

		private void miFile_Click(object sender, System.EventArgs e)
		{
		
		}

        /// <summary>
        /// StreamWriter with a path overwrites an existing file, and WriteLine adds a line break
        /// after the RTF.
        /// </summary>
        private void Write(string file, string data)
        {
            System.IO.StreamWriter sr = new System.IO.StreamWriter(file);
            sr.WriteLine(data);
            sr.Close();
        }



        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            string file = this.skm.sk.Stavba + "_" + this.skm.sk.Mistnost + "_" + this.skm.sk.Podlazi + ".rtf";

            // Slashes are removed so that header text cannot add path segments. HtmlEncode then
            // turns characters such as & into entities, e.g. A&B becomes A&amp;B.
            file = file.Replace("/", "");
            file = file.Replace("\\", "");
            file = HttpUtility.HtmlEncode(file);

            this.saveFileDialog.FileName = file;

            DialogResult r = saveFileDialog.ShowDialog();
            if (r == DialogResult.OK)
            {
                this.Write(saveFileDialog.FileName, richTextBox1.Rtf);
            }
        }

        /// <summary>
        /// Reprints with the new template only after the form has loaded.
        /// </summary>
        private void cbTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.initialize)
            {
                this.skm.sk.print(this.richTextBox1, this.cbTemplate.Text);
            }
        }


	}
}
