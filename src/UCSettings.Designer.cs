namespace DownloadToolGUI
{
    partial class UCSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox checkedListBoxBoolSettings;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.GroupBox groupBoxErase;
        private System.Windows.Forms.ComboBox comboBoxErase;
        private System.Windows.Forms.ContextMenuStrip contextMenuSettings;
        private System.Windows.Forms.ToolStripMenuItem setAllToDefaultToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            this.checkedListBoxBoolSettings = new System.Windows.Forms.CheckedListBox();
            this.contextMenuSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAllToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTop = new System.Windows.Forms.Panel();
            this.groupBoxErase = new System.Windows.Forms.GroupBox();
            this.comboBoxErase = new System.Windows.Forms.ComboBox();
            this.contextMenuSettings.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.groupBoxErase.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBoxBoolSettings
            // 
            this.checkedListBoxBoolSettings.BackColor = System.Drawing.Color.White;
            this.checkedListBoxBoolSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBoxBoolSettings.CheckOnClick = true;
            this.checkedListBoxBoolSettings.ContextMenuStrip = this.contextMenuSettings;
            this.checkedListBoxBoolSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxBoolSettings.ForeColor = System.Drawing.Color.Black;
            this.checkedListBoxBoolSettings.FormattingEnabled = true;
            this.checkedListBoxBoolSettings.Location = new System.Drawing.Point(0, 57);
            this.checkedListBoxBoolSettings.Name = "checkedListBoxBoolSettings";
            this.checkedListBoxBoolSettings.Size = new System.Drawing.Size(879, 709);
            this.checkedListBoxBoolSettings.TabIndex = 14;
            this.checkedListBoxBoolSettings.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxBoolSettings_ItemCheck);
            // 
            // contextMenuSettings
            // 
            this.contextMenuSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAllToDefaultToolStripMenuItem});
            this.contextMenuSettings.Name = "contextMenuSettings";
            this.contextMenuSettings.Size = new System.Drawing.Size(163, 26);
            // 
            // setAllToDefaultToolStripMenuItem
            // 
            this.setAllToDefaultToolStripMenuItem.Name = "setAllToDefaultToolStripMenuItem";
            this.setAllToDefaultToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.setAllToDefaultToolStripMenuItem.Text = "Set All to Default";
            this.setAllToDefaultToolStripMenuItem.Click += new System.EventHandler(this.setAllToDefaultToolStripMenuItem_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.groupBoxErase);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(879, 57);
            this.panelTop.TabIndex = 15;
            // 
            // groupBoxErase
            // 
            this.groupBoxErase.Controls.Add(this.comboBoxErase);
            this.groupBoxErase.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxErase.Location = new System.Drawing.Point(0, 0);
            this.groupBoxErase.Name = "groupBoxErase";
            this.groupBoxErase.Size = new System.Drawing.Size(395, 57);
            this.groupBoxErase.TabIndex = 7;
            this.groupBoxErase.TabStop = false;
            this.groupBoxErase.Text = "Erase Settings";
            // 
            // comboBoxErase
            // 
            this.comboBoxErase.ContextMenuStrip = this.contextMenuSettings;
            this.comboBoxErase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxErase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxErase.FormattingEnabled = true;
            this.comboBoxErase.Location = new System.Drawing.Point(3, 23);
            this.comboBoxErase.Name = "comboBoxErase";
            this.comboBoxErase.Size = new System.Drawing.Size(389, 27);
            this.comboBoxErase.TabIndex = 6;
            this.comboBoxErase.SelectedIndexChanged += new System.EventHandler(this.comboBoxErase_SelectedIndexChanged);
            // 
            // UCSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.checkedListBoxBoolSettings);
            this.Controls.Add(this.panelTop);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UCSettings";
            this.Size = new System.Drawing.Size(879, 766);
            this.contextMenuSettings.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.groupBoxErase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
