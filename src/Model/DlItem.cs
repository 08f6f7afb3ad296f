using System.Xml.Serialization;

namespace DownloadToolGUI.Model
{
    /// <summary>
    /// One file in the download list and whether it is checked for download, serialized to XML.
    /// </summary>
    [XmlRoot("DlItem")]
    public class DlItem
    {
        [XmlElement("Filename")]
        public string Filename { get; set; }

        [XmlElement("Selected")]
        public bool Selected { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public DlItem()
        {
            Filename = "";
            Selected = true;
        }

        /// <summary>
        /// New entries start selected.
        /// </summary>
        public DlItem(string Filename)
        {
            this.Filename = Filename;
            this.Selected = true;
        }
    }
}
