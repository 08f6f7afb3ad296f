/*
 * Shows the download tool's output and command line in a user control. ConsoleData takes each
 * output line: a line that carries a progress percentage moves the progress bar, and any other
 * line is appended to the text box. DownloadStart and DownloadStopped show and hide the progress
 * box around a run, and RefreshCommandLine copies the command line from the shared DownloadEngine
 * instance.
 */
using DownloadToolGUI.Model;
using System;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DownloadToolGUI
{
    public partial class UCConsole : UserControl
    {
        DownloadEngine engine = DownloadEngine.Instance;
        private FormMain mainForm;

        public UCConsole(FormMain mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            // The progress box stays hidden until DownloadStart.
            groupBoxProgress.Visible = false;
        }

        public void ConsoleData(String text)
        {
            bool appendParse = true;

            // progress %
            if (text.StartsWith("  Progress:"))
            {
                int iVal = text.IndexOf('%');
                if (iVal >= 0)
                {
                    // Steps back from '%' to the nearest digit before it, skipping any spaces; for
                    // "  Progress: 42%" this stops at index 13, the '2'.
                    iVal--;
                    for (; iVal >= 0; iVal--)
                    {
                        if (char.IsDigit(text[iVal]))
                        {
                            break;
                        }
                    }

                    int iStart = iVal;

                    // find start position
                    for (; iStart >= 0; iStart--)
                    {
                        if (!char.IsDigit(text[iStart]))
                        {
                            break;
                        }
                    }
                    // The scan stops one place before the first digit, so it steps forward again;
                    // here iStart goes from 11 to 12 and the substring is "42". If no digit came
                    // before '%', iStart lands on index 0, which is a space, and nothing is
                    // parsed.
                    iStart++;
                    if (iStart >= 0 && char.IsDigit(text[iStart]))
                    {
                        string pVal = text.Substring(iStart, (iVal - iStart + 1));
                        int val = -1;
                        // Values outside 0 to 100, or text that does not parse, fall through and
                        // are shown as ordinary output.
                        if (Int32.TryParse(pVal, out val) && val >= 0 && val <= 100)
                        {
                            // its a progress value
                            progressBarConsole.Value = val;
                            appendParse = false;
                        }
                    }
                }
            }

            if (appendParse)
            {
                richTextBoxConsole.AppendText(text + Environment.NewLine);
            }
        }

        public String args
        {
            get
            {
                return textBoxCommandLine.Text.Trim();
            }
        }

        public void DownloadStart()
        {
            richTextBoxConsole.Clear();
            groupBoxProgress.Visible = true;
            groupBoxProgress.SendToBack();
            progressBarConsole.Value = 0;
        }

        public void DownloadStopped()
        {
            groupBoxProgress.Visible = false;
            progressBarConsole.Value = 0;
        }

        public void Aborted()
        {
            richTextBoxConsole.AppendText("\n\nABORTED!\n");
        }

        public void RefreshCommandLine()
        {
            textBoxCommandLine.Text = engine.GetSimpleCommandLine();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxConsole.Clear();
        }

        private void copyTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (String str in richTextBoxConsole.Lines)
            {
                sb.AppendLine(str);
            }
            // Clipboard.SetText rejects an empty string, so nothing is copied when the console has
            // no lines.
            if (sb.Length > 0)
            {
                Clipboard.SetText(sb.ToString());
            }
        }
    }
}
