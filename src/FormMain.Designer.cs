namespace DownloadToolGUI
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panelBar = new System.Windows.Forms.Panel();
            this.buttonFiles = new System.Windows.Forms.Button();
            this.buttonCommSetup = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonExtras = new System.Windows.Forms.Button();
            this.buttonConsole = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.panelPages = new System.Windows.Forms.Panel();
            this.ucFiles = new DownloadToolGUI.UCFiles();
            this.ucCommSetup = new DownloadToolGUI.UCCommSetup();
            this.ucSettings = new DownloadToolGUI.UCSettings();
            this.ucExtras = new DownloadToolGUI.UCExtras();
            this.ucConsole = new DownloadToolGUI.UCConsole(this);
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panelBar.SuspendLayout();
            this.panelPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxTitle);
            this.panelTitle.Controls.Add(this.pictureBoxLogo);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(734, 59);
            this.panelTitle.TabIndex = 0;
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxTitle.Image = global::DownloadToolGUI.Properties.Resources.ToolTitle;
            this.pictureBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(300, 59);
            this.pictureBoxTitle.TabIndex = 0;
            this.pictureBoxTitle.TabStop = false;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxLogo.Image = global::DownloadToolGUI.Properties.Resources.IntelLogoMinimum;
            this.pictureBoxLogo.Location = new System.Drawing.Point(648, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(86, 59);
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            // 
            // panelBar
            // 
            this.panelBar.Controls.Add(this.buttonFiles);
            this.panelBar.Controls.Add(this.buttonCommSetup);
            this.panelBar.Controls.Add(this.buttonSettings);
            this.panelBar.Controls.Add(this.buttonExtras);
            this.panelBar.Controls.Add(this.buttonConsole);
            this.panelBar.Controls.Add(this.buttonAbout);
            this.panelBar.Controls.Add(this.buttonDownload);
            this.panelBar.Controls.Add(this.buttonStop);
            this.panelBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBar.Location = new System.Drawing.Point(0, 59);
            this.panelBar.Name = "panelBar";
            this.panelBar.Size = new System.Drawing.Size(734, 44);
            this.panelBar.TabIndex = 1;
            // 
            // buttonFiles
            // 
            this.buttonFiles.Image = global::DownloadToolGUI.Properties.Resources.filesBarIcon;
            this.buttonFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiles.Location = new System.Drawing.Point(4, 6);
            this.buttonFiles.Name = "buttonFiles";
            this.buttonFiles.Size = new System.Drawing.Size(70, 32);
            this.buttonFiles.TabIndex = 0;
            this.buttonFiles.Text = "Files";
            this.buttonFiles.UseVisualStyleBackColor = true;
            this.buttonFiles.Click += new System.EventHandler(this.buttonFiles_Click);
            // 
            // buttonCommSetup
            // 
            this.buttonCommSetup.Image = global::DownloadToolGUI.Properties.Resources.communicationBarIcon;
            this.buttonCommSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCommSetup.Location = new System.Drawing.Point(78, 6);
            this.buttonCommSetup.Name = "buttonCommSetup";
            this.buttonCommSetup.Size = new System.Drawing.Size(150, 32);
            this.buttonCommSetup.TabIndex = 1;
            this.buttonCommSetup.Text = "Communication";
            this.buttonCommSetup.UseVisualStyleBackColor = true;
            this.buttonCommSetup.Click += new System.EventHandler(this.buttonCommSetup_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Image = global::DownloadToolGUI.Properties.Resources.settingsBarIcon;
            this.buttonSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSettings.Location = new System.Drawing.Point(232, 6);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(90, 32);
            this.buttonSettings.TabIndex = 2;
            this.buttonSettings.Text = "Settings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonExtras
            // 
            this.buttonExtras.Image = global::DownloadToolGUI.Properties.Resources.extras;
            this.buttonExtras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtras.Location = new System.Drawing.Point(326, 6);
            this.buttonExtras.Name = "buttonExtras";
            this.buttonExtras.Size = new System.Drawing.Size(76, 32);
            this.buttonExtras.TabIndex = 3;
            this.buttonExtras.Text = "Extras";
            this.buttonExtras.UseVisualStyleBackColor = true;
            this.buttonExtras.Click += new System.EventHandler(this.buttonExtras_Click);
            // 
            // buttonConsole
            // 
            this.buttonConsole.Image = global::DownloadToolGUI.Properties.Resources.consoleBarIcon;
            this.buttonConsole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConsole.Location = new System.Drawing.Point(406, 6);
            this.buttonConsole.Name = "buttonConsole";
            this.buttonConsole.Size = new System.Drawing.Size(86, 32);
            this.buttonConsole.TabIndex = 4;
            this.buttonConsole.Text = "Console";
            this.buttonConsole.UseVisualStyleBackColor = true;
            this.buttonConsole.Click += new System.EventHandler(this.buttonConsole_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Image = global::DownloadToolGUI.Properties.Resources.progIcon;
            this.buttonAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAbout.Location = new System.Drawing.Point(496, 6);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(34, 32);
            this.buttonAbout.TabIndex = 5;
            this.buttonAbout.Text = "?";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonDownload
            // 
            this.buttonDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDownload.Image = global::DownloadToolGUI.Properties.Resources.download_20b;
            this.buttonDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDownload.Location = new System.Drawing.Point(538, 6);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(110, 32);
            this.buttonDownload.TabIndex = 6;
            this.buttonDownload.Text = "Download";
            this.buttonDownload.UseVisualStyleBackColor = true;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStop.Enabled = false;
            this.buttonStop.Image = global::DownloadToolGUI.Properties.Resources.cancel_20b;
            this.buttonStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStop.Location = new System.Drawing.Point(652, 6);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(76, 32);
            this.buttonStop.TabIndex = 7;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // panelPages
            // 
            this.panelPages.Controls.Add(this.ucFiles);
            this.panelPages.Controls.Add(this.ucCommSetup);
            this.panelPages.Controls.Add(this.ucSettings);
            this.panelPages.Controls.Add(this.ucExtras);
            this.panelPages.Controls.Add(this.ucConsole);
            this.panelPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPages.Location = new System.Drawing.Point(0, 103);
            this.panelPages.Name = "panelPages";
            this.panelPages.Size = new System.Drawing.Size(734, 605);
            this.panelPages.TabIndex = 2;
            // 
            // ucFiles
            // 
            this.ucFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiles.Name = "ucFiles";
            this.ucFiles.TabIndex = 0;
            // 
            // ucCommSetup
            // 
            this.ucCommSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCommSetup.Name = "ucCommSetup";
            this.ucCommSetup.TabIndex = 1;
            this.ucCommSetup.Visible = false;
            // 
            // ucSettings
            // 
            this.ucSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSettings.Name = "ucSettings";
            this.ucSettings.TabIndex = 2;
            this.ucSettings.Visible = false;
            // 
            // ucExtras
            // 
            this.ucExtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExtras.Name = "ucExtras";
            this.ucExtras.TabIndex = 3;
            this.ucExtras.Visible = false;
            // 
            // ucConsole
            // 
            this.ucConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucConsole.Name = "ucConsole";
            this.ucConsole.TabIndex = 4;
            this.ucConsole.Visible = false;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 708);
            this.Controls.Add(this.panelPages);
            this.Controls.Add(this.panelBar);
            this.Controls.Add(this.panelTitle);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DownloadToolGUI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panelBar.ResumeLayout(false);
            this.panelPages.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureBoxTitle;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Panel panelBar;
        private System.Windows.Forms.Button buttonFiles;
        private System.Windows.Forms.Button buttonCommSetup;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Button buttonExtras;
        private System.Windows.Forms.Button buttonConsole;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonDownload;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Panel panelPages;
        private DownloadToolGUI.UCFiles ucFiles;
        private DownloadToolGUI.UCCommSetup ucCommSetup;
        private DownloadToolGUI.UCSettings ucSettings;
        private DownloadToolGUI.UCExtras ucExtras;
        private DownloadToolGUI.UCConsole ucConsole;
    }
}
