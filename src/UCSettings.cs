/*
 * Settings page that shows the download engine's boolean options as a checked list and its erase
 * modes as a drop-down, and writes each user change back to the shared DownloadEngine instance.
 * RefreshGUIFromModel rebuilds both controls from the engine at construction and again after the
 * context menu resets everything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DownloadToolGUI.Model;

namespace DownloadToolGUI
{
    public partial class UCSettings : UserControl
    {
        private DownloadEngine engine = DownloadEngine.Instance;

        /// <summary>
        /// Widens the drop-down list, never narrowing it, to fit the widest item text plus the 3D
        /// border width. It adds the scrollbar width when there are more items than
        /// MaxDropDownItems.
        /// </summary>
        public static void AdjustComboWidth(ComboBox box)
        {
            using (Graphics g = box.CreateGraphics())
            {
                int width = box.DropDownWidth;
                Font font = box.Font;
                var vertScrollBarWidth = SystemInformation.Border3DSize.Width;
                if (box.Items.Count > box.MaxDropDownItems)
                    vertScrollBarWidth += SystemInformation.VerticalScrollBarWidth;
                int newWidth;
                foreach (string s in box.Items)
                {
                    newWidth = (int)g.MeasureString(s, font).Width + vertScrollBarWidth;
                    if (width < newWidth)
                    {
                        width = newWidth;
                    }
                }
                box.DropDownWidth = width;
            }
        }

        public UCSettings()
        {
            InitializeComponent();
            RefreshGUIFromModel();
        }

        /// <summary>
        /// Clears and refills both controls, so it can safely run again after a reset. Setting
        /// SelectedIndex raises SelectedIndexChanged, which writes the same text back to the
        /// engine; a text not in the list gives -1.
        /// </summary>
        private void RefreshGUIFromModel()
        {
            checkedListBoxBoolSettings.Items.Clear();
            BoolSettings settings = engine.GetBoolSettings();
            foreach (var item in settings.Items)
            {
                checkedListBoxBoolSettings.Items.Add(item.Text, item.Selected);
            }

            comboBoxErase.Items.Clear();
            {
                var eraseSettings = engine.GetEraseSettings();
                foreach (var item in eraseSettings)
                {
                    comboBoxErase.Items.Add(item);
                }
                comboBoxErase.SelectedIndex = comboBoxErase.Items.IndexOf(engine.EraseSetting);
                AdjustComboWidth(comboBoxErase);
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so e.NewValue holds the state being applied.
        /// The item is found through the current selection; with no selection, nothing is
        /// forwarded.
        /// </summary>
        private void checkedListBoxBoolSettings_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int index = checkedListBoxBoolSettings.SelectedIndex;
            if (index >= 0)
            {
                String text = checkedListBoxBoolSettings.GetItemText(checkedListBoxBoolSettings.Items[index]);
                engine.SetBoolSettingsChecked(text, e.NewValue == CheckState.Checked);
            }
        }

        private void comboBoxErase_SelectedIndexChanged(object sender, EventArgs e)
        {
            engine.EraseSetting = comboBoxErase.Text;
        }

        /// <summary>
        /// Unchecks every option and resets the erase mode in the engine, then rebuilds the
        /// controls to show that state.
        /// </summary>
        private void setAllToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            engine.SetBoolSettingsAllChecked(false);
            engine.SetEraseSettingsToDefault();
            RefreshGUIFromModel();
        }
    }
}
