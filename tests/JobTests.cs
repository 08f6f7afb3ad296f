/*
 * Drives FormMain and its pages through real controls looked up by name with TestEnv, then checks
 * both what the controls show and what the shared DownloadEngine holds. Most tests add files or
 * set engine values before TestEnv.ShowMain, so the pages start from that state. Command lines are
 * read through CommandLine, which switches to the console page the way a user would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DownloadToolGUI.Model;
using Xunit;

namespace DownloadToolGUI.Tests
{
    /// <summary>
    /// One test for each job in jobs.md, run through FormMain and its pages.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new JobTests instance for each test, so TestEnv.Reset runs before every
        /// test and each one starts from the engine state it returns.
        /// </summary>
        private readonly DownloadEngine engine = TestEnv.Reset();

        [Fact]
        public void Start_OpensMainWindowOnFilesPage_AndClosesWhenToolIsMissing()
        {
            using (FormMain form = TestEnv.ShowMain())
            {
                Assert.True(form.Visible);
                Assert.True(TestEnv.Find<UCFiles>(form, "ucFiles").Visible);
                Assert.False(TestEnv.Find<UCConsole>(form, "ucConsole").Visible);
            }

            // With CanRun false, FormMain_Load calls Close, so the form from ShowMain ends up
            // disposed or hidden rather than visible.
            engine.CanRun = false;
            try
            {
                FormMain closed = TestEnv.ShowMain();
                Assert.True(closed.IsDisposed || !closed.Visible);
            }
            finally
            {
                // The flag goes back in finally, so a failed assert above does not leave the
                // shared engine unable to run.
                engine.CanRun = true;
            }
        }

        [Fact]
        public void Files_DropCheckRemove()
        {
            string a = TestEnv.NewFile("job2 a.fls", 10), b = TestEnv.NewFile("job2b.fls", 10);
            using (FormMain form = TestEnv.ShowMain())
            {
                ListView list = TestEnv.Find<ListView>(form, "listViewFiles");
                Panel overlay = TestEnv.Find<Panel>(form, "panelDragDrop");
                Assert.True(overlay.Visible);

                // The third name does not exist, so DlItems.AddFiles skips it on File.Exists. Only
                // a and b are listed, in drop order and checked, because new DlItem entries start
                // selected.
                IDataObject data = new DataObject(DataFormats.FileDrop, new[] { a, b, a + ".missing" });
                TestEnv.Raise(list, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
                Assert.Equal(new[] { a, b }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.True(list.Items.Cast<ListViewItem>().All(i => i.Checked));
                Assert.False(overlay.Visible);

                // Unchecking row 0 (a) is expected to reach the engine, leaving only b selected.
                list.Items[0].Checked = false;
                Assert.Equal(new List<string> { b }, engine.GetDownloadItems().GetSelectedFiles());
                TestEnv.MenuItem(list, "Check All").PerformClick();
                Assert.Equal(2, engine.GetDownloadItems().GetSelectedFiles().Count);
                TestEnv.MenuItem(list, "Uncheck All").PerformClick();
                Assert.Empty(engine.GetDownloadItems().GetSelectedFiles());

                // Select All selects both rows. Deselecting row 0 then leaves b selected, so
                // Remove takes b and a is the single item left.
                TestEnv.MenuItem(list, "Select All").PerformClick();
                Assert.Equal(2, list.SelectedItems.Count);
                list.Items[0].Selected = false;
                TestEnv.MenuItem(list, "Remove").PerformClick();
                Assert.Equal(a, engine.GetDownloadItems().Items.Single().Filename);

                TestEnv.MenuItem(list, "Remove All").PerformClick();
                Assert.Empty(list.Items);
                // The drag-drop overlay is expected back once the list is empty.
                Assert.True(overlay.Visible);
            }
        }

        [Fact]
        public void CommSetup_TypeEnablesPortAndShowsInCommandLine()
        {
            // The file is added before the window opens, so the console command line has a file to
            // show.
            engine.AddFiles(new List<string> { TestEnv.NewFile("job3.fls", 10) });
            using (FormMain form = TestEnv.ShowMain())
            {
                ComboBox type = TestEnv.Find<ComboBox>(form, "comboBoxCommunicationType");
                GroupBox port = TestEnv.Find<GroupBox>(form, "groupBoxPort");
                Assert.False(port.Enabled);

                type.SelectedItem = "COM Port";
                Assert.True(port.Enabled);
                Assert.True(TestEnv.Find<GroupBox>(form, "groupBoxBaudRate").Enabled);
                // When the engine has no COM port set, the expected port in the command line is
                // COM1.
                string com = engine.COMPort.Length > 0 ? engine.COMPort : "COM1";
                Assert.StartsWith("DownloadTool -c" + com + " ", CommandLine(form));
                ComboBox ports = TestEnv.Find<ComboBox>(form, "comboBoxCOM");
                // Opening the port drop-down is expected to leave its text equal to the engine's
                // COMPort.
                TestEnv.Raise(ports, "OnDropDown", EventArgs.Empty);
                Assert.Equal(engine.COMPort, ports.Text);

                type.SelectedItem = "Generic USB";
                Assert.False(port.Enabled);
                Assert.StartsWith("DownloadTool -c1 ", CommandLine(form));
            }
        }

        [Fact]
        public void Settings_EraseAndOptions_SetAllToDefault()
        {
            using (FormMain form = TestEnv.ShowMain())
            {
                ComboBox erase = TestEnv.Find<ComboBox>(form, "comboBoxErase");
                CheckedListBox options = TestEnv.Find<CheckedListBox>(form, "checkedListBoxBoolSettings");
                Assert.Equal(5, erase.Items.Count);
                Assert.Equal(20, options.Items.Count);

                erase.SelectedItem = "Erase whole flash before download";
                // Row 1 of the options list is the one whose text GetBoolSettingsChecked returns
                // below.
                options.SelectedIndex = 1;
                options.SetItemChecked(1, true);
                // Erasing the whole flash gives --erase-mode=1, and checked row 1 adds
                // --faster-crc.
                Assert.Equal("DownloadTool --erase-mode=1 --faster-crc", CommandLine(form));
                Assert.Equal(new[] { "Faster CRC Method" }, form.GetBoolSettingsChecked());

                // After the reset, the erase box shows (Default), nothing is checked, and the
                // command line is just the tool name with a trailing space.
                TestEnv.MenuItem(options, "Set All to Default").PerformClick();
                Assert.Equal("(Default)", erase.Text);
                Assert.Empty(options.CheckedItems);
                Assert.Equal("DownloadTool ", CommandLine(form));
            }
        }

        [Fact]
        public void Extras_NvmFieldsColourAndReachCommandLineWhenFocusLeaves()
        {
            string at = TestEnv.NewFile("job5 at.txt", 1);
            using (FormMain form = TestEnv.ShowMain())
            {
                TestEnv.Find<Button>(form, "buttonExtras").PerformClick();
                CheckBox nvm = TestEnv.Find<CheckBox>(form, "checkBoxNVM");
                TextBox file = TestEnv.Find<TextBox>(form, "textBoxATFile");
                ComboBox port = TestEnv.Find<ComboBox>(form, "comboBoxATPort");
                // The AT file and port groups stay disabled until NVM is switched on.
                Assert.False(file.Parent.Enabled);

                // Raising OnClick goes through the check box's click handling, which enables both
                // groups and marks the empty fields red.
                TestEnv.Raise(nvm, "OnClick", System.EventArgs.Empty);
                Assert.True(file.Parent.Enabled && port.Parent.Enabled);
                Assert.Equal(System.Drawing.Color.Red, file.BackColor);
                Assert.Equal(System.Drawing.Color.Red, port.BackColor);

                // Each box gets focus before its text is set, so the next Focus call makes it lose
                // focus. UCExtras writes a box to the engine on Leave.
                file.Focus();
                file.Text = at;
                Assert.Equal(System.Drawing.Color.White, file.BackColor);
                port.Focus();
                port.Text = "ttyAT0";
                TextBox extra = TestEnv.Find<TextBox>(form, "textBoxAdditionalArgs");
                extra.Focus();
                extra.Text = "--verbose";

                // CommandLine clicks the Console button, which takes focus from
                // textBoxAdditionalArgs so its Leave writes --verbose before the page refreshes.
                // The AT file name is quoted because its name holds a space.
                Assert.Equal("DownloadTool --at \"" + at + "\" --at-port ttyAT0 --verbose", CommandLine(form));
            }
        }

        [Fact]
        public void Console_ShowsCommandLine_ClearEmptiesOutput()
        {
            string file = TestEnv.NewFile("job6.fls", 10);
            engine.AddFiles(new List<string> { file });
            using (FormMain form = TestEnv.ShowMain())
            {
                Assert.Equal("DownloadTool -c USB1 " + file, CommandLine(form));
                RichTextBox output = TestEnv.Find<RichTextBox>(form, "richTextBoxConsole");
                // ConsoleData goes through the IGUI method to the console page's output box.
                form.ConsoleData("line one");
                TestEnv.MenuItem(output, "Copy Text").PerformClick();
                Assert.Contains("line one", Clipboard.GetText());
                TestEnv.MenuItem(output, "Clear").PerformClick();
                Assert.Equal("", output.Text);
            }
        }

        [Fact]
        public void Download_RunsToolWithProgress_AndStopAborts()
        {
            string file = TestEnv.NewFile("job7.fls", 100);
            engine.AddFiles(new List<string> { file });
            using (FormMain form = TestEnv.ShowMain())
            {
                Button download = TestEnv.Find<Button>(form, "buttonDownload");
                Button stop = TestEnv.Find<Button>(form, "buttonStop");
                ProgressBar bar = TestEnv.Find<ProgressBar>(form, "progressBarConsole");
                RichTextBox output = TestEnv.Find<RichTextBox>(form, "richTextBoxConsole");

                // Download starts the console, shows the console page and starts the engine, in
                // that order.
                download.PerformClick();
                Assert.True(TestEnv.Find<UCConsole>(form, "ucConsole").Visible);
                // While the download runs, DownloadPossible(false) disables Download and enables
                // Stop.
                TestEnv.PumpUntil(() => !download.Enabled && stop.Enabled);
                TestEnv.PumpUntil(() => bar.Value >= 50);
                Assert.True(bar.Parent.Visible);
                // When the run ends, DownloadPossible(true) turns the buttons back. The progress
                // panel hides, and Progress lines are expected only on the bar, not in the text.
                TestEnv.PumpUntil(() => download.Enabled);
                Assert.False(stop.Enabled);
                Assert.False(bar.Parent.Visible);
                Assert.Contains("Connection: USB1", output.Text);
                Assert.Contains("Download finished", output.Text);
                Assert.DoesNotContain("Progress:", output.Text);

                download.PerformClick();
                // Stop is clicked only once the tool has reported Writing, so the abort lands
                // mid-run and no finish line is expected.
                TestEnv.PumpUntil(() => output.Text.Contains("Writing"));
                stop.PerformClick();
                TestEnv.PumpUntil(() => download.Enabled);
                Assert.Contains("ABORTED!", output.Text);
                Assert.DoesNotContain("Download finished", output.Text);

                // A tool that cannot be started is reported and Download is possible again.
                FieldInfo tool = typeof(DownloadEngine).GetField("DLTool", BindingFlags.NonPublic | BindingFlags.Instance);
                // DLTool is private, so reflection points it at the .fls data file, which is not a
                // program that can be started. The finally block puts TestEnv.Stub back so later
                // code runs the real stub again.
                tool.SetValue(engine, file);
                try
                {
                    download.PerformClick();
                    TestEnv.PumpUntil(() => output.Text.Length > 0 && download.Enabled);
                    Assert.False(stop.Enabled);
                    Assert.False(bar.Parent.Visible);
                }
                finally
                {
                    tool.SetValue(engine, TestEnv.Stub);
                }

                // One RunProgram runs one command at a time; a second call throws to its caller.
                RunProgram run = new RunProgram();
                // The first call is still running when the second starts, so the second throws.
                // The first still finishes, and its Files: 0 output reaches the form.
                run.RunInteractive(TestEnv.Stub, "", form, false);
                Assert.Throws<Exception>(() => run.RunInteractive(TestEnv.Stub, "", form, false));
                TestEnv.PumpUntil(() => output.Text.Contains("Files: 0"));
            }
        }

        [Fact]
        public void Persistence_SettingsAndWindowComeBackAfterClose()
        {
            string file = TestEnv.NewFile("job8.fls", 10);
            engine.AddFiles(new List<string> { file });
            engine.SetFileSelection(file, false, -1);
            engine.COMMType = "COM Port";
            engine.COMPort = "ttyS7";
            engine.BaudRate = 115200;
            engine.EraseSetting = "Erase Before Write";
            engine.SetBoolSettingsChecked("Upload MBN Data", true);
            engine.EnableNVM = true;
            engine.ATFileName = "at.txt";
            engine.ATPort = "ttyAT1";
            engine.AdditionalArgs = "-x";

            // The form is closed rather than disposed here, because FormMain_FormClosing is what
            // saves the engine settings and the window size and location.
            FormMain form = TestEnv.ShowMain();
            form.Location = new System.Drawing.Point(40, 30);
            form.Size = new System.Drawing.Size(700, 600);
            form.Close();

            CommonSettings read = RuleTests.LoadSettingsFile();
            Assert.Equal(file, read.DownloadItems.Items.Single().Filename);
            Assert.False(read.DownloadItems.Items.Single().Selected);
            Assert.Equal("COM Port", read.COMMType);
            Assert.Equal("ttyS7", read.COMPort);
            Assert.Equal(115200, read.BaudRate);
            Assert.Equal("Erase Before Write", read.EraseSettings.Setting);
            // SelectedArgsAsText ends each argument with a space, so the single MBN option reads
            // "--mbn ".
            Assert.Equal("--mbn ", read.BoolSettings.SelectedArgsAsText());
            Assert.True(read.EnableNVM);
            Assert.Equal("at.txt|ttyAT1|-x", read.ATFileName + "|" + read.ATPort + "|" + read.AdditionalArgs);

            // Only the constructor runs here. It reads Size and Location back from
            // Settings.Default, which the close above saved.
            using (FormMain again = new FormMain())
            {
                Assert.Equal(new System.Drawing.Size(700, 600), again.Size);
                Assert.Equal(new System.Drawing.Point(40, 30), again.Location);
            }
        }

        [Fact]
        public void About_OpensAndOkCloses()
        {
            using (FormMain form = TestEnv.ShowMain())
            {
                About shown = null;
                // ShowDialog blocks inside PerformClick until About closes. Application.Idle still
                // fires in the dialog's message loop, so this handler finds the open About there
                // and clicks its OK button.
                System.EventHandler idle = (s, e) =>
                {
                    shown = Application.OpenForms.OfType<About>().FirstOrDefault();
                    if (shown != null) TestEnv.Find<Button>(shown, "buttonOK").PerformClick();
                };
                Application.Idle += idle;
                try
                {
                    TestEnv.Find<Button>(form, "buttonAbout").PerformClick();
                }
                finally
                {
                    // The handler is removed whether or not the click throws, so it cannot fire on
                    // later idle events.
                    Application.Idle -= idle;
                }
                Assert.NotNull(shown);
                Assert.Equal(DialogResult.OK, shown.DialogResult);
            }
        }

        /// <summary>
        /// Shows the console page, which refreshes it, and reads its command line.
        /// </summary>
        private static string CommandLine(FormMain form)
        {
            // Clicking Console runs ShowPage. That moves focus to the button, which flushes any
            // Extras box still being edited, then calls RefreshCommandLine before the text box is
            // read.
            TestEnv.Find<Button>(form, "buttonConsole").PerformClick();
            return TestEnv.Find<TextBox>(form, "textBoxCommandLine").Text;
        }
    }
}
