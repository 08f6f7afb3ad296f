/*
 * Sets up the shared test environment: Program.args is pointed at the stub tool before any engine
 * is built, and the settings file found at start is restored or deleted when the test domain
 * unloads. Reset returns the engine singleton with the fields the tests change set back to
 * defaults. The remaining helpers create temp files, find controls and menu items, pump the
 * message loop and raise protected events. Test parallelization is switched off because all tests
 * share this engine and one settings file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DownloadToolGUI.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DownloadToolGUI.Tests
{
    /// <summary>
    /// Points the program at stubs/DownloadTool before anything builds the engine, and puts the
    /// shared settings back to a known state for each test.
    /// </summary>
    internal static class TestEnv
    {
        /// <summary>
        /// Field initializers run in order before the static constructor body, so both values are
        /// ready when it uses them.
        /// </summary>
        public static readonly string Stub = FindStub();
        public static readonly string ConfigPath = (string)typeof(CommonSettings)
            .GetMethod("GetCommonSettingsFilePath", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        /// <summary>
        /// Runs once, before the first use of any TestEnv member, which is why Reset and the args
        /// setup must go through this class.
        /// </summary>
        static TestEnv()
        {
            Program.args = new[] { "--dtfile", Stub };
            // The tests write the settings file, so the one found here is put back afterwards.
            byte[] saved = File.Exists(ConfigPath) ? File.ReadAllBytes(ConfigPath) : null;
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                // If no settings file existed at start, the one the tests wrote is removed.
                if (saved != null) File.WriteAllBytes(ConfigPath, saved); else File.Delete(ConfigPath);
            };
        }

        public static DownloadEngine Reset()
        {
            DownloadEngine engine = DownloadEngine.Instance;
            engine.ClearFiles();
            engine.COMMType = "FlashUSB Driver";
            engine.COMPort = "";
            engine.SetEraseSettingsToDefault();
            engine.SetBoolSettingsAllChecked(false);
            engine.EnableNVM = false;
            engine.ATFileName = "";
            engine.ATPort = "";
            engine.AdditionalArgs = "";
            return engine;
        }

        /// <summary>
        /// An existing file with the same name is overwritten with size zero bytes, so tests can
        /// reuse names.
        /// </summary>
        public static string NewFile(string name, int size)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(path, new byte[size]);
            return path;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; no match throws
            // IndexOutOfRangeException.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static ToolStripItem MenuItem(Control owner, string text)
        {
            foreach (ToolStripItem item in owner.ContextMenuStrip.Items)
            {
                if (item.Text == text) return item;
            }
            throw new ArgumentException(text);
        }

        public static void PumpUntil(Func<bool> done)
        {
            // A 30-second limit, with messages pumped every 10 ms; the final assert fails the test
            // if the condition never became true.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Calls a protected On... method the way the control raises its event.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            // The method is looked up by the runtime type of args, so that type must match the
            // method's parameter.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static FormMain ShowMain()
        {
            FormMain form = new FormMain();
            form.Show();
            // Lets the form handle its pending messages before the test reads its controls; the
            // caller disposes the form.
            Application.DoEvents();
            return form;
        }

        private static string FindStub()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the base directory; if no stubs/DownloadTool is found,
            // GetDirectoryName eventually returns null at the root and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "DownloadTool")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "stubs", "DownloadTool");
        }
    }
}
