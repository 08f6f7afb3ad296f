namespace DownloadToolGUI
{
    partial class UCFiles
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
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeaderFileNames = new System.Windows.Forms.ColumnHeader();
            this.contextMenuFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuFileRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSelectAllRows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuFileSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuUnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.openDialogDownloadFiles = new System.Windows.Forms.OpenFileDialog();
            this.panelDragDrop = new System.Windows.Forms.Panel();
            this.labelDragDrop = new System.Windows.Forms.Label();
            this.contextMenuFiles.SuspendLayout();
            this.panelDragDrop.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewFiles
            // 
            this.listViewFiles.AllowDrop = true;
            this.listViewFiles.BackColor = System.Drawing.Color.White;
            this.listViewFiles.CheckBoxes = true;
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFileNames});
            this.listViewFiles.ContextMenuStrip = this.contextMenuFiles;
            this.listViewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFiles.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.GridLines = true;
            this.listViewFiles.Location = new System.Drawing.Point(0, 0);
            this.listViewFiles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(1045, 879);
            this.listViewFiles.TabIndex = 0;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewFiles_ItemCheck);
            this.listViewFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.UCFiles_DragDrop);
            this.listViewFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.UCFiles_DragEnter);
            this.listViewFiles.DragOver += new System.Windows.Forms.DragEventHandler(this.UCFiles_DragOver);
            // 
            // columnHeaderFileNames
            // 
            this.columnHeaderFileNames.Text = "FileNames";
            this.columnHeaderFileNames.Width = 1043;
            // 
            // contextMenuFiles
            // 
            this.contextMenuFiles.Font = new System.Drawing.Font("Tahoma", 11F);
            this.contextMenuFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuFileRemoveAll,
            this.toolStripMenuRemove,
            this.toolStripMenuSelectAllRows,
            this.toolStripSeparator1,
            this.toolStripMenuAddFiles,
            this.toolStripSeparator2,
            this.toolStripMenuFileSelectAll,
            this.toolStripMenuUnselectAll});
            this.contextMenuFiles.Name = "contextMenuFiles";
            this.contextMenuFiles.Size = new System.Drawing.Size(200, 148);
            // 
            // toolStripMenuFileRemoveAll
            // 
            this.toolStripMenuFileRemoveAll.Name = "toolStripMenuFileRemoveAll";
            this.toolStripMenuFileRemoveAll.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuFileRemoveAll.Text = "Remove All";
            this.toolStripMenuFileRemoveAll.Click += new System.EventHandler(this.toolStripMenuFileRemoveAll_Click);
            // 
            // toolStripMenuRemove
            // 
            this.toolStripMenuRemove.Name = "toolStripMenuRemove";
            this.toolStripMenuRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.toolStripMenuRemove.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuRemove.Text = "Remove";
            this.toolStripMenuRemove.Click += new System.EventHandler(this.toolStripMenuRemove_Click);
            // 
            // toolStripMenuSelectAllRows
            // 
            this.toolStripMenuSelectAllRows.Name = "toolStripMenuSelectAllRows";
            this.toolStripMenuSelectAllRows.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuSelectAllRows.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuSelectAllRows.Text = "Select All";
            this.toolStripMenuSelectAllRows.Click += new System.EventHandler(this.toolStripMenuSelectAllRows_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // toolStripMenuAddFiles
            // 
            this.toolStripMenuAddFiles.Name = "toolStripMenuAddFiles";
            this.toolStripMenuAddFiles.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.toolStripMenuAddFiles.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuAddFiles.Text = "Add File(s)...";
            this.toolStripMenuAddFiles.Click += new System.EventHandler(this.toolStripMenuAddFiles_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
            // 
            // toolStripMenuFileSelectAll
            // 
            this.toolStripMenuFileSelectAll.Name = "toolStripMenuFileSelectAll";
            this.toolStripMenuFileSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuFileSelectAll.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuFileSelectAll.Text = "Check All";
            this.toolStripMenuFileSelectAll.Click += new System.EventHandler(this.toolStripMenuFileSelectAll_Click);
            // 
            // toolStripMenuUnselectAll
            // 
            this.toolStripMenuUnselectAll.Name = "toolStripMenuUnselectAll";
            this.toolStripMenuUnselectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuUnselectAll.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuUnselectAll.Text = "Uncheck All";
            this.toolStripMenuUnselectAll.Click += new System.EventHandler(this.toolStripMenuUnselectAll_Click);
            // 
            // openDialogDownloadFiles
            // 
            this.openDialogDownloadFiles.Filter = "Downloadable File (*.fls;*.flb;*.eep;*.dsp;*.dfat;*.dffs;*.cust;*.ffc)|*.fls;*.flb;*.eep;*.dsp;*.dfat;*.dffs;*.cust;*.ffc|Any File (*.*)|*.*";
            this.openDialogDownloadFiles.Multiselect = true;
            this.openDialogDownloadFiles.Title = "Open Downloadable Files";
            // 
            // panelDragDrop
            // 
            this.panelDragDrop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panelDragDrop.Controls.Add(this.labelDragDrop);
            this.panelDragDrop.Location = new System.Drawing.Point(235, 168);
            this.panelDragDrop.Name = "panelDragDrop";
            this.panelDragDrop.Size = new System.Drawing.Size(431, 102);
            this.panelDragDrop.TabIndex = 2;
            this.panelDragDrop.Visible = false;
            // 
            // labelDragDrop
            // 
            this.labelDragDrop.ContextMenuStrip = this.contextMenuFiles;
            this.labelDragDrop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDragDrop.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.labelDragDrop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.labelDragDrop.Location = new System.Drawing.Point(0, 0);
            this.labelDragDrop.Name = "labelDragDrop";
            this.labelDragDrop.Size = new System.Drawing.Size(431, 102);
            this.labelDragDrop.TabIndex = 2;
            this.labelDragDrop.Text = "(Drag'n'drop files or right-click)";
            this.labelDragDrop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCFiles
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelDragDrop);
            this.Controls.Add(this.listViewFiles);
            this.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UCFiles";
            this.Size = new System.Drawing.Size(1045, 879);
            this.Load += new System.EventHandler(this.UCFiles_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.UCFiles_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.UCFiles_DragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.UCFiles_DragOver);
            this.Resize += new System.EventHandler(this.UCFiles_Resize);
            this.contextMenuFiles.ResumeLayout(false);
            this.panelDragDrop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.ColumnHeader columnHeaderFileNames;
        private System.Windows.Forms.ContextMenuStrip contextMenuFiles;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFileRemoveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuAddFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFileSelectAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuUnselectAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRemove;
        private System.Windows.Forms.OpenFileDialog openDialogDownloadFiles;
        private System.Windows.Forms.Panel panelDragDrop;
        private System.Windows.Forms.Label labelDragDrop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSelectAllRows;
    }
}
