/*
 * Checks the engine's command-line rules, the download list, the erase and option settings, the
 * settings file, console progress parsing, the child-process runner and the tool-path options.
 * Each test starts from the shared engine singleton, which TestEnv.Reset puts back to known
 * values. Files come from TestEnv.NewFile in the temp folder. Private members are reached by
 * reflection, so a renamed member fails at run time rather than at build time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DownloadToolGUI.Model;
using Xunit;

namespace DownloadToolGUI.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the command line, the file list, the settings and their file,
    /// the console's progress parsing and the tool options.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so Reset runs before every test, yet all
        /// tests share the same engine object.
        /// </summary>
        private readonly DownloadEngine engine = TestEnv.Reset();

        /// <summary>
        /// An empty COM port is expected to fall back to COM1 in the prefix.
        /// </summary>
        [Theory]
        [InlineData("FlashUSB Driver", "", "-c USB1 ")]
        [InlineData("COM Port", "COM3", "-cCOM3 ")]
        [InlineData("COM Port", "", "-cCOM1 ")]
        [InlineData("Generic USB", "", "-c1 ")]
        public void GetArgs_CommunicationTypeComesFirst_OnlyWithSelectedFiles(string type, string port, string expected)
        {
            string file = TestEnv.NewFile("rules.fls", 1);
            engine.COMMType = type;
            engine.COMPort = port;
            // Even with a type and port set, no arguments are expected until a file is added.
            Assert.Equal("", engine.GetArgs());
            engine.AddFiles(new List<string> { file });
            Assert.Equal(expected + file, engine.GetArgs());
        }

        [Fact]
        public void GetArgs_EraseOptionsExtrasThenFiles()
        {
            engine.EraseSetting = "Erasing whole Flash including bad blocks";
            engine.SetBoolSettingsChecked("Skip the download procedure", true);
            engine.SetBoolSettingsChecked("Faster CRC Method", true);
            engine.AdditionalArgs = "  --trace  ";
            // Faster CRC comes out before no-download, although it was set second, so the option
            // order does not follow the order of the calls; the extra arguments lose their
            // surrounding spaces.
            Assert.Equal("--erase-mode=3 --faster-crc --no-download --trace", engine.GetArgs());
        }

        [Fact]
        public void GetArgs_AtOptionsOnlyWithNvmOnAndBothSet_FilesQuotedWhenTheyHaveASpace()
        {
            engine.ATFileName = "/tmp/at file.txt";
            engine.ATPort = "ttyS2";
            // AT options need NVM on as well as both the AT file and the AT port.
            Assert.Equal("", engine.GetArgs());
            engine.EnableNVM = true;
            Assert.Equal("--at \"/tmp/at file.txt\" --at-port ttyS2", engine.GetArgs());
            engine.ATFileName = "/tmp/at.txt";
            Assert.Equal("--at /tmp/at.txt --at-port ttyS2", engine.GetArgs());
            string plain = TestEnv.NewFile("plain.fls", 1), spaced = TestEnv.NewFile("b c.fls", 1);
            engine.AddFiles(new List<string> { plain, spaced });
            // Files follow the AT options; only the path holding a space gets quotes.
            Assert.EndsWith("--at-port ttyS2 " + plain + " \"" + spaced + "\"", engine.GetArgs());
            // A whitespace-only port counts as unset and drops both AT options.
            engine.ATPort = " ";
            Assert.DoesNotContain("--at", engine.GetArgs());
        }

        [Fact]
        public void DlItems_AddsOnlyExistingUnlistedFiles_SelectionAndRemoval()
        {
            string a = TestEnv.NewFile("dl-a.fls", 1), b = TestEnv.NewFile("dl-b.fls", 1);
            DlItems items = new DlItems();
            // Of five paths, a missing file, a repeat of a and a directory are refused, so 2 are
            // added.
            Assert.Equal(2, items.AddFiles(new List<string> { a, a + ".none", b, a, Path.GetTempPath() }));
            // A file already listed adds nothing and returns 0.
            Assert.Equal(0, items.AddFiles(new List<string> { b }));

            // These two calls differ only in their third argument, and the expected result keeps b
            // selected.
            items.SetSelection(a, false, -1);
            items.SetSelection(b, false, 0);
            Assert.Equal(new List<string> { b }, items.GetSelectedFiles());
            items.SelectAll(true);
            items.RemoveFile(b);
            // Removing a file that is already gone must not throw.
            items.RemoveFile(b);
            Assert.Equal(new List<string> { a }, items.GetSelectedFiles());
        }

        [Fact]
        public void EraseSettings_TakesKnownTextIgnoresUnknown()
        {
            EraseSettings erase = new EraseSettings();
            // Surrounding spaces do not stop the match, because mode 0 appears where the default
            // would give an empty string.
            erase.Setting = " Erase Before Write ";
            Assert.Equal("--erase-mode=0 ", erase.GetCommandLine());
            erase.Setting = "erase before write";
            // Neither this nor the lower-case text before it may change the result.
            erase.Setting = null;
            Assert.Equal("--erase-mode=0 ", erase.GetCommandLine());
            erase.SetToDefault();
            Assert.Equal("(Default)", erase.Setting);
            Assert.Equal("", erase.GetCommandLine());
        }

        [Fact]
        public void BoolSettings_SetSelectMatchesExactTextOnly()
        {
            BoolSettings settings = new BoolSettings();
            settings.Items = new List<BoolSettingsItem> {
                new BoolSettingsItem("Alpha", "-a"), new BoolSettingsItem("Beta", "-b") };
            // Matching is exact: "alpha" and a blank string select nothing, and each argument is
            // followed by a space.
            settings.SetSelect("Beta", true);
            settings.SetSelect("alpha", true);
            settings.SetSelect(" ", true);
            Assert.Equal("-b ", settings.SelectedArgsAsText());
            settings.SelectAll();
            Assert.Equal("-a -b ", settings.SelectedArgsAsText());
        }

        [Fact]
        public void Console_ProgressLinesMoveTheBar_OtherLinesAreShown()
        {
            using (FormMain form = TestEnv.ShowMain())
            {
                ProgressBar bar = TestEnv.Find<ProgressBar>(form, "progressBarConsole");
                RichTextBox output = TestEnv.Find<RichTextBox>(form, "richTextBoxConsole");
                // A valid progress line only moves the bar and is not echoed.
                form.ConsoleData("  Progress: 42 %");
                Assert.Equal(42, bar.Value);
                Assert.Equal("", output.Text);

                // An out-of-range value, a non-number or a missing percent sign leaves the bar at
                // 42 and prints the line verbatim; the trailing empty entry in Lines comes from
                // each printed line ending in a newline.
                form.ConsoleData("  Progress: 142 %");
                form.ConsoleData("  Progress: done %");
                form.ConsoleData("  Progress: 7");
                Assert.Equal(42, bar.Value);
                Assert.Equal(new[] { "  Progress: 142 %", "  Progress: done %", "  Progress: 7", "" }, output.Lines);
            }
        }

        [Fact]
        public void Settings_NewFileGetsDefaultsAndIsReadBack()
        {
            // Deleting the file makes Load create it with the defaults checked below.
            File.Delete(TestEnv.ConfigPath);
            CommonSettings created = LoadSettingsFile();
            Assert.True(File.Exists(TestEnv.ConfigPath));
            Assert.Equal(20, created.BoolSettings.Items.Count);
            Assert.Equal("FlashUSB Driver", created.COMMType);
            Assert.Equal(921600, created.BaudRate);

            engine.AddFiles(new List<string> { TestEnv.NewFile("settings.fls", 1) });
            engine.SetBoolSettingsChecked("Faster CRC Method", true);
            engine.BootTimeOut = 0;
            engine.SaveSettings();
            CommonSettings read = LoadSettingsFile();
            // The first stored file name is expected to equal the in-memory default's, not the
            // file added here.
            Assert.Equal(CommonSettings.Default.DownloadItems.Items[0].Filename, read.DownloadItems.Items[0].Filename);
            Assert.Equal("--faster-crc ", read.BoolSettings.SelectedArgsAsText());
            // A boot timeout of 0 is expected to read back as -1.
            Assert.Equal(-1, read.BootTimeOut);
        }

        [Fact]
        public void RunProgram_RunKeepsEveryLineOfBothStreams()
        {
            // Both loops write at once, one to stdout and one to stderr, so lines from the two
            // streams interleave.
            string output = new RunProgram().Run("/bin/bash", "-c 'for i in $(seq 20000); do echo 0123456789; done & "
                + "for i in $(seq 20000); do echo abcdefghij >&2; done; wait'");
            // 2 streams × 20000 lines × 10 characters = 400000, so every line must arrive and the
            // result holds no newline characters.
            Assert.Equal(400000, output.Length);
        }

        [Fact]
        public void ToolOptions_DtfileAndFtfileSetTheToolPaths()
        {
            string flsTool = TestEnv.NewFile("FlsToolStandIn", 1);
            // The mixed case of --DTFILE and --ftfile shows that option names are matched without
            // regard to case.
            Program.args = new[] { "--DTFILE", TestEnv.Stub, "--ftfile", flsTool };
            try
            {
                // Passing true allows the non-public constructor, which builds a separate engine
                // from the current args without replacing the singleton.
                object built = Activator.CreateInstance(typeof(DownloadEngine), true);
                Assert.True(((DownloadEngine)built).CanRun);
                Assert.Equal(TestEnv.Stub, Field(built, "DLTool"));
                Assert.Equal(flsTool, Field(built, "FlsTool"));
            }
            finally
            {
                // The args are put back to what TestEnv's static constructor set, so engines built
                // later still use the stub.
                Program.args = new[] { "--dtfile", TestEnv.Stub };
            }
        }

        /// <summary>
        /// Reads DownloadToolGUI.config the way the program does at start.
        /// </summary>
        internal static CommonSettings LoadSettingsFile()
        {
            // Calls the private static Load with no arguments.
            return (CommonSettings)typeof(CommonSettings)
                .GetMethod("Load", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        private static object Field(object target, string name)
        {
            // Reads a private instance field; an unknown name makes GetField return null and the
            // call throw.
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
