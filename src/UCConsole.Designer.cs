namespace DownloadToolGUI
{
    partial class UCConsole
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxConsole = new System.Windows.Forms.GroupBox();
            this.richTextBoxConsole = new System.Windows.Forms.RichTextBox();
            this.contextMenuConsole = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxCmdLine = new System.Windows.Forms.GroupBox();
            this.textBoxCommandLine = new System.Windows.Forms.TextBox();
            this.groupBoxProgress = new System.Windows.Forms.GroupBox();
            this.progressBarConsole = new System.Windows.Forms.ProgressBar();
            this.groupBoxConsole.SuspendLayout();
            this.contextMenuConsole.SuspendLayout();
            this.groupBoxCmdLine.SuspendLayout();
            this.groupBoxProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxConsole
            // 
            this.groupBoxConsole.Controls.Add(this.richTextBoxConsole);
            this.groupBoxConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxConsole.Location = new System.Drawing.Point(0, 60);
            this.groupBoxConsole.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxConsole.Name = "groupBoxConsole";
            this.groupBoxConsole.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxConsole.Size = new System.Drawing.Size(601, 403);
            this.groupBoxConsole.TabIndex = 0;
            this.groupBoxConsole.TabStop = false;
            this.groupBoxConsole.Text = "Output";
            // 
            // richTextBoxConsole
            // 
            this.richTextBoxConsole.ContextMenuStrip = this.contextMenuConsole;
            this.richTextBoxConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxConsole.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxConsole.HideSelection = false;
            this.richTextBoxConsole.Location = new System.Drawing.Point(4, 25);
            this.richTextBoxConsole.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.richTextBoxConsole.Name = "richTextBoxConsole";
            this.richTextBoxConsole.ReadOnly = true;
            this.richTextBoxConsole.Size = new System.Drawing.Size(593, 373);
            this.richTextBoxConsole.TabIndex = 0;
            this.richTextBoxConsole.Text = "";
            // 
            // contextMenuConsole
            // 
            this.contextMenuConsole.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyTextToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.contextMenuConsole.Name = "contextMenuConsole";
            this.contextMenuConsole.Size = new System.Drawing.Size(128, 48);
            // 
            // copyTextToolStripMenuItem
            // 
            this.copyTextToolStripMenuItem.Name = "copyTextToolStripMenuItem";
            this.copyTextToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.copyTextToolStripMenuItem.Text = "Copy Text";
            this.copyTextToolStripMenuItem.Click += new System.EventHandler(this.copyTextToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // groupBoxCmdLine
            // 
            this.groupBoxCmdLine.Controls.Add(this.textBoxCommandLine);
            this.groupBoxCmdLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCmdLine.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCmdLine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxCmdLine.Name = "groupBoxCmdLine";
            this.groupBoxCmdLine.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxCmdLine.Size = new System.Drawing.Size(601, 60);
            this.groupBoxCmdLine.TabIndex = 1;
            this.groupBoxCmdLine.TabStop = false;
            this.groupBoxCmdLine.Text = "Command Line";
            // 
            // textBoxCommandLine
            // 
            this.textBoxCommandLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCommandLine.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCommandLine.Location = new System.Drawing.Point(4, 25);
            this.textBoxCommandLine.Name = "textBoxCommandLine";
            this.textBoxCommandLine.ReadOnly = true;
            this.textBoxCommandLine.Size = new System.Drawing.Size(593, 26);
            this.textBoxCommandLine.TabIndex = 5;
            this.textBoxCommandLine.Text = "DownloadTool.exe -c USB1 c:\\flashtool\\files\\XMM7260_NAND.fls c:\\flashtool\\files\\XMM7260-USPC.fls";
            // 
            // groupBoxProgress
            // 
            this.groupBoxProgress.Controls.Add(this.progressBarConsole);
            this.groupBoxProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxProgress.Location = new System.Drawing.Point(0, 463);
            this.groupBoxProgress.Name = "groupBoxProgress";
            this.groupBoxProgress.Size = new System.Drawing.Size(601, 45);
            this.groupBoxProgress.TabIndex = 7;
            this.groupBoxProgress.TabStop = false;
            this.groupBoxProgress.Text = "Progress";
            // 
            // progressBarConsole
            // 
            this.progressBarConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarConsole.Location = new System.Drawing.Point(3, 23);
            this.progressBarConsole.Name = "progressBarConsole";
            this.progressBarConsole.Size = new System.Drawing.Size(595, 19);
            this.progressBarConsole.TabIndex = 0;
            // 
            // UCConsole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxConsole);
            this.Controls.Add(this.groupBoxCmdLine);
            this.Controls.Add(this.groupBoxProgress);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UCConsole";
            this.Size = new System.Drawing.Size(601, 508);
            this.groupBoxConsole.ResumeLayout(false);
            this.contextMenuConsole.ResumeLayout(false);
            this.groupBoxCmdLine.ResumeLayout(false);
            this.groupBoxCmdLine.PerformLayout();
            this.groupBoxProgress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxConsole;
        private System.Windows.Forms.RichTextBox richTextBoxConsole;
        private System.Windows.Forms.GroupBox groupBoxCmdLine;
        private System.Windows.Forms.TextBox textBoxCommandLine;
        private System.Windows.Forms.GroupBox groupBoxProgress;
        private System.Windows.Forms.ProgressBar progressBarConsole;
        private System.Windows.Forms.ContextMenuStrip contextMenuConsole;
        private System.Windows.Forms.ToolStripMenuItem copyTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
    }
}
