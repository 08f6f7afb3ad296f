/*
 * A single shared engine that finds the command-line download tool, reads and writes user
 * settings, builds the tool's argument string and starts or stops a download. The settings
 * properties keep no copies: each one reads and writes CommonSettings.Default directly. The first
 * read of Instance runs the constructor, which reads Program.args and may show message boxes.
 * SetGui must be called before StartDownload, because a RunProgram given a null gui does nothing
 * on its thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace DownloadToolGUI.Model
{
    public class DownloadEngine
    {
        /// <summary>
        /// Handed to each new RunProgram in StartDownload; it stays null until SetGui is called.
        /// </summary>
        private IGUI gui = null;

        /// <summary>
        /// Ends with a separator, so tool file names can be appended to it directly.
        /// </summary>
        private string ProgPath;
        /// <summary>
        /// Starts as the .exe next to the program, then may be replaced by the extensionless file
        /// or by the --dtfile argument.
        /// </summary>
        private string DLTool;
        private string FlsTool;

        /// <summary>
        /// Only the latest run is kept, because each StartDownload replaces it, so StopDownload
        /// reaches only that run.
        /// </summary>
        private RunProgram runPrg;

        #region Properties
        public string COMPort
        { 
            get { return CommonSettings.Default.COMPort; }

            set { CommonSettings.Default.COMPort = value; } 
        }

        public string COMMType 
        {
            get { return CommonSettings.Default.COMMType; }

            set { CommonSettings.Default.COMMType = value; }
        }

        public int BaudRate 
        {
            get { return CommonSettings.Default.BaudRate; }

            set { CommonSettings.Default.BaudRate = value; }
        }

        public int BootTimeOut 
        {
            get { return CommonSettings.Default.BootTimeOut; }

            set { CommonSettings.Default.BootTimeOut = value; }
        }

        public int CommTimeOut 
        {
            get { return CommonSettings.Default.CommTimeOut; }

            set { CommonSettings.Default.CommTimeOut = value; }
        }

        public bool EnableNVM 
        {
            get { return CommonSettings.Default.EnableNVM; }

            set { CommonSettings.Default.EnableNVM = value; }
        }

        public string ATFileName 
        {
            get { return CommonSettings.Default.ATFileName; }

            set { CommonSettings.Default.ATFileName = value; }
        }

        public string ATPort 
        {
            get { return CommonSettings.Default.ATPort; }

            // Trimmed before storing; a null value throws NullReferenceException here.
            set { CommonSettings.Default.ATPort = value.Trim(); }
        }

        public string AdditionalArgs 
        {
            get { return CommonSettings.Default.AdditionalArgs; }

            // Trimmed so that GetArgs can add exactly one separating space after it.
            set { CommonSettings.Default.AdditionalArgs = value.Trim(); }
        }

        public string EraseSetting
        {
            get { return CommonSettings.Default.EraseSettings.Setting; }

            set { CommonSettings.Default.EraseSettings.Setting = value; }
        }
        #endregion

        /// <summary>
        /// Picks the executable name shown by GetSimpleCommandLine.
        /// </summary>
        private bool isWindows = true;
        /// <summary>
        /// The constructor clears it when the download tool file still cannot be found after
        /// command-line arguments have been applied.
        /// </summary>
        public bool CanRun = true;

        /// <summary>
        /// The steps run in order: default paths, then the extensionless fallback, then
        /// command-line overrides, then the final existence check, so an explicit --dtfile always
        /// wins.
        /// </summary>
        private DownloadEngine()
        {
            // Only the three Win32 platform IDs count as Windows; Unix, MacOSX and all others set
            // false.
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32Windows:
                case PlatformID.Win32S:
                case PlatformID.Win32NT:
                    isWindows = true;
                    break;
                default:
                    isWindows = false;
                    break;
            }

            ProgPath = IncludeTrailingPathDelimiter(System.IO.Path.GetDirectoryName(Application.ExecutablePath));
            DLTool = ProgPath + "DownloadTool.exe";
            FlsTool = ProgPath + "FlsTool.exe";

            // For example, a build with no DownloadTool.exe but a file named DownloadTool uses the
            // latter; if neither exists, the .exe path stays and the check at the end reports it.
            if (!System.IO.File.Exists(DLTool) && System.IO.File.Exists(ProgPath + "DownloadTool"))
            {
                DLTool = ProgPath + "DownloadTool";
            }

            if (!System.IO.File.Exists(FlsTool) && System.IO.File.Exists(ProgPath + "FlsTool"))
            {
                FlsTool = ProgPath + "FlsTool";
            }

            // Check command line arguments.
            if (Program.args.Length > 0)
            {
                for (int index = 0; index < Program.args.Length; index++)
                {
                    // Arguments without the prefix are skipped here, unless GetNextArgFilename has
                    // already used them as a file name.
                    if (Program.args[index].StartsWith("--"))
                    {
                        // Only the option is lowered, so matching ignores case; the following file
                        // name keeps its case.
                        string arg = Program.args[index].ToLower();
                        switch (arg)
                        {
                            case "--dtfile":
                                // Index is passed by ref so the loop continues after the consumed
                                // file name.
                                GetNextArgFilename(ref index, ref DLTool);
                                break;
                            case "--ftfile":
                                GetNextArgFilename(ref index, ref FlsTool);
                                break;
                            default:
                                // An unknown option only warns, and parsing continues with the
                                // next argument.
                                MessageBox.Show("Invalid command line argument: \"" + Program.args[index] + "\"");
                                break;
                        }
                    }
                }
            }

            // Check for needed programs.
            if (!System.IO.File.Exists(DLTool))
            {
                // The engine does not close anything itself; it sets CanRun and leaves closing to
                // the caller.
                MessageBox.Show("The command line download tool is needed for this GUI to work.\n" +
                    "Could not find:\n" + DLTool + "\n\n" +
                    "Use the command line options \"--dtfile\" to specify where it is, or copy it into local path.\n\n" +
                    "The progam will now close.");
                CanRun = false;
            }
        }

        /// <summary>
        /// Takes the next argument only if it exists and does not start with "--", and advances
        /// index only in that case. result is replaced only when that file exists; for args
        /// "--dtfile", "tool.exe" with tool.exe present, index moves from 0 to 1 and DLTool becomes
        /// "tool.exe".
        /// </summary>
        private bool GetNextArgFilename(ref int index, ref string result)
        {
            bool FileExists = false;
            if (index + 1 < Program.args.Length && !Program.args[index + 1].StartsWith("--"))
            {
                index++;
                if (System.IO.File.Exists(Program.args[index]))
                {
                    result = Program.args[index];
                    FileExists = true;
                }
                else
                {
                    MessageBox.Show("Ignoring the specified file as it does not exist: \"" + Program.args[index] + "\".");
                }
            }
            else
            {
                MessageBox.Show("Missing filename after \"" + Program.args[index] + "\".");
            }

            return FileExists;
        }

        public bool IsWindows { get { return isWindows; } }

        #region Singleton
        /// <summary>
        /// Created lazily under the lock, so two threads reading Instance at once still get one
        /// engine.
        /// </summary>
        private static DownloadEngine instance = null;
        private static object instanceLock = new object();
        public static DownloadEngine Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        instance = new DownloadEngine();
                    }
                }
                return instance;
            }
        }
        #endregion

        public void SetGui(IGUI gui)
        {
            this.gui = gui;
        }

        /// <summary>
        /// Trims first and accepts either separator: "C:\app" becomes "C:\app\" on Windows, and
        /// "dir/" is returned unchanged.
        /// </summary>
        public static string IncludeTrailingPathDelimiter(string path)
        {
            path = path.Trim();
            string Delim = System.IO.Path.DirectorySeparatorChar.ToString();
            if (path.EndsWith(Delim) || path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
            {
                return path;
            }
            return path + Delim;
        }

        /// <summary>
        /// Removes at most one trailing separator, so "a//" becomes "a/".
        /// </summary>
        public string ExcludeTrailingPathDelimiter(string path)
        {
            path = path.Trim();
            if (path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ||
                path.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
            {
                return path.Substring(0, path.Length - 1);
            }
            return path;
        }

        #region SettingsStuff
        // BaudRates
        public List<int> GetBaudRates()
        {
            // A new list is returned on each call, so callers may change it freely.
            return new List<int>(new int[]{57600, 115200, 230400, 460800, 921600, 3000000});
        }

        // BoolSettings
        public BoolSettings GetBoolSettings()
        {
            return CommonSettings.Default.BoolSettings;
        }

        public void SetBoolSettingsChecked(string text, bool selected)
        {
            CommonSettings.Default.BoolSettings.SetSelect(text, selected);
        }

        public void SetBoolSettingsAllChecked(bool selected)
        {
            if (selected)
            {
                CommonSettings.Default.BoolSettings.SelectAll();
            }
            else
            {
                CommonSettings.Default.BoolSettings.UnSelectAll();
            }
        }

        // EraseSettings
        public List<string> GetEraseSettings()
        {
            return CommonSettings.Default.EraseSettings.GetSettings();
        }

        public void SetEraseSettingsToDefault()
        {
            CommonSettings.Default.EraseSettings.SetToDefault();
        }

        // CommTypes
        public List<string> GetCommTypes()
        {
            // These strings must match the case labels in GetArgs exactly, or GetArgs reports an
            // unknown type.
            return new List<string>(new string[]{"FlashUSB Driver", "COM Port", "Generic USB"});
        }

        /// <summary>
        /// Same text as the COM port entry in GetCommTypes and in GetArgs.
        /// </summary>
        public string COMPortString() { return "COM Port"; }

        // COM-Ports
        public List<string> GetCOMPorts()
        {
            List<string> PortNames = new List<string>(SerialPort.GetPortNames());
            // The default string sort is not numeric, so "COM10" comes before "COM2".
            PortNames.Sort();

            // As a side effect, an empty saved port is set to the first port found.
            if (COMPort.Length == 0 && PortNames.Count > 0)
            {
                COMPort = PortNames[0];
            }
            return PortNames;
        }

        // File/TOCItems

        public DlItems GetDownloadItems()
        {
            return CommonSettings.Default.DownloadItems;
        }

        public int AddFiles(List<String> FileNames)
        {
            return CommonSettings.Default.DownloadItems.AddFiles(FileNames);
        }

        public void ClearFiles()
        {
            CommonSettings.Default.DownloadItems.Items.Clear();
        }

        public void RemoveFile(string filename)
        {
            CommonSettings.Default.DownloadItems.RemoveFile(filename);
        }

        public void SetFileSelection(string file, bool Selected, int TOCIndex)
        {
            CommonSettings.Default.DownloadItems.SetSelection(file, Selected, TOCIndex);
        }

        public void SetAllFilesSelection(bool Selected)
        {
            CommonSettings.Default.DownloadItems.SelectAll(Selected);
        }
        #endregion

        #region DownLoad
        /// <summary>
        /// Uses the bare tool name rather than the resolved DLTool path, so the text shows the
        /// command without its location.
        /// </summary>
        public string GetSimpleCommandLine()
        {
            string cmd = isWindows ? "DownloadTool.exe " : "DownloadTool ";
            cmd += GetArgs();

            return cmd;
        }

        /// <summary>
        /// Order of the parts: connection, erase settings, flag settings, --at options, extra
        /// arguments, then file names. The connection part is added only when at least one file is
        /// selected. For example, COM Port with port COM3 and files a.fls and my file.fls gives
        /// "-cCOM3 ", then the settings, then a.fls "my file.fls".
        /// </summary>
        public string GetArgs()
        {
            string args = "";

            // Check if there are any files.
            List<string> SelectedFiles = CommonSettings.Default.DownloadItems.GetSelectedFiles();
            if (SelectedFiles.Count > 0)
            {
                switch (this.COMMType)
                {
                    case "FlashUSB Driver":
                        args = "-c USB1 ";
                        break;
                    case "COM Port":
                        if (COMPort.Length > 0)
                        {
                            // No space between -c and the port name, unlike the "-c USB1" form
                            // above.
                            args = "-c" + COMPort + " ";
                        }
                        else
                        {
                            // Falls back to COM1 when no port has been chosen.
                            args = "-cCOM1 ";
                        }
                        break;
                    case "Generic USB":
                        args = "-c1 ";
                        break;
                    default:
                        // An unknown type shows a message and adds no connection part, but the
                        // rest of the string is still built.
                        MessageBox.Show("Unknown communication type: \"" + COMMType + "\".");
                        break;
                }
            }

            args += CommonSettings.Default.EraseSettings.GetCommandLine();
            args += CommonSettings.Default.BoolSettings.SelectedArgsAsText();

            // All three conditions must hold; otherwise both --at options are left out without a
            // message.
            if (EnableNVM && !string.IsNullOrWhiteSpace(ATFileName) && !string.IsNullOrWhiteSpace(ATPort))
            {
                // The file name is quoted only when it contains a space, as are the names in
                // the file list; other arguments are passed without quotes.
                if (ATFileName.Contains(" "))
                {
                    args += "--at \"" + ATFileName + "\" ";
                }
                else
                {
                    args += "--at " + ATFileName + " ";
                }
                args += "--at-port " + ATPort + " ";
            }

            if (!string.IsNullOrWhiteSpace(AdditionalArgs))
            {
                // Inserted as typed, without quoting, so it can hold several options.
                args += AdditionalArgs + " ";
            }

            foreach (string file in SelectedFiles)
            {
                if (file.Contains(" "))
                {
                    args += "\"" + file + "\" ";
                }
                else
                {
                    args += file + " ";
                }
            }

            // Removes the trailing space each part leaves; when nothing is selected and all
            // settings are empty, the result is an empty string.
            return args.TrimEnd();
        }

        // RunTool
        public void StartDownload()
        {
            // A new instance is needed each time, because one RunProgram throws if a second run
            // starts while one is still active.
            runPrg = new RunProgram();
            // Returns at once; the process runs on a separate thread and reports through
            // gui.Invoke.
            runPrg.RunInteractive(DLTool, GetArgs(), gui, true);
        }

        public void StopDownload()
        {
            // Does nothing if no download has been started; whether the stop succeeded is not
            // passed on.
            if (runPrg != null)
            {
                runPrg.StopDownload();
            }
        }

        public void SaveSettings()
        {
            // Settings changed through the properties above are saved only when this is called.
            CommonSettings.Default.Save();
        }
        #endregion
    } // End of class.
}
