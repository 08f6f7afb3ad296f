using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DownloadToolGUI.Model
{
    /// <summary>
    /// The list of files to download, in the order they were added, serialized to XML.
    /// </summary>
    [XmlRoot("DlItems")]
    public class DlItems
    {
        /// <summary>
        /// Items starts as an empty list, as callers use it at once.
        /// </summary>
        public DlItems()
        {
            Items = new List<DlItem>();
        }

        [XmlArray("DlItems")]
        [XmlArrayItem("DlItem")]
        public List<DlItem> Items { get; set; }

        /// <summary>
        /// Adds each name that is an existing file and not yet listed, selected. Returns how many
        /// were added.
        /// </summary>
        public int AddFiles(List<String> FileNames)
        {
            int added = 0;
            foreach (string name in FileNames)
            {
                if (File.Exists(name) && IndexOf(name) < 0)
                {
                    Items.Add(new DlItem(name));
                    added++;
                }
            }
            return added;
        }

        public void RemoveFile(string filename)
        {
            int index = IndexOf(filename);
            if (index >= 0)
            {
                Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// A TOCIndex of -1 means the whole file. No table of contents is held, so any other index
        /// changes nothing.
        /// </summary>
        public void SetSelection(string file, bool Selected, int TOCIndex)
        {
            int index = IndexOf(file);
            if (index >= 0 && TOCIndex == -1)
            {
                Items[index].Selected = Selected;
            }
        }

        public void SelectAll(bool Selected)
        {
            foreach (DlItem item in Items)
            {
                item.Selected = Selected;
            }
        }

        /// <summary>
        /// Names of the selected files, in list order.
        /// </summary>
        public List<string> GetSelectedFiles()
        {
            List<string> files = new List<string>();
            foreach (DlItem item in Items)
            {
                if (item.Selected)
                {
                    files.Add(item.Filename);
                }
            }
            return files;
        }

        /// <summary>
        /// Compares Filename exactly and case-sensitively. Returns -1 when the file is not listed.
        /// </summary>
        private int IndexOf(string filename)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (string.Compare(Items[i].Filename, filename) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
