/*
 * Shows the about dialog; InitializeComponent builds all of its controls and content.
 */
using System.Windows.Forms;

namespace DownloadToolGUI
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
