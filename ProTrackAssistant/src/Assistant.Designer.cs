namespace ProTrackAssistant
{
    partial class Assistant
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Assistant));
            nightForm1 = new ReaLTaiizor.Forms.NightForm();
            Pages = new ReaLTaiizor.Controls.MaterialTabControl();
            HomePage = new System.Windows.Forms.TabPage();
            HomePages = new ReaLTaiizor.Controls.MaterialTabControl();
            Intro = new System.Windows.Forms.TabPage();
            foreverButton7 = new ReaLTaiizor.Controls.ForeverButton();
            nightLabel52 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel51 = new ReaLTaiizor.Controls.NightLabel();
            royalEllipseButton2 = new ReaLTaiizor.Controls.RoyalEllipseButton();
            nightLabel50 = new ReaLTaiizor.Controls.NightLabel();
            royalEllipseButton1 = new ReaLTaiizor.Controls.RoyalEllipseButton();
            nightLabel49 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel48 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel42 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel44 = new ReaLTaiizor.Controls.NightLabel();
            pictureBox24 = new System.Windows.Forms.PictureBox();
            Devices = new System.Windows.Forms.TabPage();
            foreverButton14 = new ReaLTaiizor.Controls.ForeverButton();
            devicesPanel = new ReaLTaiizor.Controls.NightPanel();
            panel9 = new ReaLTaiizor.Controls.Panel();
            foreverButton9 = new ReaLTaiizor.Controls.ForeverButton();
            foreverButton10 = new ReaLTaiizor.Controls.ForeverButton();
            nightLabel61 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel62 = new ReaLTaiizor.Controls.NightLabel();
            pictureBox27 = new System.Windows.Forms.PictureBox();
            nightLabel63 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel64 = new ReaLTaiizor.Controls.NightLabel();
            nightHeaderLabel4 = new ReaLTaiizor.Controls.NightHeaderLabel();
            nightHeaderLabel7 = new ReaLTaiizor.Controls.NightHeaderLabel();
            GamePage = new System.Windows.Forms.TabPage();
            FirmwaresPage = new System.Windows.Forms.TabPage();
            crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownStatusStrip1 = new ReaLTaiizor.Controls.CrownStatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabelActionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            richTextBoxConsoleLog = new System.Windows.Forms.RichTextBox();
            firmwaresPanel = new ReaLTaiizor.Controls.NightPanel();
            panel1 = new ReaLTaiizor.Controls.Panel();
            nightLinkLabel1 = new ReaLTaiizor.Controls.NightLinkLabel();
            foreverProgressBar1 = new ReaLTaiizor.Controls.ForeverProgressBar();
            nightLabel15 = new ReaLTaiizor.Controls.NightLabel();
            foreverButton2 = new ReaLTaiizor.Controls.ForeverButton();
            nightLabel5 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel4 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel3 = new ReaLTaiizor.Controls.NightLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            dungeonComboBox1 = new ReaLTaiizor.Controls.DungeonComboBox();
            GetUpdate = new ReaLTaiizor.Controls.ForeverButton();
            nightLabel2 = new ReaLTaiizor.Controls.NightLabel();
            nightLabel1 = new ReaLTaiizor.Controls.NightLabel();
            nightHeaderLabel1 = new ReaLTaiizor.Controls.NightHeaderLabel();
            nightPanel1 = new ReaLTaiizor.Controls.NightPanel();
            btnRefreshPorts = new FontAwesome.Sharp.IconButton();
            comboBoxComPorts = new ReaLTaiizor.Controls.CrownDropDownList();
            LibraryMenu = new ReaLTaiizor.Controls.NightPanel();
            nightLabel47 = new ReaLTaiizor.Controls.NightLabel();
            LibraryIcon = new System.Windows.Forms.PictureBox();
            LibrarySeparator = new ReaLTaiizor.Controls.SpaceSeparatorVertical();
            HelpMenu = new ReaLTaiizor.Controls.NightPanel();
            nightLabel46 = new ReaLTaiizor.Controls.NightLabel();
            HelpIcon = new System.Windows.Forms.PictureBox();
            HelpSeparator = new ReaLTaiizor.Controls.SpaceSeparatorVertical();
            GameMenu = new ReaLTaiizor.Controls.NightPanel();
            nightLabel45 = new ReaLTaiizor.Controls.NightLabel();
            GameIcon = new System.Windows.Forms.PictureBox();
            GameSeparator = new ReaLTaiizor.Controls.SpaceSeparatorVertical();
            FirmwareMenu = new ReaLTaiizor.Controls.NightPanel();
            nightLabel43 = new ReaLTaiizor.Controls.NightLabel();
            AppIcon = new System.Windows.Forms.PictureBox();
            FirmwareAppSeparator = new ReaLTaiizor.Controls.SpaceSeparatorVertical();
            HomeMenu = new ReaLTaiizor.Controls.NightPanel();
            nightLabel38 = new ReaLTaiizor.Controls.NightLabel();
            HomeIcon = new System.Windows.Forms.PictureBox();
            HomeSeparator = new ReaLTaiizor.Controls.SpaceSeparatorVertical();
            nightControlBox1 = new ReaLTaiizor.Controls.NightControlBox();
            parrotControlEllipse1 = new ReaLTaiizor.Controls.ParrotControlEllipse();
            parrotControlEllipse2 = new ReaLTaiizor.Controls.ParrotControlEllipse();
            parrotControlEllipse3 = new ReaLTaiizor.Controls.ParrotControlEllipse();
            parrotControlEllipse4 = new ReaLTaiizor.Controls.ParrotControlEllipse();
            parrotControlEllipse5 = new ReaLTaiizor.Controls.ParrotControlEllipse();
            PageChanger = new System.Windows.Forms.Timer(components);
            crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownStatusStrip2 = new ReaLTaiizor.Controls.CrownStatusStrip();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            nightForm1.SuspendLayout();
            Pages.SuspendLayout();
            HomePage.SuspendLayout();
            HomePages.SuspendLayout();
            Intro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox24).BeginInit();
            Devices.SuspendLayout();
            devicesPanel.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox27).BeginInit();
            GamePage.SuspendLayout();
            FirmwaresPage.SuspendLayout();
            crownGroupBox1.SuspendLayout();
            crownStatusStrip1.SuspendLayout();
            firmwaresPanel.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            nightPanel1.SuspendLayout();
            LibraryMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LibraryIcon).BeginInit();
            HelpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)HelpIcon).BeginInit();
            GameMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GameIcon).BeginInit();
            FirmwareMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AppIcon).BeginInit();
            HomeMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)HomeIcon).BeginInit();
            crownGroupBox2.SuspendLayout();
            crownStatusStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // nightForm1
            // 
            nightForm1.BackColor = Color.FromArgb(39, 39, 39);
            nightForm1.Controls.Add(Pages);
            nightForm1.Controls.Add(nightPanel1);
            nightForm1.Controls.Add(nightControlBox1);
            nightForm1.Dock = DockStyle.Fill;
            nightForm1.DrawIcon = true;
            nightForm1.Font = new Font("Segoe UI", 9F);
            nightForm1.HeadColor = Color.FromArgb(32, 32, 32);
            nightForm1.Location = new Point(0, 0);
            nightForm1.MinimumSize = new Size(100, 42);
            nightForm1.Name = "nightForm1";
            nightForm1.Padding = new Padding(0, 31, 0, 0);
            nightForm1.Size = new Size(1200, 800);
            nightForm1.TabIndex = 0;
            nightForm1.Text = "ProTrack Assistant 1.0";
            nightForm1.TextAlignment = ReaLTaiizor.Forms.NightForm.Alignment.Left;
            nightForm1.TitleBarTextColor = Color.Gainsboro;
            // 
            // Pages
            // 
            Pages.Alignment = TabAlignment.Right;
            Pages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Pages.Controls.Add(HomePage);
            Pages.Controls.Add(GamePage);
            Pages.Controls.Add(FirmwaresPage);
            Pages.Depth = 0;
            Pages.ItemSize = new Size(0, 20);
            Pages.Location = new Point(216, 31);
            Pages.MouseState = ReaLTaiizor.Helper.MaterialDrawHelper.MaterialMouseState.HOVER;
            Pages.Multiline = true;
            Pages.Name = "Pages";
            Pages.Padding = new Point(0, 0);
            Pages.SelectedIndex = 0;
            Pages.Size = new Size(985, 769);
            Pages.TabIndex = 5;
            Pages.Selected += Pages_Selected;
            // 
            // HomePage
            // 
            HomePage.BackColor = Color.FromArgb(39, 39, 39);
            HomePage.Controls.Add(HomePages);
            HomePage.Location = new Point(4, 4);
            HomePage.Name = "HomePage";
            HomePage.Padding = new Padding(0, 0, 0, 20);
            HomePage.Size = new Size(957, 761);
            HomePage.TabIndex = 0;
            HomePage.Text = "HomePage";
            // 
            // HomePages
            // 
            HomePages.Alignment = TabAlignment.Right;
            HomePages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            HomePages.Controls.Add(Intro);
            HomePages.Controls.Add(Devices);
            HomePages.Depth = 0;
            HomePages.ItemSize = new Size(0, 20);
            HomePages.Location = new Point(0, 0);
            HomePages.MouseState = ReaLTaiizor.Helper.MaterialDrawHelper.MaterialMouseState.HOVER;
            HomePages.Multiline = true;
            HomePages.Name = "HomePages";
            HomePages.Padding = new Point(0, 0);
            HomePages.SelectedIndex = 0;
            HomePages.Size = new Size(948, 753);
            HomePages.TabIndex = 29;
            // 
            // Intro
            // 
            Intro.BackColor = Color.WhiteSmoke;
            Intro.BackgroundImageLayout = ImageLayout.Stretch;
            Intro.Controls.Add(foreverButton7);
            Intro.Controls.Add(nightLabel52);
            Intro.Controls.Add(nightLabel51);
            Intro.Controls.Add(royalEllipseButton2);
            Intro.Controls.Add(nightLabel50);
            Intro.Controls.Add(royalEllipseButton1);
            Intro.Controls.Add(nightLabel49);
            Intro.Controls.Add(nightLabel48);
            Intro.Controls.Add(nightLabel42);
            Intro.Controls.Add(nightLabel44);
            Intro.Controls.Add(pictureBox24);
            Intro.Location = new Point(4, 4);
            Intro.Name = "Intro";
            Intro.Padding = new Padding(20);
            Intro.Size = new Size(920, 745);
            Intro.TabIndex = 1;
            Intro.Text = "Intro";
            // 
            // foreverButton7
            // 
            foreverButton7.Anchor = AnchorStyles.Left;
            foreverButton7.BackColor = Color.Transparent;
            foreverButton7.BaseColor = Color.FromArgb(60, 63, 65);
            foreverButton7.Cursor = Cursors.Hand;
            foreverButton7.Font = new Font("Segoe UI", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            foreverButton7.ForeColor = Color.White;
            foreverButton7.Location = new Point(49, 538);
            foreverButton7.Name = "foreverButton7";
            foreverButton7.Rounded = true;
            foreverButton7.Size = new Size(180, 64);
            foreverButton7.TabIndex = 24;
            foreverButton7.Text = "Connetti";
            foreverButton7.TextColor = Color.White;
            // 
            // nightLabel52
            // 
            nightLabel52.Anchor = AnchorStyles.Left;
            nightLabel52.AutoSize = true;
            nightLabel52.BackColor = Color.Transparent;
            nightLabel52.Font = new Font("Segoe UI", 12F);
            nightLabel52.ForeColor = Color.FromArgb(64, 64, 64);
            nightLabel52.Location = new Point(44, 209);
            nightLabel52.Margin = new Padding(0, 3, 3, 3);
            nightLabel52.Name = "nightLabel52";
            nightLabel52.Size = new Size(415, 42);
            nightLabel52.TabIndex = 23;
            nightLabel52.Text = "Potrai gestire e tenere sempre aggiornato il tuo strumento.\r\nAccedi alle nuove funzionalità e massimizza le prestazioni.";
            nightLabel52.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nightLabel51
            // 
            nightLabel51.Anchor = AnchorStyles.Left;
            nightLabel51.AutoSize = true;
            nightLabel51.BackColor = Color.Transparent;
            nightLabel51.Font = new Font("Segoe UI", 12F);
            nightLabel51.ForeColor = Color.FromArgb(64, 64, 64);
            nightLabel51.Location = new Point(133, 442);
            nightLabel51.Margin = new Padding(3);
            nightLabel51.Name = "nightLabel51";
            nightLabel51.Size = new Size(323, 42);
            nightLabel51.TabIndex = 22;
            nightLabel51.Text = "Clicca sul tasto di accensione del ProTrack ed \r\nattendi la connessione";
            // 
            // royalEllipseButton2
            // 
            royalEllipseButton2.BackColor = Color.FromArgb(243, 243, 243);
            royalEllipseButton2.BorderColor = Color.FromArgb(255, 128, 0);
            royalEllipseButton2.BorderThickness = 3;
            royalEllipseButton2.DrawBorder = false;
            royalEllipseButton2.Enabled = false;
            royalEllipseButton2.Font = new Font("Arial", 22F, FontStyle.Bold);
            royalEllipseButton2.ForeColor = Color.FromArgb(255, 128, 0);
            royalEllipseButton2.HotTrackColor = Color.Transparent;
            royalEllipseButton2.Image = null;
            royalEllipseButton2.LayoutFlags = ReaLTaiizor.Util.RoyalLayoutFlags.ContentCenter;
            royalEllipseButton2.Location = new Point(49, 406);
            royalEllipseButton2.Name = "royalEllipseButton2";
            royalEllipseButton2.PressedColor = Color.FromArgb(51, 102, 255);
            royalEllipseButton2.PressedForeColor = Color.White;
            royalEllipseButton2.Size = new Size(64, 64);
            royalEllipseButton2.SmoothingType = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            royalEllipseButton2.TabIndex = 21;
            royalEllipseButton2.Text = "2";
            royalEllipseButton2.UseWaitCursor = true;
            // 
            // nightLabel50
            // 
            nightLabel50.Anchor = AnchorStyles.Left;
            nightLabel50.AutoSize = true;
            nightLabel50.BackColor = Color.Transparent;
            nightLabel50.Font = new Font("Segoe UI", 12F);
            nightLabel50.ForeColor = Color.FromArgb(64, 64, 64);
            nightLabel50.Location = new Point(133, 340);
            nightLabel50.Margin = new Padding(3);
            nightLabel50.Name = "nightLabel50";
            nightLabel50.Size = new Size(384, 42);
            nightLabel50.TabIndex = 20;
            nightLabel50.Text = "Inserisci il cavo USB alla porta USB-C del ProTrack e\r\ncollegalo ad una delle porte USB disponibili sul tuo PC";
            // 
            // royalEllipseButton1
            // 
            royalEllipseButton1.BackColor = Color.FromArgb(243, 243, 243);
            royalEllipseButton1.BorderColor = Color.FromArgb(255, 128, 0);
            royalEllipseButton1.BorderThickness = 3;
            royalEllipseButton1.DrawBorder = false;
            royalEllipseButton1.Enabled = false;
            royalEllipseButton1.Font = new Font("Arial", 22F, FontStyle.Bold);
            royalEllipseButton1.ForeColor = Color.FromArgb(255, 128, 0);
            royalEllipseButton1.HotTrackColor = Color.Transparent;
            royalEllipseButton1.Image = null;
            royalEllipseButton1.LayoutFlags = ReaLTaiizor.Util.RoyalLayoutFlags.ContentCenter;
            royalEllipseButton1.Location = new Point(49, 304);
            royalEllipseButton1.Name = "royalEllipseButton1";
            royalEllipseButton1.PressedColor = Color.FromArgb(51, 102, 255);
            royalEllipseButton1.PressedForeColor = Color.White;
            royalEllipseButton1.Size = new Size(64, 64);
            royalEllipseButton1.SmoothingType = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            royalEllipseButton1.TabIndex = 19;
            royalEllipseButton1.Text = "1";
            royalEllipseButton1.UseWaitCursor = true;
            // 
            // nightLabel49
            // 
            nightLabel49.Anchor = AnchorStyles.Left;
            nightLabel49.AutoSize = true;
            nightLabel49.BackColor = Color.Transparent;
            nightLabel49.Font = new Font("Segoe UI Semibold", 16F);
            nightLabel49.ForeColor = Color.Black;
            nightLabel49.Location = new Point(133, 406);
            nightLabel49.Margin = new Padding(3);
            nightLabel49.Name = "nightLabel49";
            nightLabel49.Size = new Size(201, 30);
            nightLabel49.TabIndex = 17;
            nightLabel49.Text = "Accendi il ProTrack";
            // 
            // nightLabel48
            // 
            nightLabel48.Anchor = AnchorStyles.Left;
            nightLabel48.AutoSize = true;
            nightLabel48.BackColor = Color.Transparent;
            nightLabel48.Font = new Font("Segoe UI", 17F);
            nightLabel48.ForeColor = Color.Black;
            nightLabel48.Location = new Point(49, 107);
            nightLabel48.Margin = new Padding(0, 3, 3, 3);
            nightLabel48.Name = "nightLabel48";
            nightLabel48.Size = new Size(147, 31);
            nightLabel48.TabIndex = 15;
            nightLabel48.Text = "Benvenuto in";
            // 
            // nightLabel42
            // 
            nightLabel42.Anchor = AnchorStyles.Left;
            nightLabel42.AutoSize = true;
            nightLabel42.BackColor = Color.Transparent;
            nightLabel42.Font = new Font("Segoe UI Semibold", 16F);
            nightLabel42.ForeColor = Color.Black;
            nightLabel42.Location = new Point(133, 304);
            nightLabel42.Margin = new Padding(3);
            nightLabel42.Name = "nightLabel42";
            nightLabel42.Size = new Size(251, 30);
            nightLabel42.TabIndex = 14;
            nightLabel42.Text = "Collega il Protrack al PC";
            // 
            // nightLabel44
            // 
            nightLabel44.Anchor = AnchorStyles.Left;
            nightLabel44.AutoSize = true;
            nightLabel44.BackColor = Color.Transparent;
            nightLabel44.Font = new Font("Segoe UI", 32F, FontStyle.Bold);
            nightLabel44.ForeColor = Color.Black;
            nightLabel44.Location = new Point(36, 144);
            nightLabel44.Margin = new Padding(0, 3, 3, 3);
            nightLabel44.Name = "nightLabel44";
            nightLabel44.Size = new Size(395, 59);
            nightLabel44.TabIndex = 12;
            nightLabel44.Text = "ProTrack Assistant";
            // 
            // pictureBox24
            // 
            pictureBox24.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox24.BackColor = Color.Transparent;
            pictureBox24.Image = Properties.Resources.protrack_big;
            pictureBox24.Location = new Point(465, 118);
            pictureBox24.Name = "pictureBox24";
            pictureBox24.Size = new Size(455, 550);
            pictureBox24.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox24.TabIndex = 16;
            pictureBox24.TabStop = false;
            // 
            // Devices
            // 
            Devices.BackColor = Color.FromArgb(39, 39, 39);
            Devices.BackgroundImageLayout = ImageLayout.Stretch;
            Devices.Controls.Add(foreverButton14);
            Devices.Controls.Add(devicesPanel);
            Devices.Controls.Add(nightLabel63);
            Devices.Controls.Add(nightLabel64);
            Devices.Controls.Add(nightHeaderLabel4);            
            Devices.Controls.Add(nightHeaderLabel7);
            Devices.Location = new Point(4, 4);
            Devices.Name = "Devices";
            Devices.Padding = new Padding(20);
            Devices.Size = new Size(920, 745);
            Devices.TabIndex = 0;
            Devices.Text = "Devices";
            // 
            // foreverButton14
            // 
            foreverButton14.Anchor = AnchorStyles.Left;
            foreverButton14.BackColor = Color.Transparent;
            foreverButton14.BaseColor = Color.FromArgb(60, 63, 65);
            foreverButton14.Cursor = Cursors.Hand;
            foreverButton14.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            foreverButton14.ForeColor = Color.White;
            foreverButton14.Location = new Point(757, 82);
            foreverButton14.Name = "foreverButton14";
            foreverButton14.Rounded = true;
            foreverButton14.Size = new Size(110, 36);
            foreverButton14.TabIndex = 29;
            foreverButton14.Text = "Aggiorna";
            foreverButton14.TextColor = Color.White;
            // 
            // devicesPanel
            // 
            devicesPanel.AutoScroll = true;
            devicesPanel.Controls.Add(panel9);
            devicesPanel.ForeColor = Color.FromArgb(250, 250, 250);
            devicesPanel.LeftSideColor = Color.FromArgb(39, 39, 39);
            devicesPanel.Location = new Point(3, 166);
            devicesPanel.Name = "devicesPanel";
            devicesPanel.RightSideColor = Color.Transparent;
            devicesPanel.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Left;
            devicesPanel.Size = new Size(941, 556);
            devicesPanel.TabIndex = 28;
            // 
            // panel9
            // 
            panel9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel9.AutoScroll = true;
            panel9.BackColor = Color.FromArgb(50, 50, 52);
            panel9.Controls.Add(foreverButton9);
            panel9.Controls.Add(foreverButton10);
            panel9.Controls.Add(nightLabel61);
            panel9.Controls.Add(nightLabel62);
            panel9.Controls.Add(pictureBox27);
            panel9.EdgeColor = Color.FromArgb(32, 41, 50);
            panel9.Location = new Point(24, 0);
            panel9.Name = "panel9";
            panel9.Padding = new Padding(5);
            panel9.Size = new Size(857, 196);
            panel9.SmoothingType = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            panel9.TabIndex = 25;
            panel9.Text = "panel9";
            panel9.Click += panel9_Click;
            // 
            // foreverButton9
            // 
            foreverButton9.Anchor = AnchorStyles.Left;
            foreverButton9.BackColor = Color.Transparent;
            foreverButton9.BaseColor = Color.FromArgb(60, 63, 65);
            foreverButton9.Cursor = Cursors.Hand;
            foreverButton9.Enabled = false;
            foreverButton9.Font = new Font("Segoe UI", 15F, FontStyle.Regular, GraphicsUnit.Point, 0);
            foreverButton9.ForeColor = Color.White;
            foreverButton9.Location = new Point(685, 57);
            foreverButton9.Name = "foreverButton9";
            foreverButton9.Rounded = true;
            foreverButton9.Size = new Size(130, 48);
            foreverButton9.TabIndex = 25;
            foreverButton9.Text = "Seleziona";
            foreverButton9.TextColor = Color.White;
            // 
            // foreverButton10
            // 
            foreverButton10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            foreverButton10.BackColor = Color.Transparent;
            foreverButton10.BaseColor = Color.FromArgb(60, 63, 65);
            foreverButton10.Cursor = Cursors.Hand;
            foreverButton10.Font = new Font("Segoe UI", 12F);
            foreverButton10.ForeColor = Color.White;
            foreverButton10.Location = new Point(1464, 17);
            foreverButton10.Name = "foreverButton10";
            foreverButton10.Rounded = true;
            foreverButton10.Size = new Size(110, 32);
            foreverButton10.TabIndex = 15;
            foreverButton10.Text = "Open";
            foreverButton10.TextColor = Color.White;
            // 
            // nightLabel61
            // 
            nightLabel61.AutoSize = true;
            nightLabel61.BackColor = Color.Transparent;
            nightLabel61.Font = new Font("Segoe UI", 11F);
            nightLabel61.ForeColor = Color.WhiteSmoke;
            nightLabel61.Location = new Point(143, 85);
            nightLabel61.Name = "nightLabel61";
            nightLabel61.Size = new Size(104, 20);
            nightLabel61.TabIndex = 17;
            nightLabel61.Text = "WhatsApp Inc.";
            // 
            // nightLabel62
            // 
            nightLabel62.AutoSize = true;
            nightLabel62.BackColor = Color.Transparent;
            nightLabel62.Font = new Font("Segoe UI", 17F, FontStyle.Bold);
            nightLabel62.ForeColor = Color.White;
            nightLabel62.Location = new Point(135, 40);
            nightLabel62.Name = "nightLabel62";
            nightLabel62.Size = new Size(188, 31);
            nightLabel62.TabIndex = 16;
            nightLabel62.Text = "ProTrack COM-1";
            // 
            // pictureBox27
            // 
            pictureBox27.Enabled = false;
            pictureBox27.Image = (Image)resources.GetObject("pictureBox27.Image");
            pictureBox27.Location = new Point(18, 19);
            pictureBox27.Name = "pictureBox27";
            pictureBox27.Size = new Size(102, 155);
            pictureBox27.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox27.TabIndex = 15;
            pictureBox27.TabStop = false;
            // 
            // nightLabel63
            // 
            nightLabel63.AutoSize = true;
            nightLabel63.BackColor = Color.Transparent;
            nightLabel63.Font = new Font("Segoe UI", 12F);
            nightLabel63.ForeColor = Color.WhiteSmoke;
            nightLabel63.Location = new Point(23, 96);
            nightLabel63.Margin = new Padding(3);
            nightLabel63.Name = "nightLabel63";
            nightLabel63.Size = new Size(384, 21);
            nightLabel63.TabIndex = 19;
            nightLabel63.Text = "Check for additional updates by clicking \"Get updates\"";
            nightLabel63.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nightLabel64
            // 
            nightLabel64.AutoSize = true;
            nightLabel64.BackColor = Color.Transparent;
            nightLabel64.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            nightLabel64.ForeColor = Color.WhiteSmoke;
            nightLabel64.Location = new Point(23, 69);
            nightLabel64.Margin = new Padding(3);
            nightLabel64.Name = "nightLabel64";
            nightLabel64.Size = new Size(196, 21);
            nightLabel64.TabIndex = 18;
            nightLabel64.Text = "Updates and Downloads";
            nightLabel64.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nightHeaderLabel4
            // 
            nightHeaderLabel4.AutoSize = true;
            nightHeaderLabel4.BackColor = Color.Transparent;
            nightHeaderLabel4.Font = new Font("Microsoft Sans Serif", 22F);
            nightHeaderLabel4.ForeColor = Color.FromArgb(250, 250, 250);
            nightHeaderLabel4.LeftSideForeColor = Color.FromArgb(250, 250, 250);
            nightHeaderLabel4.Location = new Point(19, 23);
            nightHeaderLabel4.Margin = new Padding(3);
            nightHeaderLabel4.Name = "nightHeaderLabel4";
            nightHeaderLabel4.RightSideForeColor = Color.FromArgb(170, 171, 176);
            nightHeaderLabel4.Side = ReaLTaiizor.Controls.NightHeaderLabel.PanelSide.Left;
            nightHeaderLabel4.Size = new Size(274, 40);
            nightHeaderLabel4.TabIndex = 17;
            nightHeaderLabel4.Text = "Dispositivi connessi";
            nightHeaderLabel4.TextAlign = ContentAlignment.MiddleCenter;
            nightHeaderLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            nightHeaderLabel4.UseCompatibleTextRendering = true;
            // 
            // nightHeaderLabel7
            // 
            nightHeaderLabel7.AutoSize = true;
            nightHeaderLabel7.BackColor = Color.Transparent;
            nightHeaderLabel7.Font = new Font("Microsoft Sans Serif", 22F);
            nightHeaderLabel7.ForeColor = Color.White;
            nightHeaderLabel7.LeftSideForeColor = Color.White;
            nightHeaderLabel7.Location = new Point(23, 23);
            nightHeaderLabel7.Margin = new Padding(3);
            nightHeaderLabel7.Name = "nightHeaderLabel7";
            nightHeaderLabel7.RightSideForeColor = Color.Black;
            nightHeaderLabel7.Side = ReaLTaiizor.Controls.NightHeaderLabel.PanelSide.Left;
            nightHeaderLabel7.Size = new Size(91, 40);
            nightHeaderLabel7.TabIndex = 3;
            nightHeaderLabel7.Text = "Home";
            nightHeaderLabel7.TextAlign = ContentAlignment.MiddleCenter;
            nightHeaderLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            nightHeaderLabel7.UseCompatibleTextRendering = true;
            // 
            // GamePage
            // 
            GamePage.BackColor = Color.FromArgb(39, 39, 39);
            GamePage.BackgroundImageLayout = ImageLayout.None;
            GamePage.Controls.Add(crownGroupBox2);
            GamePage.Location = new Point(4, 4);
            GamePage.Name = "GamePage";
            GamePage.Padding = new Padding(0, 0, 0, 20);
            GamePage.Size = new Size(957, 761);
            GamePage.TabIndex = 2;
            GamePage.Text = "GamePage";
            // 
            // FirmwaresPage
            // 
            FirmwaresPage.AutoScroll = true;
            FirmwaresPage.BackColor = Color.FromArgb(39, 39, 39);
            FirmwaresPage.Controls.Add(crownGroupBox1);
            FirmwaresPage.Controls.Add(firmwaresPanel);
            FirmwaresPage.Controls.Add(dungeonComboBox1);
            FirmwaresPage.Controls.Add(GetUpdate);
            FirmwaresPage.Controls.Add(nightLabel2);
            FirmwaresPage.Controls.Add(nightLabel1);
            FirmwaresPage.Controls.Add(nightHeaderLabel1);
            FirmwaresPage.Location = new Point(4, 4);
            FirmwaresPage.Name = "FirmwaresPage";
            FirmwaresPage.Padding = new Padding(20);
            FirmwaresPage.Size = new Size(957, 761);
            FirmwaresPage.TabIndex = 3;
            FirmwaresPage.Text = "FirmwaresPage";
            // 
            // crownGroupBox1
            // 
            crownGroupBox1.BackColor = Color.Transparent;
            crownGroupBox1.BackgroundImageLayout = ImageLayout.None;
            crownGroupBox1.BorderColor = Color.Gray;
            crownGroupBox1.Controls.Add(crownStatusStrip1);
            crownGroupBox1.Controls.Add(richTextBoxConsoleLog);
            crownGroupBox1.FlatStyle = FlatStyle.Flat;
            crownGroupBox1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 1, true);
            crownGroupBox1.ForeColor = Color.WhiteSmoke;
            crownGroupBox1.Location = new Point(0, 506);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Size = new Size(980, 247);
            crownGroupBox1.TabIndex = 22;
            crownGroupBox1.TabStop = false;
            crownGroupBox1.Text = "Console Log";
            // 
            // crownStatusStrip1
            // 
            crownStatusStrip1.AutoSize = false;
            crownStatusStrip1.BackColor = Color.FromArgb(60, 63, 65);
            crownStatusStrip1.ForeColor = Color.FromArgb(220, 220, 220);
            crownStatusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabelActionStatus });
            crownStatusStrip1.Location = new Point(3, 213);
            crownStatusStrip1.Name = "crownStatusStrip1";
            crownStatusStrip1.Padding = new Padding(0, 5, 0, 3);
            crownStatusStrip1.Size = new Size(974, 31);
            crownStatusStrip1.SizingGrip = false;
            crownStatusStrip1.TabIndex = 18;
            crownStatusStrip1.Text = "crownStatusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(45, 18);
            toolStripStatusLabel1.Text = "Status:";
            // 
            // toolStripStatusLabelActionStatus
            // 
            toolStripStatusLabelActionStatus.Name = "toolStripStatusLabelActionStatus";
            toolStripStatusLabelActionStatus.Size = new Size(26, 18);
            toolStripStatusLabelActionStatus.Text = "idle";
            // 
            // richTextBoxConsoleLog
            // 
            richTextBoxConsoleLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richTextBoxConsoleLog.BackColor = Color.Black;
            richTextBoxConsoleLog.BorderStyle = BorderStyle.None;
            richTextBoxConsoleLog.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            richTextBoxConsoleLog.ForeColor = SystemColors.ActiveCaption;
            richTextBoxConsoleLog.Location = new Point(9, 26);
            richTextBoxConsoleLog.Name = "richTextBoxConsoleLog";
            richTextBoxConsoleLog.ReadOnly = true;
            richTextBoxConsoleLog.ScrollBars = RichTextBoxScrollBars.Vertical;
            richTextBoxConsoleLog.Size = new Size(961, 178);
            richTextBoxConsoleLog.TabIndex = 17;
            richTextBoxConsoleLog.Text = "";
            // 
            // firmwaresPanel
            // 
            firmwaresPanel.AutoScroll = true;
            firmwaresPanel.Controls.Add(panel1);
            firmwaresPanel.ForeColor = Color.FromArgb(250, 250, 250);
            firmwaresPanel.LeftSideColor = Color.Transparent;
            firmwaresPanel.Location = new Point(31, 148);
            firmwaresPanel.Name = "firmwaresPanel";
            firmwaresPanel.RightSideColor = Color.Transparent;
            firmwaresPanel.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Left;
            firmwaresPanel.Size = new Size(913, 340);
            firmwaresPanel.TabIndex = 21;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.FromArgb(50, 50, 52);
            panel1.Controls.Add(nightLinkLabel1);
            panel1.Controls.Add(foreverProgressBar1);
            panel1.Controls.Add(nightLabel15);
            panel1.Controls.Add(foreverButton2);
            panel1.Controls.Add(nightLabel5);
            panel1.Controls.Add(nightLabel4);
            panel1.Controls.Add(nightLabel3);
            panel1.Controls.Add(pictureBox1);
            panel1.EdgeColor = Color.FromArgb(32, 41, 50);
            panel1.Location = new Point(4, 8);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(900, 64);
            panel1.SmoothingType = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            panel1.TabIndex = 14;
            panel1.Text = "panel1";
            panel1.MouseEnter += LibraryApp_MouseEnter;
            panel1.MouseLeave += LibraryApp_MouseLeave;

            // 
            // nightLinkLabel1
            // 
            nightLinkLabel1.ActiveLinkColor = Color.Teal;
            nightLinkLabel1.AutoSize = true;
            nightLinkLabel1.BackColor = Color.Transparent;
            nightLinkLabel1.Font = new Font("Segoe UI", 9F);
            nightLinkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            nightLinkLabel1.LinkColor = Color.FromArgb(0, 192, 192);
            nightLinkLabel1.Location = new Point(458, 26);
            nightLinkLabel1.Name = "nightLinkLabel1";
            nightLinkLabel1.Size = new Size(68, 15);
            nightLinkLabel1.TabIndex = 21;
            nightLinkLabel1.TabStop = true;
            nightLinkLabel1.Text = "Change log";
            nightLinkLabel1.VisitedLinkColor = Color.Blue;
            // 
            // foreverProgressBar1
            // 
            foreverProgressBar1.BackColor = Color.Transparent;
            foreverProgressBar1.BaseColor = Color.FromArgb(45, 47, 49);
            foreverProgressBar1.DarkerProgress = Color.FromArgb(23, 148, 92);
            foreverProgressBar1.ForeColor = Color.FromArgb(35, 168, 109);
            foreverProgressBar1.Location = new Point(598, 0);
            foreverProgressBar1.Maximum = 100;
            foreverProgressBar1.MoveBalloon = true;
            foreverProgressBar1.Name = "foreverProgressBar1";
            foreverProgressBar1.Pattern = true;
            foreverProgressBar1.PercentSign = false;
            foreverProgressBar1.ProgressColor = Color.FromArgb(35, 168, 109);
            foreverProgressBar1.ShowBalloon = false;
            foreverProgressBar1.Size = new Size(143, 42);
            foreverProgressBar1.TabIndex = 20;
            foreverProgressBar1.Text = "foreverProgressBar1";
            foreverProgressBar1.Value = 40;
            // 
            // nightLabel15
            // 
            nightLabel15.Anchor = AnchorStyles.None;
            nightLabel15.AutoSize = true;
            nightLabel15.BackColor = Color.Transparent;
            nightLabel15.Font = new Font("Segoe UI", 11F);
            nightLabel15.ForeColor = Color.White;
            nightLabel15.Location = new Point(275, 22);
            nightLabel15.Name = "nightLabel15";
            nightLabel15.Size = new Size(110, 20);
            nightLabel15.TabIndex = 19;
            nightLabel15.Text = "Changed today";
            nightLabel15.TextAlign = ContentAlignment.TopCenter;
            // 
            // foreverButton2
            // 
            foreverButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            foreverButton2.BackColor = Color.Transparent;
            foreverButton2.BaseColor = Color.FromArgb(60, 63, 65);
            foreverButton2.Cursor = Cursors.Hand;
            foreverButton2.Font = new Font("Segoe UI", 12F);
            foreverButton2.ForeColor = Color.White;
            foreverButton2.Location = new Point(772, 16);
            foreverButton2.Name = "foreverButton2";
            foreverButton2.Rounded = true;
            foreverButton2.Size = new Size(110, 32);
            foreverButton2.TabIndex = 15;
            foreverButton2.Text = "Download";
            foreverButton2.TextColor = Color.White;
            // 
            // nightLabel5
            // 
            nightLabel5.Anchor = AnchorStyles.None;
            nightLabel5.AutoSize = true;
            nightLabel5.BackColor = Color.Transparent;
            nightLabel5.Font = new Font("Segoe UI", 11F);
            nightLabel5.ForeColor = Color.White;
            nightLabel5.Location = new Point(191, 22);
            nightLabel5.Name = "nightLabel5";
            nightLabel5.Size = new Size(39, 20);
            nightLabel5.TabIndex = 18;
            nightLabel5.Text = "1.0.1";
            nightLabel5.TextAlign = ContentAlignment.TopCenter;
            // 
            // nightLabel4
            // 
            nightLabel4.AutoSize = true;
            nightLabel4.BackColor = Color.Transparent;
            nightLabel4.Font = new Font("Segoe UI", 9F);
            nightLabel4.ForeColor = Color.WhiteSmoke;
            nightLabel4.Location = new Point(64, 35);
            nightLabel4.Name = "nightLabel4";
            nightLabel4.Size = new Size(79, 15);
            nightLabel4.TabIndex = 17;
            nightLabel4.Text = "Contoso Labs";
            // 
            // nightLabel3
            // 
            nightLabel3.AutoSize = true;
            nightLabel3.BackColor = Color.Transparent;
            nightLabel3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            nightLabel3.ForeColor = Color.White;
            nightLabel3.Location = new Point(64, 14);
            nightLabel3.Name = "nightLabel3";
            nightLabel3.Size = new Size(56, 15);
            nightLabel3.TabIndex = 16;
            nightLabel3.Text = "ProTrack";
            // 
            // pictureBox1
            // 
            pictureBox1.Enabled = false;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(8, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(50, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 15;
            pictureBox1.TabStop = false;
            // 
            // dungeonComboBox1
            // 
            dungeonComboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dungeonComboBox1.BackColor = Color.FromArgb(39, 39, 39);
            dungeonComboBox1.ColorA = Color.FromArgb(56, 57, 58);
            dungeonComboBox1.ColorB = Color.FromArgb(56, 57, 58);
            dungeonComboBox1.ColorC = Color.FromArgb(50, 53, 55);
            dungeonComboBox1.ColorD = Color.FromArgb(50, 53, 55);
            dungeonComboBox1.ColorE = Color.FromArgb(50, 53, 55);
            dungeonComboBox1.ColorF = Color.FromArgb(50, 53, 55);
            dungeonComboBox1.ColorG = Color.WhiteSmoke;
            dungeonComboBox1.ColorH = Color.FromArgb(170, 198, 211);
            dungeonComboBox1.ColorI = Color.FromArgb(170, 198, 211);
            dungeonComboBox1.Cursor = Cursors.Hand;
            dungeonComboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            dungeonComboBox1.DropDownHeight = 100;
            dungeonComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            dungeonComboBox1.Font = new Font("Segoe UI", 10F);
            dungeonComboBox1.ForeColor = Color.White;
            dungeonComboBox1.FormattingEnabled = true;
            dungeonComboBox1.HoverSelectionColor = Color.Empty;
            dungeonComboBox1.IntegralHeight = false;
            dungeonComboBox1.ItemHeight = 20;
            dungeonComboBox1.Items.AddRange(new object[] { "Sort by date", "Sort by name", "Sort by install" });
            dungeonComboBox1.Location = new Point(1527, 153);
            dungeonComboBox1.Name = "dungeonComboBox1";
            dungeonComboBox1.Size = new Size(118, 26);
            dungeonComboBox1.StartIndex = 0;
            dungeonComboBox1.TabIndex = 20;
            // 
            // GetUpdate
            // 
            GetUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            GetUpdate.BackColor = Color.Transparent;
            GetUpdate.BaseColor = Color.FromArgb(170, 198, 211);
            GetUpdate.Cursor = Cursors.Hand;
            GetUpdate.Font = new Font("Segoe UI", 12F);
            GetUpdate.Location = new Point(1512, 69);
            GetUpdate.Name = "GetUpdate";
            GetUpdate.Rounded = true;
            GetUpdate.Size = new Size(133, 44);
            GetUpdate.TabIndex = 5;
            GetUpdate.Text = "Get updates";
            GetUpdate.TextColor = Color.Black;
            // 
            // nightLabel2
            // 
            nightLabel2.AutoSize = true;
            nightLabel2.BackColor = Color.Transparent;
            nightLabel2.Font = new Font("Segoe UI", 12F);
            nightLabel2.ForeColor = Color.WhiteSmoke;
            nightLabel2.Location = new Point(27, 96);
            nightLabel2.Margin = new Padding(3);
            nightLabel2.Name = "nightLabel2";
            nightLabel2.Size = new Size(384, 21);
            nightLabel2.TabIndex = 2;
            nightLabel2.Text = "Check for additional updates by clicking \"Get updates\"";
            nightLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nightLabel1
            // 
            nightLabel1.AutoSize = true;
            nightLabel1.BackColor = Color.Transparent;
            nightLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            nightLabel1.ForeColor = Color.WhiteSmoke;
            nightLabel1.Location = new Point(27, 69);
            nightLabel1.Margin = new Padding(3);
            nightLabel1.Name = "nightLabel1";
            nightLabel1.Size = new Size(196, 21);
            nightLabel1.TabIndex = 1;
            nightLabel1.Text = "Updates and Downloads";
            nightLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nightHeaderLabel1
            // 
            nightHeaderLabel1.AutoSize = true;
            nightHeaderLabel1.BackColor = Color.Transparent;
            nightHeaderLabel1.Font = new Font("Microsoft Sans Serif", 22F);
            nightHeaderLabel1.ForeColor = Color.FromArgb(250, 250, 250);
            nightHeaderLabel1.LeftSideForeColor = Color.FromArgb(250, 250, 250);
            nightHeaderLabel1.Location = new Point(23, 23);
            nightHeaderLabel1.Margin = new Padding(3);
            nightHeaderLabel1.Name = "nightHeaderLabel1";
            nightHeaderLabel1.RightSideForeColor = Color.FromArgb(170, 171, 176);
            nightHeaderLabel1.Side = ReaLTaiizor.Controls.NightHeaderLabel.PanelSide.Left;
            nightHeaderLabel1.Size = new Size(242, 40);
            nightHeaderLabel1.TabIndex = 0;
            nightHeaderLabel1.Text = "Firmware Update";
            nightHeaderLabel1.TextAlign = ContentAlignment.MiddleCenter;
            nightHeaderLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            nightHeaderLabel1.UseCompatibleTextRendering = true;
            // 
            // nightPanel1
            // 
            nightPanel1.Controls.Add(btnRefreshPorts);
            nightPanel1.Controls.Add(comboBoxComPorts);
            nightPanel1.Controls.Add(LibraryMenu);
            nightPanel1.Controls.Add(HelpMenu);
            nightPanel1.Controls.Add(GameMenu);
            nightPanel1.Controls.Add(FirmwareMenu);
            nightPanel1.Controls.Add(HomeMenu);
            nightPanel1.Dock = DockStyle.Left;
            nightPanel1.ForeColor = Color.FromArgb(250, 250, 250);
            nightPanel1.LeftSideColor = Color.FromArgb(242, 93, 89);
            nightPanel1.Location = new Point(0, 31);
            nightPanel1.Name = "nightPanel1";
            nightPanel1.Padding = new Padding(5);
            nightPanel1.RightSideColor = Color.FromArgb(32, 32, 32);
            nightPanel1.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Right;
            nightPanel1.Size = new Size(210, 769);
            nightPanel1.TabIndex = 1;
            // 
            // btnRefreshPorts
            // 
            btnRefreshPorts.BackColor = Color.FromArgb(64, 64, 64);
            btnRefreshPorts.FlatAppearance.BorderSize = 0;
            btnRefreshPorts.FlatStyle = FlatStyle.Flat;
            btnRefreshPorts.ForeColor = Color.FromArgb(60, 63, 65);
            btnRefreshPorts.IconChar = FontAwesome.Sharp.IconChar.ArrowsRotate;
            btnRefreshPorts.IconColor = Color.White;
            btnRefreshPorts.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnRefreshPorts.IconSize = 26;
            btnRefreshPorts.Location = new Point(166, 576);
            btnRefreshPorts.Name = "btnRefreshPorts";
            btnRefreshPorts.Size = new Size(36, 36);
            btnRefreshPorts.TabIndex = 8;
            btnRefreshPorts.UseVisualStyleBackColor = false;
            btnRefreshPorts.Click += btnRefreshPorts_Click;
            // 
            // comboBoxComPorts
            // 
            comboBoxComPorts.Location = new Point(12, 576);
            comboBoxComPorts.Name = "comboBoxComPorts";
            comboBoxComPorts.Size = new Size(148, 36);
            comboBoxComPorts.TabIndex = 7;
            comboBoxComPorts.Text = "crownDropDownList1";
            // 
            // LibraryMenu
            // 
            LibraryMenu.Controls.Add(nightLabel47);
            LibraryMenu.Controls.Add(LibraryIcon);
            LibraryMenu.Controls.Add(LibrarySeparator);
            LibraryMenu.Cursor = Cursors.Hand;
            LibraryMenu.Dock = DockStyle.Bottom;
            LibraryMenu.ForeColor = Color.FromArgb(250, 250, 250);
            LibraryMenu.LeftSideColor = Color.Transparent;
            LibraryMenu.Location = new Point(5, 634);
            LibraryMenu.Name = "LibraryMenu";
            LibraryMenu.Padding = new Padding(5);
            LibraryMenu.RightSideColor = Color.FromArgb(69, 69, 69);
            LibraryMenu.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Left;
            LibraryMenu.Size = new Size(200, 65);
            LibraryMenu.TabIndex = 6;
            LibraryMenu.Click += Menu_Click;
            // 
            // nightLabel47
            // 
            nightLabel47.Anchor = AnchorStyles.Left;
            nightLabel47.AutoSize = true;
            nightLabel47.BackColor = Color.Transparent;
            nightLabel47.Enabled = false;
            nightLabel47.Font = new Font("Microsoft Sans Serif", 11F);
            nightLabel47.ForeColor = Color.FromArgb(224, 224, 224);
            nightLabel47.ImageAlign = ContentAlignment.MiddleLeft;
            nightLabel47.Location = new Point(54, 24);
            nightLabel47.Name = "nightLabel47";
            nightLabel47.Size = new Size(69, 18);
            nightLabel47.TabIndex = 11;
            nightLabel47.Text = "Supporto";
            nightLabel47.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LibraryIcon
            // 
            LibraryIcon.Enabled = false;
            LibraryIcon.Image = Properties.Resources.Books;
            LibraryIcon.Location = new Point(18, 17);
            LibraryIcon.Name = "LibraryIcon";
            LibraryIcon.Size = new Size(30, 30);
            LibraryIcon.SizeMode = PictureBoxSizeMode.Zoom;
            LibraryIcon.TabIndex = 4;
            LibraryIcon.TabStop = false;
            // 
            // LibrarySeparator
            // 
            LibrarySeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
            LibrarySeparator.Enabled = false;
            LibrarySeparator.Font = new Font("Verdana", 8F);
            LibrarySeparator.Image = null;
            LibrarySeparator.Location = new Point(5, 17);
            LibrarySeparator.Name = "LibrarySeparator";
            LibrarySeparator.NoRounding = false;
            LibrarySeparator.Size = new Size(4, 30);
            LibrarySeparator.TabIndex = 7;
            LibrarySeparator.Text = "spaceSeparatorVertical5";
            LibrarySeparator.Transparent = true;
            // 
            // HelpMenu
            // 
            HelpMenu.Controls.Add(nightLabel46);
            HelpMenu.Controls.Add(HelpIcon);
            HelpMenu.Controls.Add(HelpSeparator);
            HelpMenu.Cursor = Cursors.Hand;
            HelpMenu.Dock = DockStyle.Bottom;
            HelpMenu.ForeColor = Color.FromArgb(250, 250, 250);
            HelpMenu.LeftSideColor = Color.Transparent;
            HelpMenu.Location = new Point(5, 699);
            HelpMenu.Name = "HelpMenu";
            HelpMenu.Padding = new Padding(5);
            HelpMenu.RightSideColor = Color.FromArgb(69, 69, 69);
            HelpMenu.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Left;
            HelpMenu.Size = new Size(200, 65);
            HelpMenu.TabIndex = 5;
            HelpMenu.Click += Menu_Click;
            // 
            // nightLabel46
            // 
            nightLabel46.Anchor = AnchorStyles.Left;
            nightLabel46.AutoSize = true;
            nightLabel46.BackColor = Color.Transparent;
            nightLabel46.Enabled = false;
            nightLabel46.Font = new Font("Microsoft Sans Serif", 11F);
            nightLabel46.ForeColor = Color.FromArgb(224, 224, 224);
            nightLabel46.ImageAlign = ContentAlignment.MiddleLeft;
            nightLabel46.Location = new Point(54, 24);
            nightLabel46.Name = "nightLabel46";
            nightLabel46.Size = new Size(75, 18);
            nightLabel46.TabIndex = 10;
            nightLabel46.Text = "Chi siamo";
            nightLabel46.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // HelpIcon
            // 
            HelpIcon.Enabled = false;
            HelpIcon.Image = Properties.Resources.Headset;
            HelpIcon.Location = new Point(18, 17);
            HelpIcon.Name = "HelpIcon";
            HelpIcon.Size = new Size(30, 30);
            HelpIcon.SizeMode = PictureBoxSizeMode.Zoom;
            HelpIcon.TabIndex = 5;
            HelpIcon.TabStop = false;
            // 
            // HelpSeparator
            // 
            HelpSeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
            HelpSeparator.Enabled = false;
            HelpSeparator.Font = new Font("Verdana", 8F);
            HelpSeparator.Image = null;
            HelpSeparator.Location = new Point(5, 17);
            HelpSeparator.Name = "HelpSeparator";
            HelpSeparator.NoRounding = false;
            HelpSeparator.Size = new Size(4, 30);
            HelpSeparator.TabIndex = 7;
            HelpSeparator.Text = "spaceSeparatorVertical4";
            HelpSeparator.Transparent = true;
            // 
            // GameMenu
            // 
            GameMenu.Controls.Add(nightLabel45);
            GameMenu.Controls.Add(GameIcon);
            GameMenu.Controls.Add(GameSeparator);
            GameMenu.Cursor = Cursors.Hand;
            GameMenu.Dock = DockStyle.Top;
            GameMenu.ForeColor = Color.FromArgb(250, 250, 250);
            GameMenu.LeftSideColor = Color.Transparent;
            GameMenu.Location = new Point(5, 135);
            GameMenu.Name = "GameMenu";
            GameMenu.Padding = new Padding(5);
            GameMenu.RightSideColor = Color.FromArgb(69, 69, 69);
            GameMenu.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Left;
            GameMenu.Size = new Size(200, 65);
            GameMenu.TabIndex = 4;
            GameMenu.Click += Menu_Click;
            // 
            // nightLabel45
            // 
            nightLabel45.Anchor = AnchorStyles.Left;
            nightLabel45.AutoSize = true;
            nightLabel45.BackColor = Color.Transparent;
            nightLabel45.Enabled = false;
            nightLabel45.Font = new Font("Microsoft Sans Serif", 11F);
            nightLabel45.ForeColor = Color.FromArgb(224, 224, 224);
            nightLabel45.Location = new Point(54, 24);
            nightLabel45.Name = "nightLabel45";
            nightLabel45.Size = new Size(64, 18);
            nightLabel45.TabIndex = 10;
            nightLabel45.Text = "Console";
            nightLabel45.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GameIcon
            // 
            GameIcon.Enabled = false;
            GameIcon.Image = Properties.Resources.Game;
            GameIcon.Location = new Point(18, 17);
            GameIcon.Name = "GameIcon";
            GameIcon.Size = new Size(30, 30);
            GameIcon.SizeMode = PictureBoxSizeMode.Zoom;
            GameIcon.TabIndex = 2;
            GameIcon.TabStop = false;
            // 
            // GameSeparator
            // 
            GameSeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
            GameSeparator.Enabled = false;
            GameSeparator.Font = new Font("Verdana", 8F);
            GameSeparator.Image = null;
            GameSeparator.Location = new Point(5, 17);
            GameSeparator.Name = "GameSeparator";
            GameSeparator.NoRounding = false;
            GameSeparator.Size = new Size(4, 30);
            GameSeparator.TabIndex = 7;
            GameSeparator.Text = "spaceSeparatorVertical3";
            GameSeparator.Transparent = true;
            // 
            // FirmwareMenu
            // 
            FirmwareMenu.Controls.Add(nightLabel43);
            FirmwareMenu.Controls.Add(AppIcon);
            FirmwareMenu.Controls.Add(FirmwareAppSeparator);
            FirmwareMenu.Cursor = Cursors.Hand;
            FirmwareMenu.Dock = DockStyle.Top;
            FirmwareMenu.ForeColor = Color.FromArgb(250, 250, 250);
            FirmwareMenu.LeftSideColor = Color.Transparent;
            FirmwareMenu.Location = new Point(5, 70);
            FirmwareMenu.Name = "FirmwareMenu";
            FirmwareMenu.Padding = new Padding(5);
            FirmwareMenu.RightSideColor = Color.FromArgb(69, 69, 69);
            FirmwareMenu.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Left;
            FirmwareMenu.Size = new Size(200, 65);
            FirmwareMenu.TabIndex = 3;
            FirmwareMenu.Click += Menu_Click;
            // 
            // nightLabel43
            // 
            nightLabel43.Anchor = AnchorStyles.Left;
            nightLabel43.AutoSize = true;
            nightLabel43.BackColor = Color.Transparent;
            nightLabel43.Enabled = false;
            nightLabel43.Font = new Font("Microsoft Sans Serif", 11F);
            nightLabel43.ForeColor = Color.FromArgb(224, 224, 224);
            nightLabel43.ImageAlign = ContentAlignment.MiddleLeft;
            nightLabel43.Location = new Point(54, 24);
            nightLabel43.Name = "nightLabel43";
            nightLabel43.Size = new Size(121, 18);
            nightLabel43.TabIndex = 9;
            nightLabel43.Text = "Firmware Update";
            nightLabel43.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AppIcon
            // 
            AppIcon.Enabled = false;
            AppIcon.Image = Properties.Resources.App;
            AppIcon.Location = new Point(18, 17);
            AppIcon.Name = "AppIcon";
            AppIcon.Size = new Size(30, 30);
            AppIcon.SizeMode = PictureBoxSizeMode.Zoom;
            AppIcon.TabIndex = 3;
            AppIcon.TabStop = false;
            // 
            // FirmwareAppSeparator
            // 
            FirmwareAppSeparator.BackColor = Color.Transparent;
            FirmwareAppSeparator.Customization = "ICAg/yAgIP8gICD/ICAg/w==";
            FirmwareAppSeparator.Enabled = false;
            FirmwareAppSeparator.Font = new Font("Verdana", 8F);
            FirmwareAppSeparator.Image = null;
            FirmwareAppSeparator.Location = new Point(5, 17);
            FirmwareAppSeparator.Name = "FirmwareAppSeparator";
            FirmwareAppSeparator.NoRounding = false;
            FirmwareAppSeparator.Size = new Size(4, 30);
            FirmwareAppSeparator.TabIndex = 7;
            FirmwareAppSeparator.Text = "spaceSeparatorVertical2";
            FirmwareAppSeparator.Transparent = true;
            // 
            // HomeMenu
            // 
            HomeMenu.Controls.Add(nightLabel38);
            HomeMenu.Controls.Add(HomeIcon);
            HomeMenu.Controls.Add(HomeSeparator);
            HomeMenu.Cursor = Cursors.Hand;
            HomeMenu.Dock = DockStyle.Top;
            HomeMenu.ForeColor = Color.FromArgb(250, 250, 250);
            HomeMenu.LeftSideColor = Color.Transparent;
            HomeMenu.Location = new Point(5, 5);
            HomeMenu.Name = "HomeMenu";
            HomeMenu.Padding = new Padding(5);
            HomeMenu.RightSideColor = Color.FromArgb(69, 69, 69);
            HomeMenu.Side = ReaLTaiizor.Controls.NightPanel.PanelSide.Right;
            HomeMenu.Size = new Size(200, 65);
            HomeMenu.TabIndex = 2;
            HomeMenu.Click += Menu_Click;
            // 
            // nightLabel38
            // 
            nightLabel38.Anchor = AnchorStyles.Left;
            nightLabel38.AutoSize = true;
            nightLabel38.BackColor = Color.Transparent;
            nightLabel38.Enabled = false;
            nightLabel38.Font = new Font("Microsoft Sans Serif", 11F);
            nightLabel38.ForeColor = Color.FromArgb(224, 224, 224);
            nightLabel38.Location = new Point(54, 24);
            nightLabel38.Name = "nightLabel38";
            nightLabel38.Size = new Size(49, 18);
            nightLabel38.TabIndex = 8;
            nightLabel38.Text = "Home";
            nightLabel38.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // HomeIcon
            // 
            HomeIcon.Enabled = false;
            HomeIcon.Image = Properties.Resources.Home;
            HomeIcon.Location = new Point(18, 17);
            HomeIcon.Name = "HomeIcon";
            HomeIcon.Size = new Size(30, 30);
            HomeIcon.SizeMode = PictureBoxSizeMode.Zoom;
            HomeIcon.TabIndex = 4;
            HomeIcon.TabStop = false;
            // 
            // HomeSeparator
            // 
            HomeSeparator.BackColor = Color.Transparent;
            HomeSeparator.Customization = "08aq/9PGqv/Txqr/08aq/w==";
            HomeSeparator.Enabled = false;
            HomeSeparator.Font = new Font("Verdana", 8F);
            HomeSeparator.Image = null;
            HomeSeparator.Location = new Point(5, 17);
            HomeSeparator.Name = "HomeSeparator";
            HomeSeparator.NoRounding = false;
            HomeSeparator.Size = new Size(4, 30);
            HomeSeparator.TabIndex = 7;
            HomeSeparator.Text = "spaceSeparatorVertical1";
            HomeSeparator.Transparent = true;
            // 
            // nightControlBox1
            // 
            nightControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nightControlBox1.BackColor = Color.Transparent;
            nightControlBox1.CloseHoverColor = Color.FromArgb(199, 80, 80);
            nightControlBox1.CloseHoverForeColor = Color.White;
            nightControlBox1.Cursor = Cursors.Hand;
            nightControlBox1.DefaultLocation = true;
            nightControlBox1.DisableMaximizeColor = Color.FromArgb(105, 105, 105);
            nightControlBox1.DisableMinimizeColor = Color.FromArgb(105, 105, 105);
            nightControlBox1.EnableCloseColor = Color.FromArgb(160, 160, 160);
            nightControlBox1.EnableMaximizeButton = false;
            nightControlBox1.EnableMaximizeColor = Color.FromArgb(160, 160, 160);
            nightControlBox1.EnableMinimizeButton = true;
            nightControlBox1.EnableMinimizeColor = Color.FromArgb(160, 160, 160);
            nightControlBox1.Location = new Point(1061, 0);
            nightControlBox1.MaximizeHoverColor = Color.FromArgb(15, 255, 255, 255);
            nightControlBox1.MaximizeHoverForeColor = Color.White;
            nightControlBox1.MinimizeHoverColor = Color.FromArgb(15, 255, 255, 255);
            nightControlBox1.MinimizeHoverForeColor = Color.White;
            nightControlBox1.Name = "nightControlBox1";
            nightControlBox1.Size = new Size(139, 31);
            nightControlBox1.TabIndex = 0;
            // 
            // parrotControlEllipse1
            // 
            parrotControlEllipse1.CornerRadius = 10;
            parrotControlEllipse1.EffectedControl = HomeMenu;
            // 
            // parrotControlEllipse2
            // 
            parrotControlEllipse2.CornerRadius = 10;
            parrotControlEllipse2.EffectedControl = FirmwareMenu;
            // 
            // parrotControlEllipse3
            // 
            parrotControlEllipse3.CornerRadius = 10;
            parrotControlEllipse3.EffectedControl = GameMenu;
            // 
            // parrotControlEllipse4
            // 
            parrotControlEllipse4.CornerRadius = 10;
            parrotControlEllipse4.EffectedControl = LibraryMenu;
            // 
            // parrotControlEllipse5
            // 
            parrotControlEllipse5.CornerRadius = 10;
            parrotControlEllipse5.EffectedControl = HelpMenu;
            // 
            // PageChanger
            // 
            PageChanger.Enabled = true;
            PageChanger.Interval = 3005;
            PageChanger.Tick += PageChanger_Tick;
            // 
            // crownGroupBox2
            // 
            crownGroupBox2.BackColor = Color.Transparent;
            crownGroupBox2.BackgroundImageLayout = ImageLayout.None;
            crownGroupBox2.BorderColor = Color.Gray;
            crownGroupBox2.Controls.Add(crownStatusStrip2);
            crownGroupBox2.Controls.Add(richTextBox1);
            crownGroupBox2.FlatStyle = FlatStyle.Flat;
            crownGroupBox2.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 1, true);
            crownGroupBox2.ForeColor = Color.WhiteSmoke;
            crownGroupBox2.Location = new Point(0, 511);
            crownGroupBox2.Name = "crownGroupBox2";
            crownGroupBox2.Size = new Size(980, 247);
            crownGroupBox2.TabIndex = 23;
            crownGroupBox2.TabStop = false;
            crownGroupBox2.Text = "Console Log";
            // 
            // crownStatusStrip2
            // 
            crownStatusStrip2.AutoSize = false;
            crownStatusStrip2.BackColor = Color.FromArgb(60, 63, 65);
            crownStatusStrip2.ForeColor = Color.FromArgb(220, 220, 220);
            crownStatusStrip2.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel2, toolStripStatusLabel3 });
            crownStatusStrip2.Location = new Point(3, 213);
            crownStatusStrip2.Name = "crownStatusStrip2";
            crownStatusStrip2.Padding = new Padding(0, 5, 0, 3);
            crownStatusStrip2.Size = new Size(974, 31);
            crownStatusStrip2.SizingGrip = false;
            crownStatusStrip2.TabIndex = 18;
            crownStatusStrip2.Text = "crownStatusStrip2";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(45, 18);
            toolStripStatusLabel2.Text = "Status:";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(26, 18);
            toolStripStatusLabel3.Text = "idle";
            // 
            // richTextBox1
            // 
            richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richTextBox1.BackColor = Color.Black;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            richTextBox1.ForeColor = SystemColors.ActiveCaption;
            richTextBox1.Location = new Point(9, 26);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.ScrollBars = RichTextBoxScrollBars.Vertical;
            richTextBox1.Size = new Size(1741, 325);
            richTextBox1.TabIndex = 17;
            richTextBox1.Text = "";
            // 
            // Assistant
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.ControlDarkDark;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(1200, 800);
            Controls.Add(nightForm1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(1920, 1032);
            Name = "Assistant";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ProTrack Assistant 1.0";
            TransparencyKey = Color.Fuchsia;
            FormClosing += Assistant_FormClosing;
            nightForm1.ResumeLayout(false);
            Pages.ResumeLayout(false);
            HomePage.ResumeLayout(false);
            HomePages.ResumeLayout(false);
            Intro.ResumeLayout(false);
            Intro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox24).EndInit();
            Devices.ResumeLayout(false);
            Devices.PerformLayout();
            devicesPanel.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox27).EndInit();
            GamePage.ResumeLayout(false);
            FirmwaresPage.ResumeLayout(false);
            FirmwaresPage.PerformLayout();
            crownGroupBox1.ResumeLayout(false);
            crownStatusStrip1.ResumeLayout(false);
            crownStatusStrip1.PerformLayout();
            firmwaresPanel.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            nightPanel1.ResumeLayout(false);
            LibraryMenu.ResumeLayout(false);
            LibraryMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LibraryIcon).EndInit();
            HelpMenu.ResumeLayout(false);
            HelpMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)HelpIcon).EndInit();
            GameMenu.ResumeLayout(false);
            GameMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GameIcon).EndInit();
            FirmwareMenu.ResumeLayout(false);
            FirmwareMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AppIcon).EndInit();
            HomeMenu.ResumeLayout(false);
            HomeMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)HomeIcon).EndInit();
            crownGroupBox2.ResumeLayout(false);
            crownStatusStrip2.ResumeLayout(false);
            crownStatusStrip2.PerformLayout();
            ResumeLayout(false);

        }
        #endregion

        private ReaLTaiizor.Forms.NightForm nightForm1;
        private ReaLTaiizor.Controls.NightControlBox nightControlBox1;
        private ReaLTaiizor.Controls.NightPanel nightPanel1;
        private ReaLTaiizor.Controls.NightPanel HomeMenu;
        private ReaLTaiizor.Controls.ParrotControlEllipse parrotControlEllipse1;
        private ReaLTaiizor.Controls.SpaceSeparatorVertical HomeSeparator;
        private ReaLTaiizor.Controls.SpaceSeparatorVertical FirmwareAppSeparator;
        private ReaLTaiizor.Controls.ParrotControlEllipse parrotControlEllipse2;
        private ReaLTaiizor.Controls.NightPanel LibraryMenu;
        private ReaLTaiizor.Controls.SpaceSeparatorVertical LibrarySeparator;
        private ReaLTaiizor.Controls.NightPanel HelpMenu;
        private ReaLTaiizor.Controls.SpaceSeparatorVertical HelpSeparator;
        private ReaLTaiizor.Controls.NightPanel GameMenu;
        private ReaLTaiizor.Controls.SpaceSeparatorVertical GameSeparator;
        private System.Windows.Forms.PictureBox LibraryIcon;
        private System.Windows.Forms.PictureBox HelpIcon;
        private System.Windows.Forms.PictureBox GameIcon;
        private System.Windows.Forms.PictureBox AppIcon;
        private System.Windows.Forms.PictureBox HomeIcon;
        private ReaLTaiizor.Controls.ParrotControlEllipse parrotControlEllipse3;
        private ReaLTaiizor.Controls.ParrotControlEllipse parrotControlEllipse4;
        private ReaLTaiizor.Controls.ParrotControlEllipse parrotControlEllipse5;
        private ReaLTaiizor.Controls.ParrotPictureBox UserPicture;
        private ReaLTaiizor.Controls.MaterialTabControl Pages;
        private System.Windows.Forms.TabPage HomePage;
        private System.Windows.Forms.TabPage GamePage;
        private System.Windows.Forms.TabPage FirmwaresPage;
        private ReaLTaiizor.Controls.NightHeaderLabel nightHeaderLabel1;
        private ReaLTaiizor.Controls.NightLabel nightLabel1;
        private ReaLTaiizor.Controls.NightLabel nightLabel2;
        private ReaLTaiizor.Controls.ForeverButton GetUpdate;
        private ReaLTaiizor.Controls.Panel panel1;
        private ReaLTaiizor.Controls.NightLabel nightLabel4;
        private ReaLTaiizor.Controls.NightLabel nightLabel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ReaLTaiizor.Controls.ForeverButton foreverButton2;
        private ReaLTaiizor.Controls.NightLabel nightLabel5;
        private ReaLTaiizor.Controls.NightLabel nightLabel15;
        private ReaLTaiizor.Controls.MetroTextBox SearchBar;
        private ReaLTaiizor.Controls.DungeonComboBox dungeonComboBox1;
        private System.Windows.Forms.Timer PageChanger;
        private ReaLTaiizor.Controls.MaterialTabControl HomePages;
        private System.Windows.Forms.TabPage Intro;
        private ReaLTaiizor.Controls.NightLabel nightLabel42;
        private ReaLTaiizor.Controls.NightLabel nightLabel44;
        private ReaLTaiizor.Controls.NightLabel nightLabel38;
        private ReaLTaiizor.Controls.NightLabel nightLabel45;
        private ReaLTaiizor.Controls.NightLabel nightLabel43;
        private ReaLTaiizor.Controls.NightLabel nightLabel46;
        private ReaLTaiizor.Controls.NightPanel FirmwareMenu;
        private ReaLTaiizor.Controls.NightLabel nightLabel47;
        private ReaLTaiizor.Controls.NightLabel nightLabel48;
        private System.Windows.Forms.PictureBox pictureBox24;
        private ReaLTaiizor.Controls.NightLabel nightLabel49;
        private ReaLTaiizor.Controls.RoyalEllipseButton royalEllipseButton1;
        private ReaLTaiizor.Controls.NightLabel nightLabel50;
        private ReaLTaiizor.Controls.RoyalEllipseButton royalEllipseButton2;
        private ReaLTaiizor.Controls.NightLabel nightLabel52;
        private ReaLTaiizor.Controls.NightLabel nightLabel51;
        private ReaLTaiizor.Controls.ForeverButton foreverButton7;
        private System.Windows.Forms.TabPage Devices;
        private ReaLTaiizor.Controls.NightHeaderLabel nightHeaderLabel7;
        private ReaLTaiizor.Controls.Panel panel9;
        private ReaLTaiizor.Controls.NightLabel nightLabel59;
        private ReaLTaiizor.Controls.ForeverButton foreverButton10;
        private ReaLTaiizor.Controls.NightLabel nightLabel60;
        private ReaLTaiizor.Controls.NightLabel nightLabel61;
        private ReaLTaiizor.Controls.NightLabel nightLabel62;
        private System.Windows.Forms.PictureBox pictureBox27;
        private ReaLTaiizor.Controls.NightLabel nightLabel63;
        private ReaLTaiizor.Controls.NightLabel nightLabel64;
        private ReaLTaiizor.Controls.NightHeaderLabel nightHeaderLabel4;
        private ReaLTaiizor.Controls.NightPanel devicesPanel;
        private ReaLTaiizor.Controls.ForeverButton foreverButton9;
        private ReaLTaiizor.Controls.ForeverButton foreverButton14;
        private ReaLTaiizor.Controls.CrownDropDownList comboBoxComPorts;
        private FontAwesome.Sharp.IconButton btnRefreshPorts;
        private ReaLTaiizor.Controls.NightPanel firmwaresPanel;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private System.Windows.Forms.RichTextBox richTextBoxConsoleLog;
        private ReaLTaiizor.Controls.CrownStatusStrip crownStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelActionStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private ReaLTaiizor.Controls.ForeverProgressBar foreverProgressBar1;
        private ReaLTaiizor.Controls.NightLinkLabel nightLinkLabel1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownStatusStrip crownStatusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.RichTextBox richTextBox1;

        private void Pages_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == FirmwaresPage)
            {
                RenderFirmwareList();
            }
        }
    }
}
