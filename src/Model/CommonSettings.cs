/*
 * Holds the tool's persistent settings as one XML file and hands out a single shared instance of
 * them. The first read of Default runs Load, which deserializes the file with XmlSerializer and
 * repairs missing or non-positive values. When no file exists, Load instead builds defaults,
 * including the full list of boolean download options, and saves them at once. Save serializes the
 * current object back to the path that GetCommonSettingsFilePath resolves, under the common
 * application data folder or, if that folder cannot be created, beside the executable.
 * EraseSettings keeps the chosen erase mode as its display text and derives the matching
 * command-line argument from a fixed table.
 */
using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DownloadToolGUI.Model
{
    /// <summary>
    /// Maps a fixed table of erase-mode display texts to their command-line arguments. Only the
    /// display text is serialized, and the argument is re-derived through the Setting setter when
    /// the object is read back.
    /// </summary>
    [XmlRoot("EraseSettings")]
    public class EraseSettings
    {
        /// <summary>
        /// Row count of eraseSettingsData; every loop in this class runs over exactly these rows.
        /// </summary>
        private const int NOF_ERASE_SETTINGS = 5;
        /// <summary>
        /// Current display text, always one of the column 0 entries; it changes only through
        /// Setting or SetToDefault.
        /// </summary>
        private String setting;
        /// <summary>
        /// Argument paired with setting and read by GetCommandLine; it is empty for the default
        /// row.
        /// </summary>
        private String arg;
        private String[,] eraseSettingsData;

        /// <summary>
        /// Fills the table and starts at row 0, so an object that XmlSerializer builds keeps the
        /// default unless the XML supplies a known EraseSetting value.
        /// </summary>
        public EraseSettings()
        {
            // erase setting, command line argument
            String[,] array = new String[NOF_ERASE_SETTINGS, 2] {
                {"(Default)", ""},
                {"Erase Before Write", "--erase-mode=0"},
                {"Erase whole flash before download", "--erase-mode=1"},
                {"Conditional erase each area before download", "--erase-mode=2"},
                {"Erasing whole Flash including bad blocks", "--erase-mode=3"}
                };
            eraseSettingsData = array;
            SetToDefault();
        }

        /// <summary>
        /// The EraseSetting element is the only serialized member here. Null or unknown text is
        /// ignored, leaving both setting and arg unchanged, while a known text updates both
        /// together. Example: "Erase whole flash before download" matches row 2, so arg becomes
        /// "--erase-mode=1".
        /// </summary>
        [XmlElement("EraseSetting")]
        public String Setting
        {
            get
            {
                return setting;
            }
            set
            {
                // Skips the lookup when the value is already current.
                if (setting != value)
                {
                    int index = IndexOf(value);
                    if (index >= 0)
                    {
                        setting = value;
                        arg = eraseSettingsData[index, 1];
                    }
                }
            }
        }

        /// <summary>
        /// Selects row 0, whose empty argument adds nothing to the command line.
        /// </summary>
        public void SetToDefault()
        {
            setting = eraseSettingsData[0, 0];
            arg = eraseSettingsData[0, 1];
        }

        /// <summary>
        /// Returns the display texts in table order, so a list position equals its row index and
        /// the default comes first.
        /// </summary>
        public List<String> GetSettings()
        {
            List<String> list = new List<string>();
            for (int i = 0; i < NOF_ERASE_SETTINGS; i++)
            {
                list.Add(eraseSettingsData[i, 0]);
            }
            return list;
        }

        /// <summary>
        /// Appends a trailing space so callers can add further options directly. For example,
        /// "Erase Before Write" yields "--erase-mode=0 ", while "(Default)" yields "".
        /// </summary>
        public String GetCommandLine()
        {
            String text = arg;
            if (text.Length > 0)
            {
                text = text + " ";
            }
            return text;
        }

        /// <summary>
        /// Trims the input and compares it with String.Compare, which is case-sensitive; the first
        /// matching row wins, and null or no match gives -1.
        /// </summary>
        private int IndexOf(String text)
        {
            int index = -1;
            if (text != null)
            {
                text = text.Trim();
                for (int i = 0; i < NOF_ERASE_SETTINGS; i++)
                {
                    if (String.Compare(eraseSettingsData[i, 0], text) == 0)
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }

        private int IndexOfArg(String text)
        {
            int index = -1;
            if (text != null)
            {
                text = text.Trim();
                for (int i = 0; i < NOF_ERASE_SETTINGS; i++)
                {
                    if (String.Compare(eraseSettingsData[i, 1], text) == 0)
                    {
                        index = i;
                        break;
                    }
                }
                if (text == "--full-erase")
                {
                    index = IndexOfArg("--erase-mode=1");
                }
                else if (text == "--cond-erase")
                {
                    index = IndexOfArg("--erase-mode=2");
                }
                else if (text == "--nand-erase")
                {
                    index = IndexOfArg("--erase-mode=3");
                }
            }
            return index;
        }
    }

    /// <summary>
    /// XmlSerializer writes and reads the public settable properties. The private constructor means
    /// instances come from Load, from the fallback in SingletonHelper or from deserialization.
    /// </summary>
    public class CommonSettings
    {
        /// <summary>
        /// The static constructor of this nested holder runs Load once, on the first access to
        /// Instance through Default.
        /// </summary>
        private class SingletonHelper
        {
            private static CommonSettings defaultInstance;

            static SingletonHelper()
            {
                defaultInstance = Load();
            }

            internal static CommonSettings Instance
            {
                get
                {
                    // Load returns null after a reported failure, so a later access tries again.
                    if (defaultInstance == null)
                    {
                        defaultInstance = Load();
                    }
                    // If the retry also fails, an in-memory object with the same scalar defaults
                    // as a new file is used; it is not saved, and its BoolSettings gets no option
                    // items.
                    if (defaultInstance == null)
                    {
                        defaultInstance = new CommonSettings();
                        defaultInstance.BoolSettings = new BoolSettings();
                        defaultInstance.EraseSettings = new EraseSettings();
                        defaultInstance.DownloadItems = new DlItems();
                        defaultInstance.COMPort = "";
                        defaultInstance.COMMType = "FlashUSB Driver";
                        defaultInstance.BaudRate = 921600;
                        defaultInstance.BootTimeOut = -1;
                        defaultInstance.CommTimeOut = -1;
                        defaultInstance.EnableNVM = false;
                        defaultInstance.ATFileName = "";
                        defaultInstance.ATPort = "";
                        defaultInstance.AdditionalArgs = "";
                    }
                    return defaultInstance;
                }
            }
        }

        private CommonSettings()
        {
        }

        /// <summary>
        /// The rest of the program uses this shared instance; once one exists, every call returns
        /// that same object.
        /// </summary>
        public static CommonSettings Default
        {
            get
            {
                return SingletonHelper.Instance;
            }
        }

        /// <summary>
        /// Returns the settings object, or null if any step throws, after showing the exception
        /// message and stack trace.
        /// </summary>
        private static CommonSettings Load()
        {
            CommonSettings settings = null;
            try
            {
                String path = GetCommonSettingsFilePath();
                if (File.Exists(path))
                {
                    using (TextReader rd = File.OpenText(path))
                    {
                        String xmlText = rd.ReadToEnd();
                        // Removes every Environment.NewLine sequence from the text, including any
                        // inside element values, before parsing.
                        xmlText = xmlText.Replace(Environment.NewLine, "");
                        XmlSerializer mySerializer = new XmlSerializer(typeof(CommonSettings));
                        XmlReader reader = null;
                        MemoryStream stream = null;
                        {
                            // Re-encodes the edited string as UTF-8 into a read-only memory
                            // stream, so XmlReader parses that string rather than the file.
                            byte[] fileContents = Encoding.UTF8.GetBytes(xmlText);
                            stream = new MemoryStream(fileContents, false);
                            reader = XmlReader.Create(stream, new XmlReaderSettings());
                        }
                        settings = (CommonSettings)mySerializer.Deserialize(reader);
                        // Elements absent from the file leave these members null or zero, so each
                        // one is replaced with a default. For example, a BaudRate of 0 becomes
                        // 921600 and a BootTimeOut of 0 becomes -1.
                        if (settings.BoolSettings == null)
                        {
                            settings.BoolSettings = new BoolSettings();
                        }
                        if (settings.EraseSettings == null)
                        {
                            settings.EraseSettings = new EraseSettings();
                        }
                        if (settings.DownloadItems == null)
                        {
                            settings.DownloadItems = new DlItems();
                        }
                        if (String.IsNullOrEmpty(settings.COMMType))
                        {
                            settings.COMMType = "FlashUSB Driver";
                        }
                        if (settings.BaudRate <= 0)
                        {
                            settings.BaudRate = 921600;
                        }
                        if (settings.BootTimeOut <= 0)
                        {
                            settings.BootTimeOut = -1;
                        }
                        if (settings.CommTimeOut <= 0)
                        {
                            settings.CommTimeOut = -1;
                        }
                    }
                }
                else
                {  // file does not exist
                    settings = new CommonSettings();  // Init all inner class variables
                    settings.BoolSettings = new BoolSettings();
                    settings.EraseSettings = new EraseSettings();
                    settings.DownloadItems = new DlItems();
                    settings.COMPort = "";
                    settings.COMMType = "FlashUSB Driver";
                    settings.BaudRate = 921600;
                    settings.BootTimeOut = -1;
                    settings.CommTimeOut = -1;
                    settings.EnableNVM = false;
                    settings.ATFileName = "";
                    settings.ATPort = "";
                    settings.AdditionalArgs = "";

                    // Twenty options, each pairing a display text with a double-dash switch. This
                    // list is only built here, when the file is new; afterwards it comes from the
                    // saved XML.
                    settings.BoolSettings.Items = new List<BoolSettingsItem> {
                        new BoolSettingsItem("Skip empty blocks (Faster download)", "--skip-empty-blocks"),
                        new BoolSettingsItem("Faster CRC Method", "--faster-crc"),
                        new BoolSettingsItem("Skip Write Pack Checksum", "--skip-checksum"),
                        new BoolSettingsItem("Skip Pre-erase of written areas", "--skip-pre-erase"),
                        new BoolSettingsItem("Force Erase of total area length", "--area-erase"),
                        new BoolSettingsItem("Conditional Erase of dynamic EEPROM", "--cond-eeprom-erase"),
                        new BoolSettingsItem("Check file signature HW cfg value", "--check-signature"),
                        new BoolSettingsItem("Alt. Boot Speed (ES1.0/ES1.1). Use faster speed", "--alternate-boot-speed"),
                        new BoolSettingsItem("Makes phone start in test mode for EEP files", "--eep-concept-testmode"),
                        new BoolSettingsItem("Upload MBN Data", "--mbn"),
                        new BoolSettingsItem("Ban EEP Mode Write", "--ban-eep-write"),
                        new BoolSettingsItem("Run a download without writing data to the target", "--precheck-mode"),
                        new BoolSettingsItem("Disable the flashless feature (writing the NAND partitions)", "--flashless-disable"),
                        new BoolSettingsItem("Start-up target in testmode", "--testmode"),
                        new BoolSettingsItem("Start-up target in Battery Less Test & Development Operation mode", "--testmode-bltdo"),
                        new BoolSettingsItem("Testing that the device can boot (ReqForceHwReset).", "--test-sw-boot"),
                        new BoolSettingsItem("Testing that the device can boot (via hardware reset).", "--test-boot"),
                        new BoolSettingsItem("Don't boot the device before download (Assuming EBL is running)", "--no-boot"),
                        new BoolSettingsItem("Use EXEC to tell the EBL we are ready to download", "--ebl-boot"),
                        new BoolSettingsItem("Skip the download procedure", "--no-download")
                    };

                    // Writes the defaults at once, so the next start takes the file-exists branch.
                    settings.Save();
                }
            }
            catch (Exception e)
            {
                // Any failure, XML errors included, is shown to the user and turns into a null
                // result, which SingletonHelper.Instance then handles.
                MessageBox.Show(e.Message + e.StackTrace);
                settings = null;
            }
            return settings;
        }

        /// <summary>
        /// Builds a vendor subfolder and then an application subfolder under the all-users
        /// CommonApplicationData folder; it neither checks nor creates the path.
        /// </summary>
        public static String GetApplicationCommonDataFolder()
        {
            string companyname = @"Intel";
            String appname = "DownloadToolGUI";
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), companyname);
            String appDataApp = Path.Combine(appData, appname);
            return appDataApp;
        }

        /// <summary>
        /// Load and Save both call this, so each call creates the data folder when it is missing.
        /// If creation throws, the file goes in the executable's folder instead; it is named
        /// DownloadToolGUI.config either way.
        /// </summary>
        private static String GetCommonSettingsFilePath()
        {
            String applicationCommonDataAppName = GetApplicationCommonDataFolder();
            if (!Directory.Exists(applicationCommonDataAppName))
            {
                try
                {
                    Directory.CreateDirectory(applicationCommonDataAppName);
                }
                catch (Exception)
                {
                    // Failed to create our dir - store in the application folder
                    applicationCommonDataAppName = DownloadEngine.IncludeTrailingPathDelimiter(Path.GetDirectoryName(Application.ExecutablePath));
                }
            }
            return Path.Combine(applicationCommonDataAppName, "DownloadToolGUI.config");
        }

        /// <summary>
        /// File.CreateText overwrites the file from scratch. Exceptions are shown in a message box
        /// rather than rethrown, and the writer is flushed and closed in every case.
        /// </summary>
        public void Save()
        {
            String path = GetCommonSettingsFilePath();
            TextWriter wr = null;
            try
            {
                wr = File.CreateText(path);
                WriteContent(wr);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace);
            }
            finally
            {
                if (wr != null)
                {
                    wr.Flush();
                    wr.Close();
                }
            }
        }

        /// <summary>
        /// Serializes this object into an in-memory UTF-8 buffer first, then hands the resulting
        /// text to writer in one call. If serialization throws, content stays null.
        /// </summary>
        private void WriteContent(TextWriter writer)
        {
            String content = null;
            XmlWriter xmlWriter = null;
            MemoryStream stream = null;
            XmlSerializerNamespaces xmlNameSpace = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps XmlSerializer from adding the
            // default xsi and xsd namespace declarations to the root element.
            xmlNameSpace.Add("", "");
            XmlSerializer mySerializer = new XmlSerializer(typeof(CommonSettings));
            try
            {
                stream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                // Indenting puts each element on its own line using Environment.NewLine, and Load
                // strips those sequences again on reading.
                settings.Indent = true;
                settings.NewLineChars = Environment.NewLine;
                settings.NewLineHandling = NewLineHandling.None;
                xmlWriter = XmlWriter.Create(stream, settings);
                mySerializer.Serialize(xmlWriter, this, xmlNameSpace);
                xmlWriter.Flush();
                stream.Flush();
                // GetBuffer returns the whole backing array, which can be longer than the data, so
                // only stream.Length bytes are decoded.
                byte[] xmlBuffer = stream.GetBuffer();
                content = Encoding.UTF8.GetString(xmlBuffer, 0, (int)stream.Length);
            }
            catch (Exception)
            {
                content = null;
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Flush();
                    xmlWriter.Close();
                }
                if (stream != null)
                {
                    stream.Flush();
                    stream.Close();
                }
            }
            writer.Write(content);
        }

        /// <summary>
        /// These three objects come from Load or from the fallback in SingletonHelper.Instance
        /// after the object is constructed.
        /// </summary>
        public BoolSettings BoolSettings { get; set; } // Do not initialize from here or else..
        public EraseSettings EraseSettings { get; set; } // Do not initialize from here or else..
        public DlItems DownloadItems { get; set; } // Do not initialize from here or else..
        public String COMPort { get; set; }
        public String COMMType { get; set; }
        public int BaudRate { get; set; }
        /// <summary>
        /// Load turns any value of zero or less into -1, for this and CommTimeOut.
        /// </summary>
        public int BootTimeOut { get; set; }
        public int CommTimeOut { get; set; }
        public bool EnableNVM { get; set; }
        public String ATFileName { get; set; }
        public String ATPort { get; set; }
        public String AdditionalArgs { get; set; }
    }
}
