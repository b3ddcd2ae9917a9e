namespace DRAVOLIN.Dev.WELPressed
{
    partial class DefaultForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultForm));
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.HomeTabPage = new System.Windows.Forms.TabPage();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.StopAllButton = new System.Windows.Forms.Button();
            this.StartAllButton = new System.Windows.Forms.Button();
            this.PhpStatusGroup = new System.Windows.Forms.GroupBox();
            this.PhpMemoryValueLabel = new System.Windows.Forms.Label();
            this.PhpMemoryLabel = new System.Windows.Forms.Label();
            this.PhpStatusValueLabel = new System.Windows.Forms.Label();
            this.PhpStatusLabel = new System.Windows.Forms.Label();
            this.PhpStatusPicture = new System.Windows.Forms.PictureBox();
            this.StopPhpButton = new System.Windows.Forms.Button();
            this.StartPhpButton = new System.Windows.Forms.Button();
            this.NginxStatusGroup = new System.Windows.Forms.GroupBox();
            this.NginxStatusValueLabel = new System.Windows.Forms.Label();
            this.NginxStatusLabel = new System.Windows.Forms.Label();
            this.NginxMemoryValueLabel = new System.Windows.Forms.Label();
            this.NginxMemoryLabel = new System.Windows.Forms.Label();
            this.NginxStatusPicture = new System.Windows.Forms.PictureBox();
            this.StopNginxButton = new System.Windows.Forms.Button();
            this.StartNginxButton = new System.Windows.Forms.Button();
            this.SettingsTabPage = new System.Windows.Forms.TabPage();
            this.SaveSettingsButton = new System.Windows.Forms.Button();
            this.NginxSettingsGroup = new System.Windows.Forms.GroupBox();
            this.NginxBrowseButton = new System.Windows.Forms.Button();
            this.NginxPathText = new System.Windows.Forms.TextBox();
            this.NginxPathLabel = new System.Windows.Forms.Label();
            this.PhpSettingsGroup = new System.Windows.Forms.GroupBox();
            this.PhpPortText = new System.Windows.Forms.TextBox();
            this.PhpPortLabel = new System.Windows.Forms.Label();
            this.PhpBrowseButton = new System.Windows.Forms.Button();
            this.PhpPathText = new System.Windows.Forms.TextBox();
            this.PhpPathLabel = new System.Windows.Forms.Label();
            this.AboutTabPage = new System.Windows.Forms.TabPage();
            this.LicenseText = new System.Windows.Forms.TextBox();
            this.ApplicationLink = new System.Windows.Forms.LinkLabel();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.ApplicationVersionLabel = new System.Windows.Forms.Label();
            this.ApplicationNameLabel = new System.Windows.Forms.Label();
            this.ApplicationIconPicture = new System.Windows.Forms.PictureBox();
            this.PhpOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.NginxOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.StatusRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.MainTabControl.SuspendLayout();
            this.HomeTabPage.SuspendLayout();
            this.PhpStatusGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhpStatusPicture)).BeginInit();
            this.NginxStatusGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NginxStatusPicture)).BeginInit();
            this.SettingsTabPage.SuspendLayout();
            this.NginxSettingsGroup.SuspendLayout();
            this.PhpSettingsGroup.SuspendLayout();
            this.AboutTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationIconPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.HomeTabPage);
            this.MainTabControl.Controls.Add(this.SettingsTabPage);
            this.MainTabControl.Controls.Add(this.AboutTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(12, 12);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(310, 300);
            this.MainTabControl.TabIndex = 0;
            // 
            // HomeTabPage
            // 
            this.HomeTabPage.Controls.Add(this.RefreshButton);
            this.HomeTabPage.Controls.Add(this.StopAllButton);
            this.HomeTabPage.Controls.Add(this.StartAllButton);
            this.HomeTabPage.Controls.Add(this.PhpStatusGroup);
            this.HomeTabPage.Controls.Add(this.NginxStatusGroup);
            this.HomeTabPage.Location = new System.Drawing.Point(4, 22);
            this.HomeTabPage.Name = "HomeTabPage";
            this.HomeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HomeTabPage.Size = new System.Drawing.Size(302, 274);
            this.HomeTabPage.TabIndex = 0;
            this.HomeTabPage.Text = "Home";
            this.HomeTabPage.UseVisualStyleBackColor = true;
            // 
            // RefreshButton
            // 
            this.RefreshButton.Location = new System.Drawing.Point(15, 244);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(75, 23);
            this.RefreshButton.TabIndex = 4;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Visible = false;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // StopAllButton
            // 
            this.StopAllButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.stop_small;
            this.StopAllButton.Location = new System.Drawing.Point(210, 243);
            this.StopAllButton.Name = "StopAllButton";
            this.StopAllButton.Size = new System.Drawing.Size(75, 25);
            this.StopAllButton.TabIndex = 3;
            this.StopAllButton.Text = "Stop All";
            this.StopAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StopAllButton.UseVisualStyleBackColor = true;
            this.StopAllButton.Click += new System.EventHandler(this.StopAllButton_Click);
            // 
            // StartAllButton
            // 
            this.StartAllButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.start_small;
            this.StartAllButton.Location = new System.Drawing.Point(129, 243);
            this.StartAllButton.Name = "StartAllButton";
            this.StartAllButton.Size = new System.Drawing.Size(75, 25);
            this.StartAllButton.TabIndex = 2;
            this.StartAllButton.Text = "Start All";
            this.StartAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StartAllButton.UseVisualStyleBackColor = true;
            this.StartAllButton.Click += new System.EventHandler(this.StartAllButton_Click);
            // 
            // PhpStatusGroup
            // 
            this.PhpStatusGroup.Controls.Add(this.PhpMemoryValueLabel);
            this.PhpStatusGroup.Controls.Add(this.PhpMemoryLabel);
            this.PhpStatusGroup.Controls.Add(this.PhpStatusValueLabel);
            this.PhpStatusGroup.Controls.Add(this.PhpStatusLabel);
            this.PhpStatusGroup.Controls.Add(this.PhpStatusPicture);
            this.PhpStatusGroup.Controls.Add(this.StopPhpButton);
            this.PhpStatusGroup.Controls.Add(this.StartPhpButton);
            this.PhpStatusGroup.Location = new System.Drawing.Point(7, 111);
            this.PhpStatusGroup.Name = "PhpStatusGroup";
            this.PhpStatusGroup.Size = new System.Drawing.Size(287, 106);
            this.PhpStatusGroup.TabIndex = 1;
            this.PhpStatusGroup.TabStop = false;
            this.PhpStatusGroup.Text = "PHP FastCGI";
            // 
            // PhpMemoryValueLabel
            // 
            this.PhpMemoryValueLabel.AutoSize = true;
            this.PhpMemoryValueLabel.Location = new System.Drawing.Point(172, 44);
            this.PhpMemoryValueLabel.Name = "PhpMemoryValueLabel";
            this.PhpMemoryValueLabel.Size = new System.Drawing.Size(23, 13);
            this.PhpMemoryValueLabel.TabIndex = 7;
            this.PhpMemoryValueLabel.Text = "0 K";
            // 
            // PhpMemoryLabel
            // 
            this.PhpMemoryLabel.AutoSize = true;
            this.PhpMemoryLabel.Location = new System.Drawing.Point(119, 44);
            this.PhpMemoryLabel.Name = "PhpMemoryLabel";
            this.PhpMemoryLabel.Size = new System.Drawing.Size(47, 13);
            this.PhpMemoryLabel.TabIndex = 6;
            this.PhpMemoryLabel.Text = "Memory:";
            // 
            // PhpStatusValueLabel
            // 
            this.PhpStatusValueLabel.AutoSize = true;
            this.PhpStatusValueLabel.Location = new System.Drawing.Point(172, 23);
            this.PhpStatusValueLabel.Name = "PhpStatusValueLabel";
            this.PhpStatusValueLabel.Size = new System.Drawing.Size(47, 13);
            this.PhpStatusValueLabel.TabIndex = 5;
            this.PhpStatusValueLabel.Text = "Stopped";
            // 
            // PhpStatusLabel
            // 
            this.PhpStatusLabel.AutoSize = true;
            this.PhpStatusLabel.Location = new System.Drawing.Point(119, 23);
            this.PhpStatusLabel.Name = "PhpStatusLabel";
            this.PhpStatusLabel.Size = new System.Drawing.Size(40, 13);
            this.PhpStatusLabel.TabIndex = 4;
            this.PhpStatusLabel.Text = "Status:";
            // 
            // PhpStatusPicture
            // 
            this.PhpStatusPicture.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.stopped_large;
            this.PhpStatusPicture.Location = new System.Drawing.Point(15, 29);
            this.PhpStatusPicture.Name = "PhpStatusPicture";
            this.PhpStatusPicture.Size = new System.Drawing.Size(48, 48);
            this.PhpStatusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PhpStatusPicture.TabIndex = 3;
            this.PhpStatusPicture.TabStop = false;
            // 
            // StopPhpButton
            // 
            this.StopPhpButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.stop_small;
            this.StopPhpButton.Location = new System.Drawing.Point(203, 72);
            this.StopPhpButton.Name = "StopPhpButton";
            this.StopPhpButton.Size = new System.Drawing.Size(75, 25);
            this.StopPhpButton.TabIndex = 2;
            this.StopPhpButton.Text = "Stop";
            this.StopPhpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StopPhpButton.UseVisualStyleBackColor = true;
            this.StopPhpButton.Click += new System.EventHandler(this.StopPhpButton_Click);
            // 
            // StartPhpButton
            // 
            this.StartPhpButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.start_small;
            this.StartPhpButton.Location = new System.Drawing.Point(122, 72);
            this.StartPhpButton.Name = "StartPhpButton";
            this.StartPhpButton.Size = new System.Drawing.Size(75, 25);
            this.StartPhpButton.TabIndex = 1;
            this.StartPhpButton.Text = "Start";
            this.StartPhpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StartPhpButton.UseVisualStyleBackColor = true;
            this.StartPhpButton.Click += new System.EventHandler(this.StartPhpButton_Click);
            // 
            // NginxStatusGroup
            // 
            this.NginxStatusGroup.Controls.Add(this.NginxStatusValueLabel);
            this.NginxStatusGroup.Controls.Add(this.NginxStatusLabel);
            this.NginxStatusGroup.Controls.Add(this.NginxMemoryValueLabel);
            this.NginxStatusGroup.Controls.Add(this.NginxMemoryLabel);
            this.NginxStatusGroup.Controls.Add(this.NginxStatusPicture);
            this.NginxStatusGroup.Controls.Add(this.StopNginxButton);
            this.NginxStatusGroup.Controls.Add(this.StartNginxButton);
            this.NginxStatusGroup.Location = new System.Drawing.Point(6, 6);
            this.NginxStatusGroup.Name = "NginxStatusGroup";
            this.NginxStatusGroup.Size = new System.Drawing.Size(288, 99);
            this.NginxStatusGroup.TabIndex = 0;
            this.NginxStatusGroup.TabStop = false;
            this.NginxStatusGroup.Text = "nginx";
            // 
            // NginxStatusValueLabel
            // 
            this.NginxStatusValueLabel.AutoSize = true;
            this.NginxStatusValueLabel.Location = new System.Drawing.Point(173, 19);
            this.NginxStatusValueLabel.Name = "NginxStatusValueLabel";
            this.NginxStatusValueLabel.Size = new System.Drawing.Size(47, 13);
            this.NginxStatusValueLabel.TabIndex = 6;
            this.NginxStatusValueLabel.Text = "Stopped";
            // 
            // NginxStatusLabel
            // 
            this.NginxStatusLabel.AutoSize = true;
            this.NginxStatusLabel.Location = new System.Drawing.Point(120, 19);
            this.NginxStatusLabel.Name = "NginxStatusLabel";
            this.NginxStatusLabel.Size = new System.Drawing.Size(40, 13);
            this.NginxStatusLabel.TabIndex = 5;
            this.NginxStatusLabel.Text = "Status:";
            // 
            // NginxMemoryValueLabel
            // 
            this.NginxMemoryValueLabel.AutoSize = true;
            this.NginxMemoryValueLabel.Location = new System.Drawing.Point(173, 40);
            this.NginxMemoryValueLabel.Name = "NginxMemoryValueLabel";
            this.NginxMemoryValueLabel.Size = new System.Drawing.Size(23, 13);
            this.NginxMemoryValueLabel.TabIndex = 4;
            this.NginxMemoryValueLabel.Text = "0 K";
            // 
            // NginxMemoryLabel
            // 
            this.NginxMemoryLabel.AutoSize = true;
            this.NginxMemoryLabel.Location = new System.Drawing.Point(120, 40);
            this.NginxMemoryLabel.Name = "NginxMemoryLabel";
            this.NginxMemoryLabel.Size = new System.Drawing.Size(47, 13);
            this.NginxMemoryLabel.TabIndex = 3;
            this.NginxMemoryLabel.Text = "Memory:";
            // 
            // NginxStatusPicture
            // 
            this.NginxStatusPicture.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.stopped_large;
            this.NginxStatusPicture.Location = new System.Drawing.Point(15, 25);
            this.NginxStatusPicture.Name = "NginxStatusPicture";
            this.NginxStatusPicture.Size = new System.Drawing.Size(48, 48);
            this.NginxStatusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.NginxStatusPicture.TabIndex = 2;
            this.NginxStatusPicture.TabStop = false;
            // 
            // StopNginxButton
            // 
            this.StopNginxButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.stop_small;
            this.StopNginxButton.Location = new System.Drawing.Point(204, 65);
            this.StopNginxButton.Name = "StopNginxButton";
            this.StopNginxButton.Size = new System.Drawing.Size(75, 25);
            this.StopNginxButton.TabIndex = 1;
            this.StopNginxButton.Text = "Stop";
            this.StopNginxButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StopNginxButton.UseVisualStyleBackColor = true;
            this.StopNginxButton.Click += new System.EventHandler(this.StopNginxButton_Click);
            // 
            // StartNginxButton
            // 
            this.StartNginxButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.start_small;
            this.StartNginxButton.Location = new System.Drawing.Point(123, 65);
            this.StartNginxButton.Name = "StartNginxButton";
            this.StartNginxButton.Size = new System.Drawing.Size(75, 25);
            this.StartNginxButton.TabIndex = 0;
            this.StartNginxButton.Text = "Start";
            this.StartNginxButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StartNginxButton.UseVisualStyleBackColor = true;
            this.StartNginxButton.Click += new System.EventHandler(this.StartNginxButton_Click);
            // 
            // SettingsTabPage
            // 
            this.SettingsTabPage.Controls.Add(this.SaveSettingsButton);
            this.SettingsTabPage.Controls.Add(this.NginxSettingsGroup);
            this.SettingsTabPage.Controls.Add(this.PhpSettingsGroup);
            this.SettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.SettingsTabPage.Name = "SettingsTabPage";
            this.SettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SettingsTabPage.Size = new System.Drawing.Size(302, 274);
            this.SettingsTabPage.TabIndex = 1;
            this.SettingsTabPage.Text = "Settings";
            this.SettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // SaveSettingsButton
            // 
            this.SaveSettingsButton.Image = global::DRAVOLIN.Dev.WELPressed.Properties.Resources.start_small;
            this.SaveSettingsButton.Location = new System.Drawing.Point(207, 243);
            this.SaveSettingsButton.Name = "SaveSettingsButton";
            this.SaveSettingsButton.Size = new System.Drawing.Size(75, 25);
            this.SaveSettingsButton.TabIndex = 2;
            this.SaveSettingsButton.Text = "&Save";
            this.SaveSettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveSettingsButton.UseVisualStyleBackColor = true;
            this.SaveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
            // 
            // NginxSettingsGroup
            // 
            this.NginxSettingsGroup.Controls.Add(this.NginxBrowseButton);
            this.NginxSettingsGroup.Controls.Add(this.NginxPathText);
            this.NginxSettingsGroup.Controls.Add(this.NginxPathLabel);
            this.NginxSettingsGroup.Location = new System.Drawing.Point(6, 6);
            this.NginxSettingsGroup.Name = "NginxSettingsGroup";
            this.NginxSettingsGroup.Size = new System.Drawing.Size(288, 77);
            this.NginxSettingsGroup.TabIndex = 1;
            this.NginxSettingsGroup.TabStop = false;
            this.NginxSettingsGroup.Text = "nginx";
            // 
            // NginxBrowseButton
            // 
            this.NginxBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("NginxBrowseButton.Image")));
            this.NginxBrowseButton.Location = new System.Drawing.Point(201, 34);
            this.NginxBrowseButton.Name = "NginxBrowseButton";
            this.NginxBrowseButton.Size = new System.Drawing.Size(75, 25);
            this.NginxBrowseButton.TabIndex = 2;
            this.NginxBrowseButton.Text = "Browse";
            this.NginxBrowseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NginxBrowseButton.UseVisualStyleBackColor = true;
            this.NginxBrowseButton.Click += new System.EventHandler(this.NginxBrowseButton_Click);
            // 
            // NginxPathText
            // 
            this.NginxPathText.BackColor = System.Drawing.SystemColors.Window;
            this.NginxPathText.Location = new System.Drawing.Point(9, 37);
            this.NginxPathText.Name = "NginxPathText";
            this.NginxPathText.ReadOnly = true;
            this.NginxPathText.Size = new System.Drawing.Size(186, 20);
            this.NginxPathText.TabIndex = 1;
            // 
            // NginxPathLabel
            // 
            this.NginxPathLabel.AutoSize = true;
            this.NginxPathLabel.Location = new System.Drawing.Point(9, 20);
            this.NginxPathLabel.Name = "NginxPathLabel";
            this.NginxPathLabel.Size = new System.Drawing.Size(69, 13);
            this.NginxPathLabel.TabIndex = 0;
            this.NginxPathLabel.Text = "Path to nginx";
            // 
            // PhpSettingsGroup
            // 
            this.PhpSettingsGroup.Controls.Add(this.PhpPortText);
            this.PhpSettingsGroup.Controls.Add(this.PhpPortLabel);
            this.PhpSettingsGroup.Controls.Add(this.PhpBrowseButton);
            this.PhpSettingsGroup.Controls.Add(this.PhpPathText);
            this.PhpSettingsGroup.Controls.Add(this.PhpPathLabel);
            this.PhpSettingsGroup.Location = new System.Drawing.Point(6, 91);
            this.PhpSettingsGroup.Name = "PhpSettingsGroup";
            this.PhpSettingsGroup.Size = new System.Drawing.Size(288, 127);
            this.PhpSettingsGroup.TabIndex = 0;
            this.PhpSettingsGroup.TabStop = false;
            this.PhpSettingsGroup.Text = "PHP FastCGI";
            // 
            // PhpPortText
            // 
            this.PhpPortText.Location = new System.Drawing.Point(9, 91);
            this.PhpPortText.Name = "PhpPortText";
            this.PhpPortText.Size = new System.Drawing.Size(92, 20);
            this.PhpPortText.TabIndex = 4;
            this.PhpPortText.Text = "9000";
            // 
            // PhpPortLabel
            // 
            this.PhpPortLabel.AutoSize = true;
            this.PhpPortLabel.Location = new System.Drawing.Point(9, 75);
            this.PhpPortLabel.Name = "PhpPortLabel";
            this.PhpPortLabel.Size = new System.Drawing.Size(26, 13);
            this.PhpPortLabel.TabIndex = 3;
            this.PhpPortLabel.Text = "Port";
            // 
            // PhpBrowseButton
            // 
            this.PhpBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("PhpBrowseButton.Image")));
            this.PhpBrowseButton.Location = new System.Drawing.Point(201, 34);
            this.PhpBrowseButton.Name = "PhpBrowseButton";
            this.PhpBrowseButton.Size = new System.Drawing.Size(75, 25);
            this.PhpBrowseButton.TabIndex = 2;
            this.PhpBrowseButton.Text = "Browse";
            this.PhpBrowseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PhpBrowseButton.UseVisualStyleBackColor = true;
            this.PhpBrowseButton.Click += new System.EventHandler(this.PhpBrowseButton_Click);
            // 
            // PhpPathText
            // 
            this.PhpPathText.BackColor = System.Drawing.SystemColors.Window;
            this.PhpPathText.Location = new System.Drawing.Point(9, 37);
            this.PhpPathText.Name = "PhpPathText";
            this.PhpPathText.ReadOnly = true;
            this.PhpPathText.Size = new System.Drawing.Size(186, 20);
            this.PhpPathText.TabIndex = 1;
            // 
            // PhpPathLabel
            // 
            this.PhpPathLabel.AutoSize = true;
            this.PhpPathLabel.Location = new System.Drawing.Point(9, 20);
            this.PhpPathLabel.Name = "PhpPathLabel";
            this.PhpPathLabel.Size = new System.Drawing.Size(79, 13);
            this.PhpPathLabel.TabIndex = 0;
            this.PhpPathLabel.Text = "Path to php-cgi";
            // 
            // AboutTabPage
            // 
            this.AboutTabPage.Controls.Add(this.LicenseText);
            this.AboutTabPage.Controls.Add(this.ApplicationLink);
            this.AboutTabPage.Controls.Add(this.CopyrightLabel);
            this.AboutTabPage.Controls.Add(this.ApplicationVersionLabel);
            this.AboutTabPage.Controls.Add(this.ApplicationNameLabel);
            this.AboutTabPage.Controls.Add(this.ApplicationIconPicture);
            this.AboutTabPage.Location = new System.Drawing.Point(4, 22);
            this.AboutTabPage.Name = "AboutTabPage";
            this.AboutTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AboutTabPage.Size = new System.Drawing.Size(302, 274);
            this.AboutTabPage.TabIndex = 2;
            this.AboutTabPage.Text = "About";
            this.AboutTabPage.UseVisualStyleBackColor = true;
            // 
            // LicenseText
            // 
            this.LicenseText.BackColor = System.Drawing.SystemColors.Window;
            this.LicenseText.Location = new System.Drawing.Point(12, 102);
            this.LicenseText.Multiline = true;
            this.LicenseText.Name = "LicenseText";
            this.LicenseText.ReadOnly = true;
            this.LicenseText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LicenseText.Size = new System.Drawing.Size(278, 160);
            this.LicenseText.TabIndex = 5;
            this.LicenseText.Text = resources.GetString("LicenseText.Text");
            // 
            // ApplicationLink
            // 
            this.ApplicationLink.AutoSize = true;
            this.ApplicationLink.Location = new System.Drawing.Point(72, 75);
            this.ApplicationLink.Name = "ApplicationLink";
            this.ApplicationLink.Size = new System.Drawing.Size(173, 13);
            this.ApplicationLink.TabIndex = 4;
            this.ApplicationLink.TabStop = true;
            this.ApplicationLink.Text = "http://www.welpressed.example/";
            this.ApplicationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ApplicationLink_LinkClicked);
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.Location = new System.Drawing.Point(72, 58);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new System.Drawing.Size(177, 13);
            this.CopyrightLabel.TabIndex = 3;
            this.CopyrightLabel.Text = "Copyright © 2010 Alex Sample. ";
            // 
            // ApplicationVersionLabel
            // 
            this.ApplicationVersionLabel.AutoSize = true;
            this.ApplicationVersionLabel.Location = new System.Drawing.Point(72, 32);
            this.ApplicationVersionLabel.Name = "ApplicationVersionLabel";
            this.ApplicationVersionLabel.Size = new System.Drawing.Size(45, 13);
            this.ApplicationVersionLabel.TabIndex = 2;
            this.ApplicationVersionLabel.Text = "Version:";
            // 
            // ApplicationNameLabel
            // 
            this.ApplicationNameLabel.AutoSize = true;
            this.ApplicationNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationNameLabel.Location = new System.Drawing.Point(72, 12);
            this.ApplicationNameLabel.Name = "ApplicationNameLabel";
            this.ApplicationNameLabel.Size = new System.Drawing.Size(98, 16);
            this.ApplicationNameLabel.TabIndex = 1;
            this.ApplicationNameLabel.Text = "WELPressed";
            // 
            // ApplicationIconPicture
            // 
            this.ApplicationIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("ApplicationIconPicture.Image")));
            this.ApplicationIconPicture.Location = new System.Drawing.Point(12, 12);
            this.ApplicationIconPicture.Name = "ApplicationIconPicture";
            this.ApplicationIconPicture.Size = new System.Drawing.Size(48, 48);
            this.ApplicationIconPicture.TabIndex = 0;
            this.ApplicationIconPicture.TabStop = false;
            // 
            // PhpOpenDialog
            // 
            this.PhpOpenDialog.DefaultExt = "exe";
            this.PhpOpenDialog.FileName = "php-cgi.exe";
            this.PhpOpenDialog.Filter = "PHP FastCGI|php-cgi.exe";
            // 
            // NginxOpenDialog
            // 
            this.NginxOpenDialog.DefaultExt = "exe";
            this.NginxOpenDialog.FileName = "nginx.exe";
            this.NginxOpenDialog.Filter = "nginx|nginx.exe";
            // 
            // StatusRefreshTimer
            // 
            this.StatusRefreshTimer.Interval = 5000;
            this.StatusRefreshTimer.Tick += new System.EventHandler(this.StatusRefreshTimer_Tick);
            // 
            // DefaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 324);
            this.Controls.Add(this.MainTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DefaultForm";
            this.Text = "WELPressed";
            this.Load += new System.EventHandler(this.DefaultForm_Load);
            this.MainTabControl.ResumeLayout(false);
            this.HomeTabPage.ResumeLayout(false);
            this.PhpStatusGroup.ResumeLayout(false);
            this.PhpStatusGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhpStatusPicture)).EndInit();
            this.NginxStatusGroup.ResumeLayout(false);
            this.NginxStatusGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NginxStatusPicture)).EndInit();
            this.SettingsTabPage.ResumeLayout(false);
            this.NginxSettingsGroup.ResumeLayout(false);
            this.NginxSettingsGroup.PerformLayout();
            this.PhpSettingsGroup.ResumeLayout(false);
            this.PhpSettingsGroup.PerformLayout();
            this.AboutTabPage.ResumeLayout(false);
            this.AboutTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationIconPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage HomeTabPage;
        private System.Windows.Forms.TabPage SettingsTabPage;
        private System.Windows.Forms.GroupBox NginxSettingsGroup;
        private System.Windows.Forms.GroupBox PhpSettingsGroup;
        private System.Windows.Forms.Button NginxBrowseButton;
        private System.Windows.Forms.TextBox NginxPathText;
        private System.Windows.Forms.Label NginxPathLabel;
        private System.Windows.Forms.TextBox PhpPortText;
        private System.Windows.Forms.Label PhpPortLabel;
        private System.Windows.Forms.Button PhpBrowseButton;
        private System.Windows.Forms.TextBox PhpPathText;
        private System.Windows.Forms.Label PhpPathLabel;
        private System.Windows.Forms.Button SaveSettingsButton;
        private System.Windows.Forms.OpenFileDialog PhpOpenDialog;
        private System.Windows.Forms.OpenFileDialog NginxOpenDialog;
        private System.Windows.Forms.GroupBox PhpStatusGroup;
        private System.Windows.Forms.GroupBox NginxStatusGroup;
        private System.Windows.Forms.Button StartNginxButton;
        private System.Windows.Forms.Button StartAllButton;
        private System.Windows.Forms.Button StartPhpButton;
        private System.Windows.Forms.Button StopAllButton;
        private System.Windows.Forms.Button StopPhpButton;
        private System.Windows.Forms.Button StopNginxButton;
        private System.Windows.Forms.PictureBox PhpStatusPicture;
        private System.Windows.Forms.PictureBox NginxStatusPicture;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Label NginxMemoryValueLabel;
        private System.Windows.Forms.Label NginxMemoryLabel;
        private System.Windows.Forms.Label PhpMemoryValueLabel;
        private System.Windows.Forms.Label PhpMemoryLabel;
        private System.Windows.Forms.Label PhpStatusValueLabel;
        private System.Windows.Forms.Label PhpStatusLabel;
        private System.Windows.Forms.Label NginxStatusValueLabel;
        private System.Windows.Forms.Label NginxStatusLabel;
        private System.Windows.Forms.Timer StatusRefreshTimer;
        private System.Windows.Forms.TabPage AboutTabPage;
        private System.Windows.Forms.PictureBox ApplicationIconPicture;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.Label ApplicationVersionLabel;
        private System.Windows.Forms.Label ApplicationNameLabel;
        private System.Windows.Forms.LinkLabel ApplicationLink;
        private System.Windows.Forms.TextBox LicenseText;
    }
}
