/*
 * Displays the shared download engine's communication settings and writes each combo box choice
 * straight back to it. InitGUI fills the lists from the engine, selects its current values and
 * then runs the type handler by hand, so the port and baud rate groups are enabled only when the
 * COM port type is chosen. The port list is rebuilt on every drop-down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DownloadToolGUI.Model;

namespace DownloadToolGUI
{
    public partial class UCCommSetup : UserControl
    {
        //global variables

        // Singleton - the download engine that all classes in the app will use
        private DownloadEngine engine = DownloadEngine.Instance;
        /// <summary>
        /// Index of the engine's COM port type name in the sorted communication type list, or -1
        /// when that name is absent or InitGUI has not yet set it.
        /// </summary>
        private int COMPortIndex = -1;

        public UCCommSetup()
        {
            InitializeComponent();
            InitGUI();
        }

        public void InitGUI()
        {
            //load the Comm type combo box
            List<string> CommTypes = engine.GetCommTypes();
            CommTypes.Sort();
            comboBoxCommunicationType.Items.Clear();
            foreach (string type in CommTypes)
            {
                comboBoxCommunicationType.Items.Add(type);
            }
            comboBoxCommunicationType.SelectedIndex = comboBoxCommunicationType.Items.IndexOf(engine.COMMType);
            // This is computed after the selection above, so the handler fired by that selection
            // still saw the old value. The explicit handler call below makes the enable decision
            // again with this value.
            COMPortIndex = comboBoxCommunicationType.Items.IndexOf(engine.COMPortString());


            //load the Baud rates
            List<int> BaudRates = engine.GetBaudRates();
            comboBoxBaudRate.Items.Clear();
            foreach (int rate in BaudRates)
            {
                comboBoxBaudRate.Items.Add(rate.ToString());
            }
            // Rates are held as text, so the engine's value is matched by its string form: 115200
            // finds "115200". A rate not in the list leaves nothing selected.
            comboBoxBaudRate.SelectedIndex = comboBoxBaudRate.Items.IndexOf(engine.BaudRate.ToString());

            //refresh the com port combobox
            FillInCOMPorts();
            comboBoxCOM.SelectedIndex = comboBoxCOM.Items.IndexOf(engine.COMPort);

            //to refresh the internal state
            comboBoxCommunicationType_SelectedIndexChanged(comboBoxCommunicationType, new EventArgs());

            textBoxBootTimeOut.Text = engine.BootTimeOut >= 0 ? engine.BootTimeOut.ToString() : "";
            textBoxCommTimeOut.Text = engine.CommTimeOut >= 0 ? engine.CommTimeOut.ToString() : "";
        }
        
        private void comboBoxCOM_DropDown(object sender, EventArgs e)
        {
            FillInCOMPorts();
            // Refilling empties the selection, so the engine's port is selected again.
            comboBoxCOM.SelectedIndex = comboBoxCOM.Items.IndexOf(engine.COMPort);
        }

        private void FillInCOMPorts()
        {
            comboBoxCOM.Items.Clear();
            List<string> ports = engine.GetCOMPorts();
            foreach (string port in ports)
            {
                comboBoxCOM.Items.Add(port);
            }            
        }

        private void comboBoxCommunicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            // The >= 0 test keeps a missing COM port entry (-1) from matching an empty selection
            // (-1). With sorted types A, COM, USB and COM as the port type, the index is 1, and
            // only choosing it enables both groups.
            bool Use_COMPort = (COMPortIndex >= 0 && combo.SelectedIndex == COMPortIndex);
            groupBoxPort.Enabled = Use_COMPort;
            groupBoxBaudRate.Enabled = Use_COMPort;
            
            engine.COMMType = combo.Text;
        }

        private void comboBoxCOM_SelectedIndexChanged(object sender, EventArgs e)
        {
            engine.COMPort = comboBoxCOM.Text;
        }

        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            engine.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
        }
    }
}
