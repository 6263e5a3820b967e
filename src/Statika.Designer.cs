namespace Welnorix
    {
    partial class Statika
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statika));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nahrátVstupníDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitVstupníDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMistnost = new System.Windows.Forms.Label();
            this.lblStavba = new System.Windows.Forms.Label();
            this.txtPodlazi = new System.Windows.Forms.TextBox();
            this.lblPodlazi = new System.Windows.Forms.Label();
            this.txtMistnost = new System.Windows.Forms.TextBox();
            this.txtStavba = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmVlozka = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVyskaNadbetonovani = new System.Windows.Forms.Label();
            this.nmNadbetonovani = new System.Windows.Forms.NumericUpDown();
            this.lblmm = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCelkovaVyskaStropu = new System.Windows.Forms.TextBox();
            this.lblmm2 = new System.Windows.Forms.Label();
            this.lblmm3 = new System.Windows.Forms.Label();
            this.txtRoztec = new System.Windows.Forms.TextBox();
            this.lblRoztecNosniku = new System.Windows.Forms.Label();
            this.nmPocetNosniku = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtD3 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtD6 = new System.Windows.Forms.TextBox();
            this.lblD6 = new System.Windows.Forms.Label();
            this.txtD1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVyskaNosniku = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtD4 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCalc = new System.Windows.Forms.Button();
            this.loadData = new System.Windows.Forms.OpenFileDialog();
            this.saveData = new System.Windows.Forms.SaveFileDialog();
            this.lblPTH = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRozpeti = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPricky = new System.Windows.Forms.Label();
            this.txtPlosneZatizeni = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPrickyJine = new System.Windows.Forms.TextBox();
            this.cmPricky = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtUzitneZatizeniJine = new System.Windows.Forms.TextBox();
            this.cmUzitneZatizeni = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pbNosnik = new System.Windows.Forms.PictureBox();
            this.cmBeton = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtD5 = new System.Windows.Forms.TextBox();
            this.lblNosnik = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtDelkaNosniku = new System.Windows.Forms.TextBox();
            this.pbVlozka = new System.Windows.Forms.PictureBox();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmNadbetonovani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPocetNosniku)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNosnik)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVlozka)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.souborToolStripMenuItem,
                this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(774, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.nahrátVstupníDataToolStripMenuItem,
                this.uložitVstupníDataToolStripMenuItem,
                this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(72, 23);
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // nahrátVstupníDataToolStripMenuItem
            // 
            this.nahrátVstupníDataToolStripMenuItem.Name = "nahrátVstupníDataToolStripMenuItem";
            this.nahrátVstupníDataToolStripMenuItem.Size = new System.Drawing.Size(227, 24);
            this.nahrátVstupníDataToolStripMenuItem.Text = "Načíst vstupní data";
            this.nahrátVstupníDataToolStripMenuItem.Click += new System.EventHandler(this.nahrátVstupníDataToolStripMenuItem_Click);
            // 
            // uložitVstupníDataToolStripMenuItem
            // 
            this.uložitVstupníDataToolStripMenuItem.Name = "uložitVstupníDataToolStripMenuItem";
            this.uložitVstupníDataToolStripMenuItem.Size = new System.Drawing.Size(227, 24);
            this.uložitVstupníDataToolStripMenuItem.Text = "Uložit vstupní data";
            this.uložitVstupníDataToolStripMenuItem.Click += new System.EventHandler(this.uložitVstupníDataToolStripMenuItem_Click);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(227, 24);
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.nápovědaToolStripMenuItem1,
                this.oAplikaciToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(91, 23);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            // 
            // nápovědaToolStripMenuItem1
            // 
            this.nápovědaToolStripMenuItem1.Name = "nápovědaToolStripMenuItem1";
            this.nápovědaToolStripMenuItem1.Size = new System.Drawing.Size(166, 24);
            this.nápovědaToolStripMenuItem1.Text = "Nápovìda";
            this.nápovědaToolStripMenuItem1.Click += new System.EventHandler(this.nápovědaToolStripMenuItem1_Click);
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            this.oAplikaciToolStripMenuItem.Size = new System.Drawing.Size(166, 24);
            this.oAplikaciToolStripMenuItem.Text = "O Aplikaci";
            this.oAplikaciToolStripMenuItem.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMistnost);
            this.groupBox1.Controls.Add(this.lblStavba);
            this.groupBox1.Controls.Add(this.txtPodlazi);
            this.groupBox1.Controls.Add(this.lblPodlazi);
            this.groupBox1.Controls.Add(this.txtMistnost);
            this.groupBox1.Controls.Add(this.txtStavba);
            this.CNetHelpProvider.SetHelpKeyword(this.groupBox1, "Stropy_Form_Statika.htm#Statika_groupBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.CNetHelpProvider.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(748, 79);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hlavička";
            // 
            // lblMistnost
            // 
            this.lblMistnost.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblMistnost, "Stropy_Form_Statika.htm#Statika_lblMistnost");
            this.CNetHelpProvider.SetHelpNavigator(this.lblMistnost, System.Windows.Forms.HelpNavigator.Topic);
            this.lblMistnost.Location = new System.Drawing.Point(64, 48);
            this.lblMistnost.Name = "lblMistnost";
            this.CNetHelpProvider.SetShowHelp(this.lblMistnost, true);
            this.lblMistnost.Size = new System.Drawing.Size(48, 13);
            this.lblMistnost.TabIndex = 5;
            this.lblMistnost.Text = "Místnost";
            // 
            // lblStavba
            // 
            this.lblStavba.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblStavba, "Stropy_Form_Statika.htm#Statika_lblStavba");
            this.CNetHelpProvider.SetHelpNavigator(this.lblStavba, System.Windows.Forms.HelpNavigator.Topic);
            this.lblStavba.Location = new System.Drawing.Point(71, 22);
            this.lblStavba.Name = "lblStavba";
            this.CNetHelpProvider.SetShowHelp(this.lblStavba, true);
            this.lblStavba.Size = new System.Drawing.Size(41, 13);
            this.lblStavba.TabIndex = 4;
            this.lblStavba.Text = "Stavba";
            // 
            // txtPodlazi
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtPodlazi, "Stropy_Form_Statika.htm#Statika_txtPodlazi");
            this.CNetHelpProvider.SetHelpNavigator(this.txtPodlazi, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPodlazi.Location = new System.Drawing.Point(619, 45);
            this.txtPodlazi.Name = "txtPodlazi";
            this.CNetHelpProvider.SetShowHelp(this.txtPodlazi, true);
            this.txtPodlazi.Size = new System.Drawing.Size(123, 20);
            this.txtPodlazi.TabIndex = 2;
            this.txtPodlazi.Leave += new System.EventHandler(this.any_TextChanged);
            // 
            // lblPodlazi
            // 
            this.lblPodlazi.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblPodlazi, "Stropy_Form_Statika.htm#Statika_lblPodlazi");
            this.CNetHelpProvider.SetHelpNavigator(this.lblPodlazi, System.Windows.Forms.HelpNavigator.Topic);
            this.lblPodlazi.Location = new System.Drawing.Point(570, 48);
            this.lblPodlazi.Name = "lblPodlazi";
            this.CNetHelpProvider.SetShowHelp(this.lblPodlazi, true);
            this.lblPodlazi.Size = new System.Drawing.Size(43, 13);
            this.lblPodlazi.TabIndex = 2;
            this.lblPodlazi.Text = "Podlaží";
            // 
            // txtMistnost
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtMistnost, "Stropy_Form_Statika.htm#Statika_txtMistnost");
            this.CNetHelpProvider.SetHelpNavigator(this.txtMistnost, System.Windows.Forms.HelpNavigator.Topic);
            this.txtMistnost.Location = new System.Drawing.Point(118, 45);
            this.txtMistnost.Name = "txtMistnost";
            this.CNetHelpProvider.SetShowHelp(this.txtMistnost, true);
            this.txtMistnost.Size = new System.Drawing.Size(434, 20);
            this.txtMistnost.TabIndex = 1;
            this.txtMistnost.Leave += new System.EventHandler(this.any_TextChanged);
            // 
            // txtStavba
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtStavba, "Stropy_Form_Statika.htm#Statika_txtStavba");
            this.CNetHelpProvider.SetHelpNavigator(this.txtStavba, System.Windows.Forms.HelpNavigator.Topic);
            this.txtStavba.Location = new System.Drawing.Point(118, 19);
            this.txtStavba.Name = "txtStavba";
            this.CNetHelpProvider.SetShowHelp(this.txtStavba, true);
            this.txtStavba.Size = new System.Drawing.Size(624, 20);
            this.txtStavba.TabIndex = 0;
            this.txtStavba.Leave += new System.EventHandler(this.any_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label1, "Stropy_Form_Statika.htm#Statika_label1");
            this.CNetHelpProvider.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
            this.label1.Location = new System.Drawing.Point(115, 22);
            this.label1.Name = "label1";
            this.CNetHelpProvider.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Typ vložky";
            // 
            // cmVlozka
            // 
            this.cmVlozka.FormattingEnabled = true;
            this.CNetHelpProvider.SetHelpKeyword(this.cmVlozka, "Stropy_Form_Statika.htm#Statika_cmVlozka");
            this.CNetHelpProvider.SetHelpNavigator(this.cmVlozka, System.Windows.Forms.HelpNavigator.Topic);
            this.cmVlozka.Location = new System.Drawing.Point(183, 19);
            this.cmVlozka.Name = "cmVlozka";
            this.CNetHelpProvider.SetShowHelp(this.cmVlozka, true);
            this.cmVlozka.Size = new System.Drawing.Size(121, 21);
            this.cmVlozka.TabIndex = 0;
            this.cmVlozka.TextChanged += new System.EventHandler(this.cmVlozka_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.label2, "Stropy_Form_Statika.htm#Statika_label2");
            this.CNetHelpProvider.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
            this.label2.Location = new System.Drawing.Point(28, 49);
            this.label2.Name = "label2";
            this.CNetHelpProvider.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nadbetonávka materiál beton";
            // 
            // lblVyskaNadbetonovani
            // 
            this.lblVyskaNadbetonovani.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblVyskaNadbetonovani, "Stropy_Form_Statika.htm#Statika_lblVyskaNadbetonovani");
            this.CNetHelpProvider.SetHelpNavigator(this.lblVyskaNadbetonovani, System.Windows.Forms.HelpNavigator.Topic);
            this.lblVyskaNadbetonovani.Location = new System.Drawing.Point(65, 77);
            this.lblVyskaNadbetonovani.Name = "lblVyskaNadbetonovani";
            this.CNetHelpProvider.SetShowHelp(this.lblVyskaNadbetonovani, true);
            this.lblVyskaNadbetonovani.Size = new System.Drawing.Size(112, 13);
            this.lblVyskaNadbetonovani.TabIndex = 7;
            this.lblVyskaNadbetonovani.Text = "Výška nadbetonování";
            // 
            // nmNadbetonovani
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.nmNadbetonovani, "Stropy_Form_Statika.htm#Statika_nmNadbetonovani");
            this.CNetHelpProvider.SetHelpNavigator(this.nmNadbetonovani, System.Windows.Forms.HelpNavigator.Topic);
            this.nmNadbetonovani.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nmNadbetonovani.Location = new System.Drawing.Point(183, 75);
            this.nmNadbetonovani.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nmNadbetonovani.Minimum = new decimal(new int[] { 40, 0, 0, 0 });
            this.nmNadbetonovani.Name = "nmNadbetonovani";
            this.CNetHelpProvider.SetShowHelp(this.nmNadbetonovani, true);
            this.nmNadbetonovani.Size = new System.Drawing.Size(120, 20);
            this.nmNadbetonovani.TabIndex = 2;
            this.nmNadbetonovani.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.nmNadbetonovani.ValueChanged += new System.EventHandler(this.nmNadbetonovani_ValueChanged);
            // 
            // lblmm
            // 
            this.lblmm.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblmm, "Stropy_Form_Statika.htm#Statika_lblmm");
            this.CNetHelpProvider.SetHelpNavigator(this.lblmm, System.Windows.Forms.HelpNavigator.Topic);
            this.lblmm.Location = new System.Drawing.Point(309, 77);
            this.lblmm.Name = "lblmm";
            this.CNetHelpProvider.SetShowHelp(this.lblmm, true);
            this.lblmm.Size = new System.Drawing.Size(23, 13);
            this.lblmm.TabIndex = 9;
            this.lblmm.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label3, "Stropy_Form_Statika.htm#Statika_label3");
            this.CNetHelpProvider.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
            this.label3.Location = new System.Drawing.Point(68, 184);
            this.label3.Name = "label3";
            this.CNetHelpProvider.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Celková výška stropu";
            // 
            // txtCelkovaVyskaStropu
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtCelkovaVyskaStropu, "Stropy_Form_Statika.htm#Statika_txtCelkovaVyskaStropu");
            this.CNetHelpProvider.SetHelpNavigator(this.txtCelkovaVyskaStropu, System.Windows.Forms.HelpNavigator.Topic);
            this.txtCelkovaVyskaStropu.Location = new System.Drawing.Point(183, 181);
            this.txtCelkovaVyskaStropu.Name = "txtCelkovaVyskaStropu";
            this.txtCelkovaVyskaStropu.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtCelkovaVyskaStropu, true);
            this.txtCelkovaVyskaStropu.Size = new System.Drawing.Size(100, 20);
            this.txtCelkovaVyskaStropu.TabIndex = 6;
            this.txtCelkovaVyskaStropu.Text = "190";
            // 
            // lblmm2
            // 
            this.lblmm2.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblmm2, "Stropy_Form_Statika.htm#Statika_lblmm2");
            this.CNetHelpProvider.SetHelpNavigator(this.lblmm2, System.Windows.Forms.HelpNavigator.Topic);
            this.lblmm2.Location = new System.Drawing.Point(289, 184);
            this.lblmm2.Name = "lblmm2";
            this.CNetHelpProvider.SetShowHelp(this.lblmm2, true);
            this.lblmm2.Size = new System.Drawing.Size(23, 13);
            this.lblmm2.TabIndex = 12;
            this.lblmm2.Text = "mm";
            // 
            // lblmm3
            // 
            this.lblmm3.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblmm3, "Stropy_Form_Statika.htm#Statika_lblmm3");
            this.CNetHelpProvider.SetHelpNavigator(this.lblmm3, System.Windows.Forms.HelpNavigator.Topic);
            this.lblmm3.Location = new System.Drawing.Point(289, 210);
            this.lblmm3.Name = "lblmm3";
            this.CNetHelpProvider.SetShowHelp(this.lblmm3, true);
            this.lblmm3.Size = new System.Drawing.Size(23, 13);
            this.lblmm3.TabIndex = 18;
            this.lblmm3.Text = "mm";
            // 
            // txtRoztec
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtRoztec, "Stropy_Form_Statika.htm#Statika_txtRoztec");
            this.CNetHelpProvider.SetHelpNavigator(this.txtRoztec, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRoztec.Location = new System.Drawing.Point(183, 207);
            this.txtRoztec.Name = "txtRoztec";
            this.txtRoztec.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtRoztec, true);
            this.txtRoztec.Size = new System.Drawing.Size(100, 20);
            this.txtRoztec.TabIndex = 7;
            this.txtRoztec.Text = "600";
            // 
            // lblRoztecNosniku
            // 
            this.lblRoztecNosniku.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblRoztecNosniku, "Stropy_Form_Statika.htm#Statika_lblRoztecNosniku");
            this.CNetHelpProvider.SetHelpNavigator(this.lblRoztecNosniku, System.Windows.Forms.HelpNavigator.Topic);
            this.lblRoztecNosniku.Location = new System.Drawing.Point(94, 210);
            this.lblRoztecNosniku.Name = "lblRoztecNosniku";
            this.CNetHelpProvider.SetShowHelp(this.lblRoztecNosniku, true);
            this.lblRoztecNosniku.Size = new System.Drawing.Size(83, 13);
            this.lblRoztecNosniku.TabIndex = 16;
            this.lblRoztecNosniku.Text = "Rozteč nosníků";
            // 
            // nmPocetNosniku
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.nmPocetNosniku, "Stropy_Form_Statika.htm#Statika_nmPocetNosniku");
            this.CNetHelpProvider.SetHelpNavigator(this.nmPocetNosniku, System.Windows.Forms.HelpNavigator.Topic);
            this.nmPocetNosniku.Location = new System.Drawing.Point(183, 101);
            this.nmPocetNosniku.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nmPocetNosniku.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmPocetNosniku.Name = "nmPocetNosniku";
            this.CNetHelpProvider.SetShowHelp(this.nmPocetNosniku, true);
            this.nmPocetNosniku.Size = new System.Drawing.Size(120, 20);
            this.nmPocetNosniku.TabIndex = 3;
            this.nmPocetNosniku.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.nmPocetNosniku.ValueChanged += new System.EventHandler(this.nmPocetNosniku_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label8, "Stropy_Form_Statika.htm#Statika_label8");
            this.CNetHelpProvider.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.Topic);
            this.label8.Location = new System.Drawing.Point(100, 103);
            this.label8.Name = "label8";
            this.CNetHelpProvider.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Počet nosníků";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label4, "Stropy_Form_Statika.htm#Statika_label4");
            this.CNetHelpProvider.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
            this.label4.Location = new System.Drawing.Point(98, 156);
            this.label4.Name = "label4";
            this.CNetHelpProvider.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Délka nosníku";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label5, "Stropy_Form_Statika.htm#Statika_label5");
            this.CNetHelpProvider.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.Topic);
            this.label5.Location = new System.Drawing.Point(289, 130);
            this.label5.Name = "label5";
            this.CNetHelpProvider.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label6, "Stropy_Form_Statika.htm#Statika_label6");
            this.CNetHelpProvider.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.Topic);
            this.label6.Location = new System.Drawing.Point(289, 237);
            this.label6.Name = "label6";
            this.CNetHelpProvider.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "mm";
            // 
            // txtUlozeni
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtUlozeni, "Stropy_Form_Statika.htm#Statika_txtUlozeni");
            this.CNetHelpProvider.SetHelpNavigator(this.txtUlozeni, System.Windows.Forms.HelpNavigator.Topic);
            this.txtUlozeni.Location = new System.Drawing.Point(183, 233);
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtUlozeni, true);
            this.txtUlozeni.Size = new System.Drawing.Size(100, 20);
            this.txtUlozeni.TabIndex = 8;
            this.txtUlozeni.Text = "125";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label7, "Stropy_Form_Statika.htm#Statika_label7");
            this.CNetHelpProvider.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.Topic);
            this.label7.Location = new System.Drawing.Point(65, 237);
            this.label7.Name = "label7";
            this.CNetHelpProvider.SetShowHelp(this.label7, true);
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Délka uložení nosníku";
            // 
            // txtD3
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtD3, "Stropy_Form_Statika.htm#Statika_txtD3");
            this.CNetHelpProvider.SetHelpNavigator(this.txtD3, System.Windows.Forms.HelpNavigator.Topic);
            this.txtD3.Location = new System.Drawing.Point(395, 41);
            this.txtD3.Name = "txtD3";
            this.txtD3.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtD3, true);
            this.txtD3.Size = new System.Drawing.Size(100, 20);
            this.txtD3.TabIndex = 2;
            this.txtD3.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label10, "Stropy_Form_Statika.htm#Statika_label10");
            this.CNetHelpProvider.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.Topic);
            this.label10.Location = new System.Drawing.Point(547, 44);
            this.label10.Name = "label10";
            this.CNetHelpProvider.SetShowHelp(this.label10, true);
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "příložka d(4)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD6
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtD6, "Stropy_Form_Statika.htm#Statika_txtD2");
            this.CNetHelpProvider.SetHelpNavigator(this.txtD6, System.Windows.Forms.HelpNavigator.Topic);
            this.txtD6.Location = new System.Drawing.Point(395, 67);
            this.txtD6.Name = "txtD6";
            this.txtD6.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtD6, true);
            this.txtD6.Size = new System.Drawing.Size(100, 20);
            this.txtD6.TabIndex = 1;
            this.txtD6.Text = "8";
            // 
            // lblD6
            // 
            this.lblD6.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblD6, "Stropy_Form_Statika.htm#Statika_label11");
            this.CNetHelpProvider.SetHelpNavigator(this.lblD6, System.Windows.Forms.HelpNavigator.Topic);
            this.lblD6.Location = new System.Drawing.Point(309, 70);
            this.lblD6.Name = "lblD6";
            this.CNetHelpProvider.SetShowHelp(this.lblD6, true);
            this.lblD6.Size = new System.Drawing.Size(80, 13);
            this.lblD6.TabIndex = 28;
            this.lblD6.Text = "diagonála - d(6)";
            this.lblD6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtD1
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtD1, "Stropy_Form_Statika.htm#Statika_txtD1");
            this.CNetHelpProvider.SetHelpNavigator(this.txtD1, System.Windows.Forms.HelpNavigator.Topic);
            this.txtD1.Location = new System.Drawing.Point(183, 41);
            this.txtD1.Name = "txtD1";
            this.txtD1.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtD1, true);
            this.txtD1.Size = new System.Drawing.Size(100, 20);
            this.txtD1.TabIndex = 0;
            this.txtD1.Text = "8";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label12, "Stropy_Form_Statika.htm#Statika_label12");
            this.CNetHelpProvider.SetHelpNavigator(this.label12, System.Windows.Forms.HelpNavigator.Topic);
            this.label12.Location = new System.Drawing.Point(111, 44);
            this.label12.Name = "label12";
            this.CNetHelpProvider.SetShowHelp(this.label12, true);
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "vodící - d(1)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVyskaNosniku
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtVyskaNosniku, "Stropy_Form_Statika.htm#Statika_txtVyskaNosniku");
            this.CNetHelpProvider.SetHelpNavigator(this.txtVyskaNosniku, System.Windows.Forms.HelpNavigator.Topic);
            this.txtVyskaNosniku.Location = new System.Drawing.Point(619, 67);
            this.txtVyskaNosniku.Name = "txtVyskaNosniku";
            this.txtVyskaNosniku.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtVyskaNosniku, true);
            this.txtVyskaNosniku.Size = new System.Drawing.Size(100, 20);
            this.txtVyskaNosniku.TabIndex = 4;
            this.txtVyskaNosniku.Text = "150";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label13, "Stropy_Form_Statika.htm#Statika_label13");
            this.CNetHelpProvider.SetHelpNavigator(this.label13, System.Windows.Forms.HelpNavigator.Topic);
            this.label13.Location = new System.Drawing.Point(509, 70);
            this.label13.Name = "label13";
            this.CNetHelpProvider.SetShowHelp(this.label13, true);
            this.label13.Size = new System.Drawing.Size(104, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "výška svař. nosníku";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtD4
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtD4, "Stropy_Form_Statika.htm#Statika_txtD4");
            this.CNetHelpProvider.SetHelpNavigator(this.txtD4, System.Windows.Forms.HelpNavigator.Topic);
            this.txtD4.Location = new System.Drawing.Point(619, 41);
            this.txtD4.Name = "txtD4";
            this.txtD4.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtD4, true);
            this.txtD4.Size = new System.Drawing.Size(100, 20);
            this.txtD4.TabIndex = 3;
            this.txtD4.Text = "5";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label14, "Stropy_Form_Statika.htm#Statika_label14");
            this.CNetHelpProvider.SetHelpNavigator(this.label14, System.Windows.Forms.HelpNavigator.Topic);
            this.label14.Location = new System.Drawing.Point(309, 44);
            this.label14.Name = "label14";
            this.CNetHelpProvider.SetShowHelp(this.label14, true);
            this.label14.Size = new System.Drawing.Size(82, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "spodní d(2),d(3)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalc
            // 
            this.btnCalc.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CNetHelpProvider.SetHelpKeyword(this.btnCalc, "Stropy_Form_Statika.htm#Statika_btnCalc");
            this.CNetHelpProvider.SetHelpNavigator(this.btnCalc, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCalc.Location = new System.Drawing.Point(643, 664);
            this.btnCalc.Name = "btnCalc";
            this.CNetHelpProvider.SetShowHelp(this.btnCalc, true);
            this.btnCalc.Size = new System.Drawing.Size(117, 23);
            this.btnCalc.TabIndex = 0;
            this.btnCalc.Text = "Výpočet";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // loadData
            // 
            this.loadData.FileName = "stavba.skxml";
            this.loadData.Filter = "Stropy|*.skxml|XML|*.xml|All|*.*";
            this.loadData.RestoreDirectory = true;
            // 
            // saveData
            // 
            this.saveData.DefaultExt = "xml";
            this.saveData.Filter = "Stropy|*.skxml|XML|*.xml|All|*.*";
            this.saveData.InitialDirectory = "data";
            this.saveData.RestoreDirectory = true;
            // 
            // lblPTH
            // 
            this.lblPTH.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblPTH, "Stropy_Form_Statika.htm#Statika_lblPTH");
            this.CNetHelpProvider.SetHelpNavigator(this.lblPTH, System.Windows.Forms.HelpNavigator.Topic);
            this.lblPTH.Location = new System.Drawing.Point(310, 22);
            this.lblPTH.Name = "lblPTH";
            this.CNetHelpProvider.SetShowHelp(this.lblPTH, true);
            this.lblPTH.Size = new System.Drawing.Size(23, 13);
            this.lblPTH.TabIndex = 4;
            this.lblPTH.Text = "mm";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label15, "Stropy_Form_Statika.htm#Statika_label15");
            this.CNetHelpProvider.SetHelpNavigator(this.label15, System.Windows.Forms.HelpNavigator.Topic);
            this.label15.Location = new System.Drawing.Point(289, 159);
            this.label15.Name = "label15";
            this.CNetHelpProvider.SetShowHelp(this.label15, true);
            this.label15.Size = new System.Drawing.Size(23, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "mm";
            // 
            // txtRozpeti
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtRozpeti, "Stropy_Form_Statika.htm#Statika_txtRozpeti");
            this.CNetHelpProvider.SetHelpNavigator(this.txtRozpeti, System.Windows.Forms.HelpNavigator.Topic);
            this.txtRozpeti.Location = new System.Drawing.Point(182, 127);
            this.txtRozpeti.Name = "txtRozpeti";
            this.CNetHelpProvider.SetShowHelp(this.txtRozpeti, true);
            this.txtRozpeti.Size = new System.Drawing.Size(100, 20);
            this.txtRozpeti.TabIndex = 4;
            this.txtRozpeti.Text = "3000";
            this.txtRozpeti.TextChanged += new System.EventHandler(this.txtRozpeti_TextChanged);
            this.txtRozpeti.Leave += new System.EventHandler(this.any_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label16, "Stropy_Form_Statika.htm#Statika_label16");
            this.CNetHelpProvider.SetHelpNavigator(this.label16, System.Windows.Forms.HelpNavigator.Topic);
            this.label16.Location = new System.Drawing.Point(104, 130);
            this.label16.Name = "label16";
            this.CNetHelpProvider.SetShowHelp(this.label16, true);
            this.label16.Size = new System.Drawing.Size(73, 13);
            this.label16.TabIndex = 39;
            this.label16.Text = "Světlé rozpětí";
            // 
            // lblPricky
            // 
            this.lblPricky.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblPricky, "Stropy_Form_Statika.htm#Statika_label20");
            this.CNetHelpProvider.SetHelpNavigator(this.lblPricky, System.Windows.Forms.HelpNavigator.Topic);
            this.lblPricky.Location = new System.Drawing.Point(6, 84);
            this.lblPricky.Name = "lblPricky";
            this.CNetHelpProvider.SetShowHelp(this.lblPricky, true);
            this.lblPricky.Size = new System.Drawing.Size(39, 13);
            this.lblPricky.TabIndex = 47;
            this.lblPricky.Text = "Příčky";
            // 
            // txtPlosneZatizeni
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtPlosneZatizeni, "Stropy_Form_Statika.htm#Statika_txtPlosneZatizeni");
            this.CNetHelpProvider.SetHelpNavigator(this.txtPlosneZatizeni, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPlosneZatizeni.Location = new System.Drawing.Point(182, 28);
            this.txtPlosneZatizeni.Name = "txtPlosneZatizeni";
            this.CNetHelpProvider.SetShowHelp(this.txtPlosneZatizeni, true);
            this.txtPlosneZatizeni.Size = new System.Drawing.Size(100, 20);
            this.txtPlosneZatizeni.TabIndex = 0;
            this.txtPlosneZatizeni.Text = "2";
            this.txtPlosneZatizeni.TextChanged += new System.EventHandler(this.txtPlosneZatizeni_TextChanged);
            this.txtPlosneZatizeni.Leave += new System.EventHandler(this.any_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.label21, "Stropy_Form_Statika.htm#Statika_label21");
            this.CNetHelpProvider.SetHelpNavigator(this.label21, System.Windows.Forms.HelpNavigator.Topic);
            this.label21.Location = new System.Drawing.Point(48, 31);
            this.label21.Name = "label21";
            this.CNetHelpProvider.SetShowHelp(this.label21, true);
            this.label21.Size = new System.Drawing.Size(128, 13);
            this.label21.TabIndex = 44;
            this.label21.Text = "Plošné zatížení (podlaha)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtPrickyJine);
            this.groupBox2.Controls.Add(this.cmPricky);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.txtUzitneZatizeniJine);
            this.groupBox2.Controls.Add(this.cmUzitneZatizeni);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtPlosneZatizeni);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.lblPricky);
            this.CNetHelpProvider.SetHelpKeyword(this.groupBox2, "Stropy_Form_Statika.htm#Statika_groupBox2");
            this.CNetHelpProvider.SetHelpNavigator(this.groupBox2, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox2.Location = new System.Drawing.Point(12, 388);
            this.groupBox2.Name = "groupBox2";
            this.CNetHelpProvider.SetShowHelp(this.groupBox2, true);
            this.groupBox2.Size = new System.Drawing.Size(339, 164);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zatížení";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label17, "Stropy_Form_Statika.htm#Statika_label23");
            this.CNetHelpProvider.SetHelpNavigator(this.label17, System.Windows.Forms.HelpNavigator.Topic);
            this.label17.Location = new System.Drawing.Point(289, 84);
            this.label17.Name = "label17";
            this.CNetHelpProvider.SetShowHelp(this.label17, true);
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 61;
            this.label17.Text = "kN/m2";
            // 
            // txtPrickyJine
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtPrickyJine, "Stropy_Form_Statika.htm#Statika_txtUzitneZatizeniJine");
            this.CNetHelpProvider.SetHelpNavigator(this.txtPrickyJine, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPrickyJine.Location = new System.Drawing.Point(183, 80);
            this.txtPrickyJine.Name = "txtPrickyJine";
            this.CNetHelpProvider.SetShowHelp(this.txtPrickyJine, true);
            this.txtPrickyJine.Size = new System.Drawing.Size(100, 20);
            this.txtPrickyJine.TabIndex = 59;
            this.txtPrickyJine.Text = "2";
            this.txtPrickyJine.TextChanged += new System.EventHandler(this.txtPrickyJine_TextChanged);
            // 
            // cmPricky
            // 
            this.cmPricky.FormattingEnabled = true;
            this.CNetHelpProvider.SetHelpKeyword(this.cmPricky, "Stropy_Form_Statika.htm#Statika_cmUzitneZatizeni");
            this.CNetHelpProvider.SetHelpNavigator(this.cmPricky, System.Windows.Forms.HelpNavigator.Topic);
            this.cmPricky.Location = new System.Drawing.Point(51, 79);
            this.cmPricky.Name = "cmPricky";
            this.CNetHelpProvider.SetShowHelp(this.cmPricky, true);
            this.cmPricky.Size = new System.Drawing.Size(122, 21);
            this.cmPricky.TabIndex = 58;
            this.cmPricky.TextChanged += new System.EventHandler(this.cmPricky_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label18, "Stropy_Form_Statika.htm#Statika_label20");
            this.CNetHelpProvider.SetHelpNavigator(this.label18, System.Windows.Forms.HelpNavigator.Topic);
            this.label18.Location = new System.Drawing.Point(6, 57);
            this.label18.Name = "label18";
            this.CNetHelpProvider.SetShowHelp(this.label18, true);
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 60;
            this.label18.Text = "Užitné";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label23, "Stropy_Form_Statika.htm#Statika_label23");
            this.CNetHelpProvider.SetHelpNavigator(this.label23, System.Windows.Forms.HelpNavigator.Topic);
            this.label23.Location = new System.Drawing.Point(288, 57);
            this.label23.Name = "label23";
            this.CNetHelpProvider.SetShowHelp(this.label23, true);
            this.label23.Size = new System.Drawing.Size(40, 13);
            this.label23.TabIndex = 57;
            this.label23.Text = "kN/m2";
            // 
            // txtUzitneZatizeniJine
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtUzitneZatizeniJine, "Stropy_Form_Statika.htm#Statika_txtUzitneZatizeniJine");
            this.CNetHelpProvider.SetHelpNavigator(this.txtUzitneZatizeniJine, System.Windows.Forms.HelpNavigator.Topic);
            this.txtUzitneZatizeniJine.Location = new System.Drawing.Point(182, 54);
            this.txtUzitneZatizeniJine.Name = "txtUzitneZatizeniJine";
            this.CNetHelpProvider.SetShowHelp(this.txtUzitneZatizeniJine, true);
            this.txtUzitneZatizeniJine.Size = new System.Drawing.Size(100, 20);
            this.txtUzitneZatizeniJine.TabIndex = 2;
            this.txtUzitneZatizeniJine.Text = "2";
            this.txtUzitneZatizeniJine.TextChanged += new System.EventHandler(this.txtUzitneZatizeniJine_TextChanged);
            // 
            // cmUzitneZatizeni
            // 
            this.cmUzitneZatizeni.FormattingEnabled = true;
            this.CNetHelpProvider.SetHelpKeyword(this.cmUzitneZatizeni, "Stropy_Form_Statika.htm#Statika_cmUzitneZatizeni");
            this.CNetHelpProvider.SetHelpNavigator(this.cmUzitneZatizeni, System.Windows.Forms.HelpNavigator.Topic);
            this.cmUzitneZatizeni.Location = new System.Drawing.Point(51, 53);
            this.cmUzitneZatizeni.Name = "cmUzitneZatizeni";
            this.CNetHelpProvider.SetShowHelp(this.cmUzitneZatizeni, true);
            this.cmUzitneZatizeni.Size = new System.Drawing.Size(122, 21);
            this.cmUzitneZatizeni.TabIndex = 1;
            this.cmUzitneZatizeni.TextChanged += new System.EventHandler(this.cmZatizeni_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label22, "Stropy_Form_Statika.htm#Statika_label22");
            this.CNetHelpProvider.SetHelpNavigator(this.label22, System.Windows.Forms.HelpNavigator.Topic);
            this.label22.Location = new System.Drawing.Point(288, 31);
            this.label22.Name = "label22";
            this.CNetHelpProvider.SetShowHelp(this.label22, true);
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 55;
            this.label22.Text = "kN/m2";
            // 
            // pbNosnik
            // 
            this.pbNosnik.Location = new System.Drawing.Point(357, 352);
            this.pbNosnik.Name = "pbNosnik";
            this.pbNosnik.Size = new System.Drawing.Size(400, 200);
            this.pbNosnik.TabIndex = 61;
            this.pbNosnik.TabStop = false;
            this.pbNosnik.Paint += new System.Windows.Forms.PaintEventHandler(this.pbNosnik_Paint);
            // 
            // cmBeton
            // 
            this.cmBeton.FormattingEnabled = true;
            this.CNetHelpProvider.SetHelpKeyword(this.cmBeton, "Stropy_Form_Statika.htm#Statika_cmBeton");
            this.CNetHelpProvider.SetHelpNavigator(this.cmBeton, System.Windows.Forms.HelpNavigator.Topic);
            this.cmBeton.Location = new System.Drawing.Point(182, 46);
            this.cmBeton.Name = "cmBeton";
            this.CNetHelpProvider.SetShowHelp(this.cmBeton, true);
            this.cmBeton.Size = new System.Drawing.Size(121, 21);
            this.cmBeton.TabIndex = 1;
            this.cmBeton.TextChanged += new System.EventHandler(this.cmBeton_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtD5);
            this.groupBox3.Controls.Add(this.lblNosnik);
            this.groupBox3.Controls.Add(this.txtD1);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.lblD6);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtD3);
            this.groupBox3.Controls.Add(this.txtD6);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtVyskaNosniku);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtD4);
            this.CNetHelpProvider.SetHelpKeyword(this.groupBox3, "Stropy_Form_Statika.htm#Statika_groupBox3");
            this.CNetHelpProvider.SetHelpNavigator(this.groupBox3, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox3.Location = new System.Drawing.Point(12, 558);
            this.groupBox3.Name = "groupBox3";
            this.CNetHelpProvider.SetShowHelp(this.groupBox3, true);
            this.groupBox3.Size = new System.Drawing.Size(748, 100);
            this.groupBox3.TabIndex = 56;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detail nosníku";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label9, "Stropy_Form_Statika.htm#Statika_label10");
            this.CNetHelpProvider.SetHelpNavigator(this.label9, System.Windows.Forms.HelpNavigator.Topic);
            this.label9.Location = new System.Drawing.Point(110, 70);
            this.label9.Name = "label9";
            this.CNetHelpProvider.SetShowHelp(this.label9, true);
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "příložka d(5)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD5
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtD5, "Stropy_Form_Statika.htm#Statika_txtD4");
            this.CNetHelpProvider.SetHelpNavigator(this.txtD5, System.Windows.Forms.HelpNavigator.Topic);
            this.txtD5.Location = new System.Drawing.Point(182, 67);
            this.txtD5.Name = "txtD5";
            this.txtD5.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtD5, true);
            this.txtD5.Size = new System.Drawing.Size(100, 20);
            this.txtD5.TabIndex = 37;
            this.txtD5.Text = "5";
            // 
            // lblNosnik
            // 
            this.lblNosnik.AutoSize = true;
            this.lblNosnik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.lblNosnik, "Stropy_Form_Statika.htm#Statika_lblNosnik");
            this.CNetHelpProvider.SetHelpNavigator(this.lblNosnik, System.Windows.Forms.HelpNavigator.Topic);
            this.lblNosnik.Location = new System.Drawing.Point(68, 18);
            this.lblNosnik.Name = "lblNosnik";
            this.CNetHelpProvider.SetShowHelp(this.lblNosnik, true);
            this.lblNosnik.Size = new System.Drawing.Size(198, 13);
            this.lblNosnik.TabIndex = 36;
            this.lblNosnik.Text = "Stropní nosník 15GPN - A / 4400";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtDelkaNosniku);
            this.groupBox4.Controls.Add(this.cmVlozka);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cmBeton);
            this.groupBox4.Controls.Add(this.lblPTH);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.lblVyskaNadbetonovani);
            this.groupBox4.Controls.Add(this.txtRozpeti);
            this.groupBox4.Controls.Add(this.nmNadbetonovani);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.lblmm);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txtCelkovaVyskaStropu);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.lblmm2);
            this.groupBox4.Controls.Add(this.txtUlozeni);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.nmPocetNosniku);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.lblRoztecNosniku);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtRoztec);
            this.groupBox4.Controls.Add(this.lblmm3);
            this.CNetHelpProvider.SetHelpKeyword(this.groupBox4, "Stropy_Form_Statika.htm#Statika_groupBox4");
            this.CNetHelpProvider.SetHelpNavigator(this.groupBox4, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox4.Location = new System.Drawing.Point(12, 112);
            this.groupBox4.Name = "groupBox4";
            this.CNetHelpProvider.SetShowHelp(this.groupBox4, true);
            this.groupBox4.Size = new System.Drawing.Size(339, 270);
            this.groupBox4.TabIndex = 57;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Vstupní Data";
            // 
            // txtDelkaNosniku
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtDelkaNosniku, "Stropy_Form_Statika.htm#Statika_txtDelkaNosniku");
            this.CNetHelpProvider.SetHelpNavigator(this.txtDelkaNosniku, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDelkaNosniku.Location = new System.Drawing.Point(183, 153);
            this.txtDelkaNosniku.Name = "txtDelkaNosniku";
            this.txtDelkaNosniku.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.txtDelkaNosniku, true);
            this.txtDelkaNosniku.Size = new System.Drawing.Size(100, 20);
            this.txtDelkaNosniku.TabIndex = 5;
            this.txtDelkaNosniku.Text = "4400";
            // 
            // pbVlozka
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.pbVlozka, "Stropy_Form_Statika.htm#Statika_pictureBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.pbVlozka, System.Windows.Forms.HelpNavigator.Topic);
            this.pbVlozka.Location = new System.Drawing.Point(357, 112);
            this.pbVlozka.Name = "pbVlozka";
            this.CNetHelpProvider.SetShowHelp(this.pbVlozka, true);
            this.pbVlozka.Size = new System.Drawing.Size(400, 240);
            this.pbVlozka.TabIndex = 56;
            this.pbVlozka.TabStop = false;
            this.pbVlozka.WaitOnLoad = true;
            this.pbVlozka.Paint += new System.Windows.Forms.PaintEventHandler(this.pbVlozka_Paint);
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "Stropy.chm";
            // 
            // Statika
            // 
            this.AcceptButton = this.btnCalc;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 695);
            this.Controls.Add(this.pbNosnik);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.pbVlozka);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.CNetHelpProvider.SetHelpKeyword(this, "Stropy_Form_Statika.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Statika";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.Text = "Výpočet pevnosti stropní konstrukce";
            this.Load += new System.EventHandler(this.Statika_Load);
            this.Activated += new System.EventHandler(this.Statika_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Statika_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmNadbetonovani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPocetNosniku)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNosnik)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVlozka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nahrátVstupníDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitVstupníDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem oAplikaciToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtMistnost;
        private System.Windows.Forms.TextBox txtStavba;
        private System.Windows.Forms.Label lblMistnost;
        private System.Windows.Forms.Label lblStavba;
        private System.Windows.Forms.TextBox txtPodlazi;
        private System.Windows.Forms.Label lblPodlazi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmVlozka;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVyskaNadbetonovani;
        private System.Windows.Forms.NumericUpDown nmNadbetonovani;
        private System.Windows.Forms.Label lblmm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCelkovaVyskaStropu;
        private System.Windows.Forms.Label lblmm2;
        private System.Windows.Forms.Label lblmm3;
        private System.Windows.Forms.TextBox txtRoztec;
        private System.Windows.Forms.Label lblRoztecNosniku;
        private System.Windows.Forms.NumericUpDown nmPocetNosniku;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtUlozeni;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtD3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtD6;
        private System.Windows.Forms.Label lblD6;
        private System.Windows.Forms.TextBox txtD1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtVyskaNosniku;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtD4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.OpenFileDialog loadData;
        private System.Windows.Forms.SaveFileDialog saveData;
        private System.Windows.Forms.Label lblPTH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtRozpeti;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPricky;
        private System.Windows.Forms.TextBox txtPlosneZatizeni;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtUzitneZatizeniJine;
        private System.Windows.Forms.ComboBox cmUzitneZatizeni;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmBeton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pbVlozka;
        private System.Windows.Forms.TextBox txtDelkaNosniku;
        private System.Windows.Forms.Label lblNosnik;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.Windows.Forms.PictureBox pbNosnik;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtD5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPrickyJine;
        private System.Windows.Forms.ComboBox cmPricky;
        private System.Windows.Forms.Label label18;
        }
    }
