/*
 * Describes one option for BoolSettings, serialized as Text, Argument and Selected elements; each
 * item starts unselected unless the three-argument constructor says otherwise.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DownloadToolGUI.Model
{
    [XmlRoot("BoolSettingsItem")]
    public class BoolSettingsItem
    {
        [XmlElement("Text")]
        public string Text { get; set; }

        [XmlElement("Argument")]
        public string Argument { get; set; }

        [XmlElement("Selected")]
        public bool Selected { get; set; }

        #region Constructors

        /// <summary>
        /// XmlSerializer needs this parameterless form; the empty strings keep a new item's text
        /// from being null.
        /// </summary>
        public BoolSettingsItem()
        {
            Text = "";
            Argument = "";
            Selected = false;
        }

        public BoolSettingsItem(string Text, string Argument)
        {
            // The parameters share the property names, so this. is what picks the property.
            this.Text = Text;
            this.Argument = Argument;
            this.Selected = false;
        }

        public BoolSettingsItem(string Text, string Argument, bool Selected)
        {
            this.Text = Text;
            this.Argument = Argument;
            this.Selected = Selected;
        }

        #endregion Constructors
    }
}
