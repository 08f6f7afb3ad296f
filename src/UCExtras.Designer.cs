namespace DownloadToolGUI
{
    partial class UCExtras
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxExtraArgs = new System.Windows.Forms.GroupBox();
            this.textBoxAdditionalArgs = new System.Windows.Forms.TextBox();
            this.groupBoxNVM = new System.Windows.Forms.GroupBox();
            this.labelNVMInfo = new System.Windows.Forms.Label();
            this.checkBoxNVM = new System.Windows.Forms.CheckBox();
            this.groupBoxCOMPort = new System.Windows.Forms.GroupBox();
            this.comboBoxATPort = new System.Windows.Forms.ComboBox();
            this.groupBoxATFileName = new System.Windows.Forms.GroupBox();
            this.buttonBrowseATFile = new System.Windows.Forms.Button();
            this.textBoxATFile = new System.Windows.Forms.TextBox();
            this.openFileDialogATFile = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxExtraArgs.SuspendLayout();
            this.groupBoxNVM.SuspendLayout();
            this.groupBoxCOMPort.SuspendLayout();
            this.groupBoxATFileName.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxExtraArgs
            // 
            this.groupBoxExtraArgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExtraArgs.Controls.Add(this.textBoxAdditionalArgs);
            this.groupBoxExtraArgs.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBoxExtraArgs.Location = new System.Drawing.Point(4, 222);
            this.groupBoxExtraArgs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxExtraArgs.Name = "groupBoxExtraArgs";
            this.groupBoxExtraArgs.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxExtraArgs.Size = new System.Drawing.Size(695, 59);
            this.groupBoxExtraArgs.TabIndex = 0;
            this.groupBoxExtraArgs.TabStop = false;
            this.groupBoxExtraArgs.Text = "Additional Command Line Arguments";
            // 
            // textBoxAdditionalArgs
            // 
            this.textBoxAdditionalArgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdditionalArgs.Location = new System.Drawing.Point(9, 24);
            this.textBoxAdditionalArgs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxAdditionalArgs.Name = "textBoxAdditionalArgs";
            this.textBoxAdditionalArgs.Size = new System.Drawing.Size(676, 27);
            this.textBoxAdditionalArgs.TabIndex = 0;
            this.textBoxAdditionalArgs.Leave += new System.EventHandler(this.textBoxAdditionalArgs_Leave);
            // 
            // groupBoxNVM
            // 
            this.groupBoxNVM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNVM.Controls.Add(this.labelNVMInfo);
            this.groupBoxNVM.Controls.Add(this.checkBoxNVM);
            this.groupBoxNVM.Controls.Add(this.groupBoxCOMPort);
            this.groupBoxNVM.Controls.Add(this.groupBoxATFileName);
            this.groupBoxNVM.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBoxNVM.Location = new System.Drawing.Point(9, 3);
            this.groupBoxNVM.Name = "groupBoxNVM";
            this.groupBoxNVM.Size = new System.Drawing.Size(691, 197);
            this.groupBoxNVM.TabIndex = 1;
            this.groupBoxNVM.TabStop = false;
            this.groupBoxNVM.Text = "NVM Download";
            // 
            // labelNVMInfo
            // 
            this.labelNVMInfo.AutoSize = true;
            this.labelNVMInfo.Location = new System.Drawing.Point(202, 149);
            this.labelNVMInfo.Name = "labelNVMInfo";
            this.labelNVMInfo.Size = new System.Drawing.Size(327, 19);
            this.labelNVMInfo.TabIndex = 3;
            this.labelNVMInfo.Text = "(This port is the same as used in PhoneTool)";
            // 
            // checkBoxNVM
            // 
            this.checkBoxNVM.AutoSize = true;
            this.checkBoxNVM.Location = new System.Drawing.Point(18, 25);
            this.checkBoxNVM.Name = "checkBoxNVM";
            this.checkBoxNVM.Size = new System.Drawing.Size(213, 22);
            this.checkBoxNVM.TabIndex = 2;
            this.checkBoxNVM.Text = "Enable NVM Download";
            this.checkBoxNVM.UseVisualStyleBackColor = true;
            this.checkBoxNVM.Click += new System.EventHandler(this.checkBoxNVM_Click);
            // 
            // groupBoxCOMPort
            // 
            this.groupBoxCOMPort.Controls.Add(this.comboBoxATPort);
            this.groupBoxCOMPort.Location = new System.Drawing.Point(18, 122);
            this.groupBoxCOMPort.Name = "groupBoxCOMPort";
            this.groupBoxCOMPort.Size = new System.Drawing.Size(178, 60);
            this.groupBoxCOMPort.TabIndex = 1;
            this.groupBoxCOMPort.TabStop = false;
            this.groupBoxCOMPort.Text = "AT Port COM Port";
            // 
            // comboBoxATPort
            // 
            this.comboBoxATPort.FormattingEnabled = true;
            this.comboBoxATPort.Location = new System.Drawing.Point(8, 25);
            this.comboBoxATPort.Name = "comboBoxATPort";
            this.comboBoxATPort.Size = new System.Drawing.Size(160, 27);
            this.comboBoxATPort.TabIndex = 0;
            this.comboBoxATPort.DropDown += new System.EventHandler(this.comboBoxATPort_DropDown);
            this.comboBoxATPort.Leave += new System.EventHandler(this.comboBoxATPort_Leave);
            this.comboBoxATPort.TextChanged += new System.EventHandler(this.comboBoxATPort_TextChanged);
            // 
            // groupBoxATFileName
            // 
            this.groupBoxATFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxATFileName.Controls.Add(this.buttonBrowseATFile);
            this.groupBoxATFileName.Controls.Add(this.textBoxATFile);
            this.groupBoxATFileName.Location = new System.Drawing.Point(18, 63);
            this.groupBoxATFileName.Name = "groupBoxATFileName";
            this.groupBoxATFileName.Size = new System.Drawing.Size(654, 53);
            this.groupBoxATFileName.TabIndex = 0;
            this.groupBoxATFileName.TabStop = false;
            this.groupBoxATFileName.Text = "AT File Name";
            // 
            // buttonBrowseATFile
            // 
            this.buttonBrowseATFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseATFile.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.buttonBrowseATFile.Location = new System.Drawing.Point(609, 22);
            this.buttonBrowseATFile.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrowseATFile.Name = "buttonBrowseATFile";
            this.buttonBrowseATFile.Size = new System.Drawing.Size(37, 26);
            this.buttonBrowseATFile.TabIndex = 2;
            this.buttonBrowseATFile.Text = "...";
            this.buttonBrowseATFile.UseVisualStyleBackColor = true;
            this.buttonBrowseATFile.Click += new System.EventHandler(this.buttonBrowseATFile_Click);
            // 
            // textBoxATFile
            // 
            this.textBoxATFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxATFile.Location = new System.Drawing.Point(8, 22);
            this.textBoxATFile.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxATFile.Name = "textBoxATFile";
            this.textBoxATFile.Size = new System.Drawing.Size(594, 27);
            this.textBoxATFile.TabIndex = 1;
            this.textBoxATFile.TextChanged += new System.EventHandler(this.textBoxATFile_TextChanged);
            this.textBoxATFile.Leave += new System.EventHandler(this.textBoxATFile_Leave);
            // 
            // openFileDialogATFile
            // 
            this.openFileDialogATFile.Filter = "AT File (*.*) |*.*";
            this.openFileDialogATFile.Title = "Browse for an file with AT commands";
            // 
            // UCExtras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxNVM);
            this.Controls.Add(this.groupBoxExtraArgs);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UCExtras";
            this.Size = new System.Drawing.Size(700, 828);
            this.groupBoxExtraArgs.ResumeLayout(false);
            this.groupBoxExtraArgs.PerformLayout();
            this.groupBoxNVM.ResumeLayout(false);
            this.groupBoxNVM.PerformLayout();
            this.groupBoxCOMPort.ResumeLayout(false);
            this.groupBoxATFileName.ResumeLayout(false);
            this.groupBoxATFileName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxExtraArgs;
        private System.Windows.Forms.TextBox textBoxAdditionalArgs;
        private System.Windows.Forms.GroupBox groupBoxNVM;
        private System.Windows.Forms.GroupBox groupBoxCOMPort;
        private System.Windows.Forms.ComboBox comboBoxATPort;
        private System.Windows.Forms.GroupBox groupBoxATFileName;
        private System.Windows.Forms.Button buttonBrowseATFile;
        private System.Windows.Forms.TextBox textBoxATFile;
        private System.Windows.Forms.OpenFileDialog openFileDialogATFile;
        private System.Windows.Forms.Label labelNVMInfo;
        private System.Windows.Forms.CheckBox checkBoxNVM;
    }
}
