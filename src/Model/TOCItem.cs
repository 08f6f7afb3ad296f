/*
 * Data holder for one table-of-contents entry of a download file: a title, a selection flag and
 * text fields for type, checksum, size and date.
 */
using System;

namespace DownloadToolGUI.Model
{
    public class TOCItem
    {
        public string Title { get; set; }
        public bool Selected { get; set; }
        public String Type { get; set; }
        public string Checksum { get; set; }
        public String Size { get; set; }
        public String Date { get; set; }

        /// <summary>
        /// A new entry starts selected, with empty text fields.
        /// </summary>
        public TOCItem()
        {
            Title = "";
            Selected = true;
            Type = "";
            Checksum = "";
            Size = "";
            Date = "";
        }
    }
}
