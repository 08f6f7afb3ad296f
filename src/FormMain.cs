using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DownloadToolGUI.Model;
using DownloadToolGUI.Properties;

namespace DownloadToolGUI
{
    /// <summary>
    /// Main window. It holds one page per user control, shows one at a time, and is the GUI the
    /// engine reports a download to.
    /// </summary>
    public partial class FormMain : Form, IGUI
    {
        private DownloadEngine engine = DownloadEngine.Instance;

        public FormMain()
        {
            InitializeComponent();
            engine.SetGui(this);
            // The window comes back where it was closed last time.
            Size = Settings.Default.WindowsSize;
            Location = Settings.Default.Location;
        }

        /// <summary>
        /// The engine has already told the user why it cannot run, so the window just closes.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            if (!engine.CanRun)
            {
                Close();
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            engine.SaveSettings();
            Settings.Default.WindowsSize = Size;
            Settings.Default.Location = Location;
            Settings.Default.Save();
        }

        /// <summary>
        /// UCExtras writes its text boxes to the engine on Leave, so focus moves to the clicked
        /// button before the page changes.
        /// </summary>
        private void ShowPage(Control button, UserControl page)
        {
            button.Focus();
            foreach (Control control in panelPages.Controls)
            {
                control.Visible = (control == page);
            }
            if (page == ucConsole)
            {
                ucConsole.RefreshCommandLine();
            }
            else if (page == ucFiles)
            {
                ucFiles.FocusFiles();
            }
        }

        private void buttonFiles_Click(object sender, EventArgs e)
        {
            ShowPage(buttonFiles, ucFiles);
        }

        private void buttonCommSetup_Click(object sender, EventArgs e)
        {
            ShowPage(buttonCommSetup, ucCommSetup);
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            ShowPage(buttonSettings, ucSettings);
        }

        private void buttonExtras_Click(object sender, EventArgs e)
        {
            ShowPage(buttonExtras, ucExtras);
        }

        private void buttonConsole_Click(object sender, EventArgs e)
        {
            ShowPage(buttonConsole, ucConsole);
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            using (About about = new About())
            {
                about.ShowDialog(this);
            }
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            ucConsole.DownloadStart();
            ShowPage(buttonDownload, ucConsole);
            engine.StartDownload();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            engine.StopDownload();
            ucConsole.Aborted();
        }

        #region IGUI
        public void ConsoleData(string text)
        {
            ucConsole.ConsoleData(text);
        }

        /// <summary>
        /// Runs the action on the UI thread through Control.Invoke.
        /// </summary>
        public void Invoke(Action action)
        {
            base.Invoke(action);
        }

        public void DownloadStopped()
        {
            ucConsole.DownloadStopped();
        }

        public void DownloadPossible(bool possible)
        {
            buttonDownload.Enabled = possible;
            buttonStop.Enabled = !possible;
        }

        public string[] GetBoolSettingsChecked()
        {
            List<string> texts = new List<string>();
            foreach (BoolSettingsItem item in engine.GetBoolSettings().Items)
            {
                if (item.Selected)
                {
                    texts.Add(item.Text);
                }
            }
            return texts.ToArray();
        }
        #endregion
    }
}
