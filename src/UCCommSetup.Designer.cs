namespace DownloadToolGUI
{
    partial class UCCommSetup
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
            this.groupBoxCommType = new System.Windows.Forms.GroupBox();
            this.comboBoxCommunicationType = new System.Windows.Forms.ComboBox();
            this.groupBoxPort = new System.Windows.Forms.GroupBox();
            this.comboBoxCOM = new System.Windows.Forms.ComboBox();
            this.groupBoxBaudRate = new System.Windows.Forms.GroupBox();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.groupBoxBootTimeOut = new System.Windows.Forms.GroupBox();
            this.textBoxBootTimeOut = new System.Windows.Forms.TextBox();
            this.groupBoxCommTimeOut = new System.Windows.Forms.GroupBox();
            this.textBoxCommTimeOut = new System.Windows.Forms.TextBox();
            this.groupBoxCommType.SuspendLayout();
            this.groupBoxPort.SuspendLayout();
            this.groupBoxBaudRate.SuspendLayout();
            this.groupBoxBootTimeOut.SuspendLayout();
            this.groupBoxCommTimeOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCommType
            // 
            this.groupBoxCommType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxCommType.Controls.Add(this.comboBoxCommunicationType);
            this.groupBoxCommType.Location = new System.Drawing.Point(4, 8);
            this.groupBoxCommType.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCommType.Name = "groupBoxCommType";
            this.groupBoxCommType.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCommType.Size = new System.Drawing.Size(267, 65);
            this.groupBoxCommType.TabIndex = 0;
            this.groupBoxCommType.TabStop = false;
            this.groupBoxCommType.Text = "Communication Type";
            // 
            // comboBoxCommunicationType
            // 
            this.comboBoxCommunicationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommunicationType.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.comboBoxCommunicationType.ForeColor = System.Drawing.Color.Black;
            this.comboBoxCommunicationType.FormattingEnabled = true;
            this.comboBoxCommunicationType.Location = new System.Drawing.Point(8, 25);
            this.comboBoxCommunicationType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxCommunicationType.Name = "comboBoxCommunicationType";
            this.comboBoxCommunicationType.Size = new System.Drawing.Size(251, 28);
            this.comboBoxCommunicationType.TabIndex = 0;
            this.comboBoxCommunicationType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunicationType_SelectedIndexChanged);
            // 
            // groupBoxPort
            // 
            this.groupBoxPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxPort.Controls.Add(this.comboBoxCOM);
            this.groupBoxPort.Location = new System.Drawing.Point(4, 82);
            this.groupBoxPort.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxPort.Name = "groupBoxPort";
            this.groupBoxPort.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxPort.Size = new System.Drawing.Size(267, 65);
            this.groupBoxPort.TabIndex = 1;
            this.groupBoxPort.TabStop = false;
            this.groupBoxPort.Text = "Port";
            // 
            // comboBoxCOM
            // 
            this.comboBoxCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCOM.ForeColor = System.Drawing.Color.Black;
            this.comboBoxCOM.FormattingEnabled = true;
            this.comboBoxCOM.Items.AddRange(new object[] {
            "FlashUSB Driver",
            "COM Port",
            "Generic USB"});
            this.comboBoxCOM.Location = new System.Drawing.Point(8, 25);
            this.comboBoxCOM.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxCOM.Name = "comboBoxCOM";
            this.comboBoxCOM.Size = new System.Drawing.Size(251, 27);
            this.comboBoxCOM.TabIndex = 0;
            this.comboBoxCOM.DropDown += new System.EventHandler(this.comboBoxCOM_DropDown);
            this.comboBoxCOM.SelectedIndexChanged += new System.EventHandler(this.comboBoxCOM_SelectedIndexChanged);
            // 
            // groupBoxBaudRate
            // 
            this.groupBoxBaudRate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxBaudRate.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxBaudRate.Location = new System.Drawing.Point(4, 156);
            this.groupBoxBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBaudRate.Name = "groupBoxBaudRate";
            this.groupBoxBaudRate.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBaudRate.Size = new System.Drawing.Size(267, 65);
            this.groupBoxBaudRate.TabIndex = 2;
            this.groupBoxBaudRate.TabStop = false;
            this.groupBoxBaudRate.Text = "Serial Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.ForeColor = System.Drawing.Color.Black;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "FlashUSB Driver",
            "COM Port",
            "Generic USB"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(8, 25);
            this.comboBoxBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(251, 27);
            this.comboBoxBaudRate.TabIndex = 0;
            this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
            // 
            // groupBoxBootTimeOut
            // 
            this.groupBoxBootTimeOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxBootTimeOut.Controls.Add(this.textBoxBootTimeOut);
            this.groupBoxBootTimeOut.Location = new System.Drawing.Point(4, 230);
            this.groupBoxBootTimeOut.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBootTimeOut.Name = "groupBoxBootTimeOut";
            this.groupBoxBootTimeOut.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBootTimeOut.Size = new System.Drawing.Size(267, 65);
            this.groupBoxBootTimeOut.TabIndex = 3;
            this.groupBoxBootTimeOut.TabStop = false;
            this.groupBoxBootTimeOut.Text = "Boot TimeOut [ms]";
            // 
            // textBoxBootTimeOut
            // 
            this.textBoxBootTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBootTimeOut.Location = new System.Drawing.Point(7, 31);
            this.textBoxBootTimeOut.Name = "textBoxBootTimeOut";
            this.textBoxBootTimeOut.Size = new System.Drawing.Size(251, 27);
            this.textBoxBootTimeOut.TabIndex = 0;
            // 
            // groupBoxCommTimeOut
            // 
            this.groupBoxCommTimeOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxCommTimeOut.Controls.Add(this.textBoxCommTimeOut);
            this.groupBoxCommTimeOut.Location = new System.Drawing.Point(4, 304);
            this.groupBoxCommTimeOut.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCommTimeOut.Name = "groupBoxCommTimeOut";
            this.groupBoxCommTimeOut.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCommTimeOut.Size = new System.Drawing.Size(267, 65);
            this.groupBoxCommTimeOut.TabIndex = 4;
            this.groupBoxCommTimeOut.TabStop = false;
            this.groupBoxCommTimeOut.Text = "Communication TimeOut [ms]";
            // 
            // textBoxCommTimeOut
            // 
            this.textBoxCommTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommTimeOut.Location = new System.Drawing.Point(7, 31);
            this.textBoxCommTimeOut.Name = "textBoxCommTimeOut";
            this.textBoxCommTimeOut.Size = new System.Drawing.Size(251, 27);
            this.textBoxCommTimeOut.TabIndex = 0;
            // 
            // UCCommSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxCommTimeOut);
            this.Controls.Add(this.groupBoxBootTimeOut);
            this.Controls.Add(this.groupBoxBaudRate);
            this.Controls.Add(this.groupBoxPort);
            this.Controls.Add(this.groupBoxCommType);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UCCommSetup";
            this.Size = new System.Drawing.Size(287, 377);
            this.groupBoxCommType.ResumeLayout(false);
            this.groupBoxPort.ResumeLayout(false);
            this.groupBoxBaudRate.ResumeLayout(false);
            this.groupBoxBootTimeOut.ResumeLayout(false);
            this.groupBoxBootTimeOut.PerformLayout();
            this.groupBoxCommTimeOut.ResumeLayout(false);
            this.groupBoxCommTimeOut.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCommType;
        private System.Windows.Forms.ComboBox comboBoxCommunicationType;
        private System.Windows.Forms.GroupBox groupBoxPort;
        private System.Windows.Forms.ComboBox comboBoxCOM;
        private System.Windows.Forms.GroupBox groupBoxBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.GroupBox groupBoxBootTimeOut;
        private System.Windows.Forms.TextBox textBoxBootTimeOut;
        private System.Windows.Forms.GroupBox groupBoxCommTimeOut;
        private System.Windows.Forms.TextBox textBoxCommTimeOut;
    }
}
