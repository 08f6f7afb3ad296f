/*
 * Shows the download files as a checked list view that mirrors the DlItems held by the shared
 * DownloadEngine instance. Each change, whether from dropped files, the open dialog, removal or
 * check-all, goes to the engine first, and then RefreshGUIFromModel rebuilds the whole list from
 * it. Only ticking a single box writes to the engine without a rebuild. When the list is empty, a
 * grey hint panel is shown and the resize handler keeps it centred over the list.
 */
#pragma warning disable 0168
#pragma warning disable 1591

using DownloadToolGUI.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DownloadToolGUI
{
    public partial class UCFiles : UserControl
    {
        DownloadEngine engine = DownloadEngine.Instance;

        public UCFiles()
        {
            InitializeComponent();
            RefreshGUIFromModel();
        }

        public void FocusFiles()
        {
            listViewFiles.Select();
            listViewFiles.Focus();
        }

        // --- Drag & Drop Handlers ---

        private void UCFiles_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
            if (e.Data != null)
            {
                // GetData returns null when the drop holds no file paths, so the method leaves
                // without touching the engine.
                string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                if (droppedFiles == null)
                {
                    return;
                }
                int addedCount = engine.AddFiles(new List<string>(droppedFiles));

                RefreshGUIFromModel();

                // AddFiles reports how many entries it took, and zero brings up a message after
                // the refresh.
                if (addedCount == 0)
                {
                    MessageBox.Show("No new valid items found. Nothing added.");
                }
            }
        }

        private void UCFiles_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void UCFiles_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        // --- GUI Sync ---

        private void RefreshGUIFromModel()
        {
            DlItems items = engine.GetDownloadItems();

            listViewFiles.BeginUpdate();
            // The list is rebuilt from scratch, so the checked state comes only from the engine,
            // and any row selection is lost on each refresh.
            listViewFiles.Items.Clear();

            for (int i = 0; i < items.Items.Count; i++)
            {
                ListViewItem item = new ListViewItem(items.Items[i].Filename);
                item.Checked = items.Items[i].Selected;
                listViewFiles.Items.Add(item);
            }

            listViewFiles.EndUpdate();

            // Show/Hide Drag Overlay
            if (listViewFiles.Items.Count == 0)
            {
                panelDragDrop.BringToFront();
                panelDragDrop.Visible = true;

                // Force layout recalculation now that it is visible
                UCFiles_Resize(this, new EventArgs());
            }
            else
            {
                panelDragDrop.SendToBack();
                panelDragDrop.Visible = false;
            }
        }

        // --- Event Handlers ---

        private void toolStripMenuFileRemoveAll_Click(object sender, EventArgs e)
        {
            engine.ClearFiles();
            RefreshGUIFromModel();
        }

        private void listViewFiles_Resize(object sender, EventArgs e)
        {
            columnHeaderFileNames.Width = listViewFiles.ClientSize.Width - 1;
            listViewFiles.Refresh();
        }

        public void BrowseForFiles()
        {
            DialogResult result = openDialogDownloadFiles.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The added count is not checked here, so a dialog pick that adds nothing shows no
                // message, unlike a drop.
                engine.AddFiles(new List<string>(openDialogDownloadFiles.FileNames));
                RefreshGUIFromModel();
            }
        }

        private void toolStripMenuAddFiles_Click(object sender, EventArgs e)
        {
            BrowseForFiles();
        }

        private void toolStripMenuFileSelectAll_Click(object sender, EventArgs e)
        {
            engine.SetAllFilesSelection(true);
            RefreshGUIFromModel();
        }

        private void toolStripMenuUnselectAll_Click(object sender, EventArgs e)
        {
            engine.SetAllFilesSelection(false);
            RefreshGUIFromModel();
        }

        private void toolStripMenuRemove_Click(object sender, EventArgs e)
        {
            bool changed = false;
            // Rows are matched to engine entries by their filename text. The list itself stays
            // unchanged until the single refresh at the end, and no refresh happens if no row was
            // selected.
            for (int i = listViewFiles.Items.Count - 1; i >= 0; i--)
            {
                if (listViewFiles.Items[i].Selected)
                {
                    engine.RemoveFile(listViewFiles.Items[i].Text);
                    changed = true;
                }
            }
            if (changed)
            {
                RefreshGUIFromModel();
            }
        }

        private void listViewFiles_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int index = e.Index;
            if (index >= 0 && index < listViewFiles.Items.Count)
            {
                // NewValue is the state the box is about to take, because the row's Checked value
                // still holds the old state while this handler runs.
                bool sel = e.NewValue == CheckState.Checked;
                string filename = listViewFiles.Items[index].Text;
                engine.SetFileSelection(filename, sel, -1);
            }
        }

        private void listViewFiles_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void listViewFiles_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void listViewFiles_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void UCFiles_Resize(object sender, EventArgs e)
        {
            // Update ListView column width
            listViewFiles.Columns[0].Width = listViewFiles.ClientSize.Width;

            // Center DragDrop Overlay
            if (panelDragDrop.Visible)
            {
                // Centring uses integer division: with a 1045 by 879 client area and the 431 by
                // 102 panel, this gives (307, 388).
                panelDragDrop.Location = new Point(
                    (listViewFiles.ClientSize.Width - panelDragDrop.Width) / 2,
                    (listViewFiles.ClientSize.Height - panelDragDrop.Height) / 2);
            }
        }

        private void toolStripMenuSelectAllRows_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewFiles.Items.Count; i++)
            {
                listViewFiles.Items[i].Selected = true;
            }
        }

        private void UCFiles_Load(object sender, EventArgs e)
        {
            // Runs once at load so the column fills the width and the hint panel is centred before
            // any user resize.
            UCFiles_Resize(sender, e);
        }
    }
}
