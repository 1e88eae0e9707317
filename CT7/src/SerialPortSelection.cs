/*
 * Builds a modal port-choice dialog in code. The combo box lists SerialPort.GetPortNames, and any
 * name can also be typed. OK stores the trimmed text in SelectedPort, while Cancel leaves the port
 * passed in, so callers read SelectedPort after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace CT7
{
    /// <summary>
    /// Dialog in which the CT7 serial port is chosen: the ports the system lists, or a name typed
    /// in. SelectedPort holds the choice after OK, and the port passed in after Cancel.
    /// </summary>
    public class SerialPortSelection : Form
    {
        private ComboBox m_PortBox;
        private Button m_OkBtn;
        private Button m_CancelBtn;
        private string m_SelectedPort;

        public SerialPortSelection(string CurrentPort)
        {
            m_SelectedPort = CurrentPort;
            Text = "CT7 Serial Port";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(260, 90);

            m_PortBox = new ComboBox();
            m_PortBox.Location = new Point(12, 12);
            m_PortBox.Size = new Size(236, 21);
            m_PortBox.Items.AddRange(SerialPort.GetPortNames());
            // A null current port shows as an empty box.
            m_PortBox.Text = CurrentPort ?? "";

            m_OkBtn = new Button();
            m_OkBtn.Text = "OK";
            m_OkBtn.Location = new Point(92, 52);
            // The button's DialogResult closes the modal form, but the Click handler still runs
            // before ShowDialog returns, so the choice is stored.
            m_OkBtn.DialogResult = DialogResult.OK;
            m_OkBtn.Click += new EventHandler(m_OkBtn_Click);

            m_CancelBtn = new Button();
            m_CancelBtn.Text = "Cancel";
            m_CancelBtn.Location = new Point(173, 52);
            m_CancelBtn.DialogResult = DialogResult.Cancel;

            Controls.Add(m_PortBox);
            Controls.Add(m_OkBtn);
            Controls.Add(m_CancelBtn);
            // Enter clicks OK, running the same handler, and Escape acts as Cancel.
            AcceptButton = m_OkBtn;
            CancelButton = m_CancelBtn;
        }

        private void m_OkBtn_Click(object sender, EventArgs e)
        {
            m_SelectedPort = m_PortBox.Text.Trim();
        }

        public string SelectedPort
        {
            get { return m_SelectedPort; }
        }
    }
}
