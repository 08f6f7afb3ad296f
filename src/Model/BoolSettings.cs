/*
 * Holds a list of on/off options that XmlSerializer reads and writes, each with a display text and
 * a command-line argument. Callers switch items on or off by text or all at once, and
 * SelectedArgsAsText joins the arguments of the selected ones into one string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DownloadToolGUI.Model
{
    [XmlRoot("BoolSettings")]
    public class BoolSettings
    {
        public BoolSettings()
        {
        }

        [XmlArray("BoolSettings")]
        [XmlArrayItem("BoolSetting")]
        public List<BoolSettingsItem> Items { get; set; }

        public void SetSelect(string text, bool selected)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                foreach (BoolSettingsItem item in Items)
                {
                    // The match is case-sensitive, and only the first item with this text changes;
                    // blank text changes nothing.
                    if (string.Compare(item.Text, text) == 0)
                    {
                        item.Selected = selected;
                        break;
                    }
                }
            }
        }

        public void UnSelectAll()
        {
            foreach (BoolSettingsItem item in Items)
            {
                item.Selected = false;
            }
        }

        public void SelectAll()
        {
            foreach (BoolSettingsItem item in Items)
            {
                item.Selected = true;
            }
        }

        public string SelectedArgsAsText()
        {
            string arg = "";
            foreach (BoolSettingsItem item in Items)
            {
                if (item.Selected)
                {
                    // Each argument gets a trailing space, so selected "-a" and "-b" give "-a -b
                    // ", and no selection gives an empty string.
                    arg = arg + item.Argument + " ";
                }
            }
            return arg;
        }
    }
}
