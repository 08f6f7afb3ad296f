/*
 * Edits the NVM download settings and the extra command line arguments on the shared download
 * engine. Values reach the engine on Leave, through the browse dialog or on the check box click.
 * Most of these paths then call RefreshGUIFromModel, which reloads every field from the engine,
 * enables the NVM groups to match the flag and recolors. TextChanged only recolors, so the colors
 * follow typing before the engine is updated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DownloadToolGUI.Model;


namespace DownloadToolGUI
{
    public partial class UCExtras : UserControl
    {
        //global variables
        private DownloadEngine engine = DownloadEngine.Instance;

        public UCExtras()
        {
            InitializeComponent();
            RefreshGUIFromModel();
        }


        private void RefreshColors()
        {
            // With NVM off, both fields stay white. With it on, a path that File.Exists does not
            // find turns red, and so does a port that is blank after trimming, such as "  ".
            if (engine.EnableNVM == false)
            {
                textBoxATFile.BackColor = Color.White;
                comboBoxATPort.BackColor = Color.White;
            }
            else
            {
                textBoxATFile.BackColor = File.Exists(textBoxATFile.Text) ? Color.White : Color.Red;
                comboBoxATPort.BackColor = (comboBoxATPort.Text.Trim().Length > 0) ? Color.White : Color.Red;
            }
        }

        private void RefreshGUIFromModel()
        {
            bool bState = engine.EnableNVM;
            checkBoxNVM.Checked = bState;
            // Setting these texts fires TextChanged, which recolors early. Each text is also
            // replaced by the engine's trimmed value.
            textBoxATFile.Text = engine.ATFileName;
            comboBoxATPort.Text = engine.ATPort;
            textBoxAdditionalArgs.Text = engine.AdditionalArgs;

            groupBoxATFileName.Enabled = bState;
            groupBoxCOMPort.Enabled = bState;
            labelNVMInfo.Enabled = bState;
            RefreshColors();           
        }

        



        private void buttonBrowseATFile_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current path. Cancelling leaves both the field and the
            // engine unchanged.
            openFileDialogATFile.FileName = textBoxATFile.Text.Trim();
            DialogResult retVal = openFileDialogATFile.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                textBoxATFile.Text = openFileDialogATFile.FileName.Trim();
                engine.ATFileName = textBoxATFile.Text.Trim();
                RefreshGUIFromModel();
            }
        }

        private void comboBoxATPort_DropDown(object sender, EventArgs e)
        {
            //get the string list of COM ports available
            List<string> Ports = new List<string>(SerialPort.GetPortNames());
            // Default string sorting puts COM10 before COM2.
            Ports.Sort();

            //refresh the combobox
            string text = comboBoxATPort.Text;
            comboBoxATPort.Items.Clear();
            foreach (string port in Ports)
            {
                comboBoxATPort.Items.Add(port);
            }
            comboBoxATPort.Text = text;
        }

        /// <summary>
        /// Click is raised after the box has toggled, so Checked already holds the new state.
        /// </summary>
        private void checkBoxNVM_Click(object sender, EventArgs e)
        {
            //change the model state
            engine.EnableNVM = checkBoxNVM.Checked;

            //change GUI state
            RefreshGUIFromModel();
        }

        private void textBoxATFile_Leave(object sender, EventArgs e)
        {
            engine.ATFileName = textBoxATFile.Text.Trim();
            RefreshGUIFromModel();
        }

        private void comboBoxATPort_Leave(object sender, EventArgs e)
        {
            engine.ATPort = comboBoxATPort.Text.Trim();
            RefreshGUIFromModel();
        }

        private void textBoxAdditionalArgs_Leave(object sender, EventArgs e)
        {
            // There is no refresh here, because the arguments affect neither the colors nor the
            // enabled groups.
            engine.AdditionalArgs = textBoxAdditionalArgs.Text.Trim();
        }

        private void textBoxATFile_TextChanged(object sender, EventArgs e)
        {
            RefreshColors();
        }

        private void comboBoxATPort_TextChanged(object sender, EventArgs e)
        {
            RefreshColors();
        }
    }
}
