/*
 * Shows a modal dialog for choosing RS232 or USB and picking one serial port or device from a
 * list. The caller reads the choice from ConnectionType and ConnectionString after the dialog
 * returns OK. The list is rebuilt each time the RS232 choice changes. Pressing OK with no item
 * selected shows an error and leaves the dialog open.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using KMain;

namespace _850HXL_Controller
{
    /// <summary>
    /// Asks how to reach the device: RS232 and a serial port, or USB and one of the devices found.
    /// </summary>
    public class ConnectionDlg : KDialog
    {
        public enum ConnectionTypes { RS232, USB }

        private readonly RadioButton radioRS232 = new RadioButton { Text = "RS232", Location = new Point(20, 15), Checked = true };
        private readonly RadioButton radioUSB = new RadioButton { Text = "USB", Location = new Point(140, 15) };
        private readonly ListBox listConnections = new ListBox { Location = new Point(20, 45), Size = new Size(300, 100) };
        private readonly Button btnOk = new Button { Text = "OK", Location = new Point(160, 155) };
        private readonly Button btnCancel = new Button { Text = "Cancel", Location = new Point(245, 155), DialogResult = DialogResult.Cancel };

        public ConnectionTypes ConnectionType { get; private set; }
        public string ConnectionString { get; private set; }

        public ConnectionDlg()
        {
            Text = "Connection";
            ClientSize = new Size(340, 190);
            Controls.AddRange(new Control[] { radioRS232, radioUSB, listConnections, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // The two radio buttons share a container, so checking USB unchecks RS232 and fires
            // this event too; one handler covers both switches.
            radioRS232.CheckedChanged += (s, e) => fillConnections();
            btnOk.Click += btnOk_Click;
            fillConnections();
        }

        /// <summary>Lists the serial ports, or the USB devices' paths (read only when USB is picked).</summary>
        private void fillConnections()
        {
            listConnections.Items.Clear();
            if (radioRS232.Checked)
            {
                // Port names sort as plain strings, so "COM10" comes before "COM2".
                listConnections.Items.AddRange(SerialPort.GetPortNames().OrderBy(p => p).ToArray<object>());
                return;
            }
            try
            {
                // A USBcomm built with an empty string and no form is used only for this listing,
                // and only the values of the returned collection are shown.
                listConnections.Items.AddRange(new USBcomm("", null).GetDevicesList().Values.ToArray<object>());
            }
            catch (Exception)
            {
                // No USB stack: no device to list.
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listConnections.SelectedItem == null)
            {
                ErrorDialog error = new ErrorDialog(radioRS232.Checked ? "Please select a port." : "Please select a device.", true);
                error.ShowDialog(this);
                return;
            }
            ConnectionType = radioRS232.Checked ? ConnectionTypes.RS232 : ConnectionTypes.USB;
            // The item's own text is kept: the port name for RS232, or the listed device entry for
            // USB.
            ConnectionString = listConnections.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
