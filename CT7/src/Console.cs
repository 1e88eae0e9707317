/*
 * Main window of the CT7 program. It keeps program settings under the CT7 registry key, hosts four
 * content panels in the right-hand pane and owns the one serial link to the CT7 device. On first
 * display it builds the panels, picks a port name and starts a one-second timer; the timer opens
 * the port and sends GCON until the device answers, and then ConnectionChanged reads the serial
 * number and type and informs every panel. Text commands go through the static CT7SendReceive and
 * CT7SR pair, and binary blocks go through CT7SendBlockReceive. Each exchange clears a shared
 * receive buffer, writes, and spins until the DataReceived handler sees a newline or a 100 ms tick
 * counter runs out. Disposing the port raises m_CT7Serial_Disposed, which rebuilds it, so the
 * closing paths unhook that handler first.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;                              // http://msdn.microsoft.com/en-us/library/system.io.ports.serialport.aspx
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.Data;

namespace CT7
{
    public partial class Console : Form
    {
        /// <summary>
        /// Stores this instance in the static m_Console, which every static helper uses. It also
        /// reads the command line and reads or seeds registry values. The panels and the serial
        /// port are only created later, in Console_VisibleChanged.
        /// </summary>
        public Console()
        {
            InitializeComponent();
            m_Console = this;
            CommandLineParameters = Program.GetArgs();
            foreach (string parameters in CommandLineParameters)
            {
                // Any argument equal to -SELVERIX turns the mode on, but the registry value read
                // below can still replace it.
                if (parameters == "-SELVERIX") m_SELVERIXMode = true;
            }
            m_RM = new ResourceManager("CT7.Strings", Assembly.GetExecutingAssembly());

            string s;
            // Registry.GetValue returns null when the key itself is missing and returns the
            // default when only the value is missing, so both cases count as a first run.
            s = (string)Registry.GetValue(m_HKEY_CT7, "Present", "not found");
            if (s == null || s == "not found")
            {
                m_CT7RegistryKeyPresent = false;
                Registry.SetValue(m_HKEY_CT7, "Present", "Present");
            }
            else
            {
                m_CT7RegistryKeyPresent = true;
            }
            // Makes Console_VisibleChanged do its one-time setup on the first show.
            m_FirstDisplayed = true;

            // The argument result is kept here because the registry branch below sets the final
            // mode, and only the 'normal' branch falls back to it.
            bool argSELVERIXMode = m_SELVERIXMode;
            m_SELVERIXMode = true;
            m_SELVERIXTestMode = true;
            // Only the exact registry strings "SELVERIX" and "SELVERIXTest" turn the modes on. Any
            // other value is written back as "normal".
            s = (string)Registry.GetValue(m_HKEY_CT7, "CT7ExecMode", "normal");
            if (s == "SELVERIX")
            {
                m_SELVERIXMode = true;
                m_SELVERIXTestMode = false;
            }
            else if (s == "SELVERIXTest")
            {
                m_SELVERIXMode = true;
                m_SELVERIXTestMode = true;
            }
            else
            {
                m_SELVERIXMode = argSELVERIXMode;
                m_SELVERIXTestMode = false;
                Registry.SetValue(m_HKEY_CT7, "CT7ExecMode", "normal");
            }
            // Only the exact string ON enables external mode; a missing value reads as OFF.
            s = (string)Registry.GetValue(m_HKEY_CT7, "CT7ExternalMode", "OFF");
            if (s == "ON")
            {
                m_ExternalMode = true;
            }
            else
            {
                m_ExternalMode = false;
            }

            m_VersionLbl.Text = CT7version + " " + CT7builtdate;

            // The message list, where CT7SR logs every command and reply, is visible only in
            // SELVERIX mode.
            m_MessageListBox.Visible = m_SELVERIXMode;
            s = (string)Registry.GetValue(m_HKEY_CT7, "CT7ConsoleVersion", "NA");
            if (s == null || s == "NA") Registry.SetValue(m_HKEY_CT7, "CT7ConsoleVersion", CT7version);
            // When the stored version differs, it is split on spaces and dots. The LED names are
            // reset to the nominal labels when parts 1, 2 and 3 are at most 1, 2 and 10. Example:
            // "ver 1.2.05" gives ver, 1, 2, 05; since 1<=1, 2<=2 and 5<=10, all seven names are
            // reset. With "ver 2.0.01" the test stops at 2>1. The current version is then stored.
            if (s != CT7version)
            {
                string[] vmac = s.Split(' ','.');
                if (vmac.Length > 3)
                if (Convert.ToInt16(vmac[1]) <= 1)
                    if (Convert.ToInt16(vmac[2]) <= 2)
                        if (Convert.ToInt16(vmac[3]) <= 10)
                        {
                            for (int i = 0; i < NumberOfChannels; i++)
                            {
                                Registry.SetValue(m_HKEY_CT7, $"Led{i}Name", m_NominalLabels[i]);
                            }
                        }
            Registry.SetValue(m_HKEY_CT7, "CT7ConsoleVersion", CT7version);
            }

            s = (string)Registry.GetValue(m_HKEY_CT7, "CT7SupportWWW", "NA");
            if (s == null || s == "NA") Registry.SetValue(m_HKEY_CT7, "CT7SupportWWW", "http://www.support.example");
            s = (string)Registry.GetValue(m_HKEY_CT7, "CT7HelpFile", "NA");
            if (s == null || s == "NA") Registry.SetValue(m_HKEY_CT7, "CT7HelpFile", "umCT711001i07_user manual.pdf");
            // CT7ResultFile decides the step below. When it already holds a value, each value
            // found under an older key name is copied to its current key name. Absent old values
            // are skipped, and the old keys stay in place.
            s = (string)Registry.GetValue(m_HKEY_CT7, "CT7ResultFile", "NA");
            // Update directories if reguired
            if (s != null && s != "NA")
            {
                s = (string)Registry.GetValue(m_HKEY_CT7, "LastMeasureConfigFileName", "NA");
                if (s != null && s != "NA") Registry.SetValue(m_HKEY_CT7, "CT7MeasConfigFile", s);
                s = (string)Registry.GetValue(m_HKEY_CT7, "MeasureConfigDirectory", "NA");
                if (s != null && s != "NA") Registry.SetValue(m_HKEY_CT7, "CT7ConfigFolder", s);
                s = (string)Registry.GetValue(m_HKEY_CT7, "LastMeasureFileName", "NA");
                if (s != null && s != "NA") Registry.SetValue(m_HKEY_CT7, "CT7ResultFile", s);
                s = (string)Registry.GetValue(m_HKEY_CT7, "MeasureDirectory", "NA");
                if (s != null && s != "NA")
                {
                    Registry.SetValue(m_HKEY_CT7, "CT7ResultsFolder", s);
                }
                s = (string)Registry.GetValue(m_HKEY_CT7, "CT7DSPProgramDirectory", "NA");
                if (s != null && s != "NA") Registry.SetValue(m_HKEY_CT7, "CT7UpdateFolder", s);
            }
        }

        /// <summary>
        /// Enables or disables the seven navigation and connection buttons together. Help and the
        /// test button keep their state.
        /// </summary>
        public void EnableUpdate(bool Enable)
        {
            m_AboutBtn.Enabled = Enable;
            m_ConnectBtn.Enabled = Enable;
            m_DataPanelBtn.Enabled = Enable;
            m_DeviceManagementBtn.Enabled = Enable;
            m_ComPortSelectBtn.Enabled = Enable;
            m_ComPortCloseBtn.Enabled = Enable;
            m_MeasureConfigurationBtn.Enabled = Enable;
        }

        /// <summary>
        /// Handler for the port's Disposed event, and also called directly to build a port. It
        /// detaches and closes the old port, waits 2 s, then creates a new 115200 baud 8N1 port on
        /// m_CT7PortName, marks the console disconnected and arms the connection timer. It never
        /// opens the port itself; the first timer tick does that.
        /// </summary>
        internal void m_CT7Serial_Disposed(object sender, EventArgs e)
        {
            if (m_CT7Serial != null)
            {
                // Both handlers come off the old object first. The old port then adds no more data
                // to the shared buffer, and its later disposal cannot call back into this method.
                m_CT7Serial.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Console.GetConsole().m_CT7Serial_DataReceived);
                m_CT7Serial.Disposed -= m_CT7Serial_Disposed;
                m_CT7Serial.Close();
                try
                {
                    // Reverses the GC.SuppressFinalize that was applied to the base stream when
                    // the port was opened. Any error, for example when the stream is not reachable
                    // after Close, is ignored.
                    GC.ReRegisterForFinalize(m_CT7Serial.BaseStream);
                }
                catch (Exception)
                {
                }
                // A fixed 2 s pause after Close, before a new port is created on the same name.
                Thread.Sleep(2000);
            }
            // With no port name only a message is shown, and no new port is created.
            if (m_CT7PortName == null || m_CT7PortName == "")
            {
                // No port name
                DialogResult result = MessageBox.Show("         CT7 Serial Port not Selected           ", "ConnectionProblem", MessageBoxButtons.OK);
            }
            else
            {
                // Port name selected
                try
                {
                    // Constructing a SerialPort does not open it. An exception here is swallowed,
                    // which leaves the timer off and shows no message.
                    m_CT7Serial = new SerialPort(m_CT7PortName, 115200, Parity.None, 8, StopBits.One);
                    m_CT7Serial.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(GetConsole().m_CT7Serial_DataReceived);
                    m_CT7Serial.Disposed += m_CT7Serial_Disposed;
                    // Resets the controls and all panels to disconnected before polling starts.
                    GetConsole().ConnectionChanged(false);
                    m_ConnectionTest = 0;
                    GetConsole().CT7SerialConnectionCheck.Enabled = true;
                    ConnectionMessage.Text = m_RM.GetString("Connecting");
                }
                catch
                {
                }
            }
        }
        // obsługa zdarzeń - zamykanie formularza
        private void Console_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only when the link is fully up. SLDO is sent on the non-OLED route before the
            // port is released. The handlers are detached before Dispose so that the Disposed
            // handler does not build a new port while the form closes.
            if (m_CT7Connected && m_CT7Opened)
            {
                string Reply;
                CT7SendReceive(false, "SLDO\n", out Reply);
                m_CT7Serial.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(m_CT7Serial_DataReceived);
                m_CT7Serial.Disposed -= m_CT7Serial_Disposed;
                m_CT7Serial.Dispose();
                m_CT7Serial.Close();
                try
                {
                    GC.ReRegisterForFinalize(m_CT7Serial.BaseStream);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Shows the port chooser modally, preselected with the current name, and takes its
        /// SelectedPort as the new name even when that is null. Only a non-null name is saved. An
        /// already built port is not touched; the new name applies the next time a port is created.
        /// </summary>
        private void GetCT7PortName()
        {
            SerialPortSelection frm = new SerialPortSelection(m_CT7PortName);
            frm.TopMost = true;
            frm.ShowDialog();
            m_CT7PortName = frm.SelectedPort;
            if (m_CT7PortName != null) Registry.SetValue(m_HKEY_CT7, "CT7ComPortName", m_CT7PortName);
        }



        /// <summary>
        /// The four panels are static and are created on the first show, so this method and the
        /// panel buttons rely on Console_VisibleChanged having run.
        /// </summary>
        private static void HideAll()
        {
            m_About.Visible = false;
            m_MeasurementConfiguration.Visible = false;
            m_DataManagement.Visible = false;
            m_DeviceManagement.Visible = false;
        }

        /// <summary>
        /// Each panel button hides all four panels and then shows one, so at most one panel fills
        /// panel2 at a time.
        /// </summary>
        private void m_MeasureConfigurationBtn_Click(object sender, EventArgs e)
        {
            HideAll();
            m_MeasurementConfiguration.Visible = true;
        }

        private void m_AboutBtn_Click(object sender, EventArgs e)
        {
            HideAll();
            m_About.Visible = true;
        }
        private void m_DataManagementBtn_Click(object sender, EventArgs e)
        {
            HideAll();
            m_DataManagement.Visible = true;
        }

        private void m_DeviceManagementBtn_Click(object sender, EventArgs e)
        {
            HideAll();
            m_DeviceManagement.Visible = true;
        }

        private void m_ComPortCloseBtn_Click(object sender, EventArgs e)
        {
            CT7_CloseSerialConnection();
        }

        /// <summary>
        /// Switches the whole console between connected and disconnected; the timer, the close
        /// paths and CT7SR's error handler all call it. On connect it first reads the serial number
        /// on the OLED route. If that read fails, it shows an error and returns before any flag or
        /// control changes.
        /// </summary>
        private void ConnectionChanged(bool Connected)
        {
            char[] charSeparators = new char[] { ';', '\n' };
            string Reply;
            if (Connected)
            {
                if (!CT7SendReceive(true, "GSNB\n", out Reply))
                {
                    MessageBox.Show(ResMan().GetString("SNReadError"), ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The reply starts with a four-letter echo, which Substring(4) drops; the rest is
                // cut at ';' or newline. Example: "GSNBA17;\n" shows A17 and stores it in
                // DeviceManagement.m_CT7Params.
                string[] str = Reply.Substring(4).Split(charSeparators);
                m_ShowSerialBox.Text = str[0];
                DeviceManagement.m_CT7Params.CT7Serial = str[0];
                m_ShowSerialBox.Refresh();
            }
            else
            {
                m_ShowSerialBox.Text = "";
                m_ShowSerialBox.Refresh();
            }
            // Connect and port select are shown only while disconnected; Close and the serial box
            // only while connected. m_CT7Opened is forced to the same value, so after a disconnect
            // the next timer run reopens the port.
            m_ConnectBtn.Visible = !Connected;
            m_CT7Connected = Connected;
            m_CT7Connection.Checked = Connected;
            m_CT7Opened = Connected;
            ConnectionMessage.ForeColor = Connected ? Color.Green : Color.Red;
            ConnectionMessage.Text = Connected ? m_RM.GetString("CT7Connected") : m_RM.GetString("CT7NotConnected");
            m_ComPortSelectBtn.Visible = !Connected;
            m_ComPortCloseBtn.Visible = Connected;
            m_ShowSerialBox.Visible = Connected;
            if (Connected)
            {
                // Device type query on the non-OLED route with TimeOut 20, that is 200 ticks of
                // 100 ms, about 20 s. On failure, type, battery and variant are zeroed both here
                // and in DeviceManagement.m_CT7Params.
                if (!CT7SendReceive(false, "GCT7\n", out Reply, 20))
                {
                    m_CT7type = 0;
                    m_CT7bat = 0;
                    m_CT7variant = 0;
                    DeviceManagement.m_CT7Params.CT7type = 0;
                    DeviceManagement.m_CT7Params.CT7battery = 0;
                    DeviceManagement.m_CT7Params.CT7variant = 0;
                }
                else
                {
                    // The split includes an empty piece after the final newline, so each value
                    // needs one piece more than its index. Example: "GCT7;3;1;2\n" splits into
                    // GCT7, 3, 1, 2 and "" (5 pieces) and gives type 3, battery 1, variant 2. On
                    // success only this class's copies change.
                    string[] str = Reply.Split(charSeparators);
                    if (str.Length > 2) if (str[0] == "GCT7") m_CT7type = Convert.ToInt16(str[1]);
                    if (str.Length > 3)
                    {
                        m_CT7bat = Convert.ToInt16(str[2]);
                    }
                    if (str.Length > 4)
                    {
                        m_CT7variant = Convert.ToInt16(str[3]);
                    }
                }
            }
            // The panels are notified only after the flags and the device values are set.
            m_DeviceManagement.ConnectionChanged(Connected);
            m_DataManagement.ConnectionChanged(Connected);
            m_MeasurementConfiguration.ConnectionChanged(Connected);
            m_MessageListBox.Visible = m_SELVERIXMode;
        }

        /// <summary>
        /// Public close path. It does nothing unless both flags are true. Detaching Disposed before
        /// Dispose matters: otherwise disposal would run m_CT7Serial_Disposed, which creates a new
        /// port and restarts the timer.
        /// </summary>
        public void CT7_CloseSerialConnection()
        {
            if (m_CT7Connected && m_CT7Opened)
            {
                string Reply;
                CT7SendReceive(false, "SLDO\n", out Reply);
                m_CT7Serial.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(m_CT7Serial_DataReceived);
                m_CT7Serial.Disposed -= m_CT7Serial_Disposed;
                m_CT7Serial.Dispose();
                m_CT7Serial.Close();
                try
                {
                    GC.ReRegisterForFinalize(m_CT7Serial.BaseStream);
                }
                catch (Exception)
                {
                }
                // With the field null, m_Connect_Click takes its no-port branch next time.
                m_CT7Serial = null; // raz
                CT7SerialConnectionCheck.Enabled = false;
                ConnectionChanged(false);
            }
        }

        /// <summary>
        /// Fires every 1000 ms on the UI thread while enabled. It opens the port once, then sends
        /// one GCON per tick until an accepted reply or ResponseTimeout ticks have passed. Each
        /// GCON can block the UI for about 2 s inside CT7SR, so ticks never overlap.
        /// </summary>
        private void CT7SerialConnectionCheck_Tick(object sender, EventArgs e)
        {
            if (m_CT7Connected)
            {
                CT7SerialConnectionCheck.Enabled = false;
            }
            else
            {
                // The port is opened only on the first tick after a port is built; m_CT7Opened
                // keeps later ticks from opening it again.
                if (!m_CT7Opened)
                {
                    try
                    {
                        m_CT7Serial.Open();
                    }
                    catch (Exception)
                    {
                        CT7SerialConnectionCheck.Enabled = false;
                        // Abort closes the form. Retry restarts the count and the timer. Ignore
                        // tears the port down the same way CT7_CloseSerialConnection does and
                        // leaves the console disconnected.
                        DialogResult result = MessageBox.Show(m_RM.GetString("NotConnected"), m_RM.GetString("NotConnectedError"), MessageBoxButtons.AbortRetryIgnore);
                        if (result == DialogResult.Abort)
                        {
                            Close();
                        }
                        if (result == DialogResult.Retry)
                        {
                            m_ConnectionTest = 0;
                            CT7SerialConnectionCheck.Enabled = true;
                            return;
                        }
                        if (result == DialogResult.Ignore)
                        {
                            m_CT7Serial.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Console.GetConsole().m_CT7Serial_DataReceived);
                            m_CT7Serial.Disposed -= m_CT7Serial_Disposed;
                            m_CT7Serial.Dispose();
                            m_CT7Serial.Close();
                            try
                            {
                                GC.ReRegisterForFinalize(m_CT7Serial.BaseStream);
                            }
                            catch (Exception)
                            {
                            }
                            m_CT7Serial = null; // second
                            CT7SerialConnectionCheck.Enabled = false;
                            ConnectionChanged(false);
                        }
                        return;
                    }
                    // Stops finalization of the base stream while the port is open; every teardown
                    // path reverses this with ReRegisterForFinalize.
                    GC.SuppressFinalize(m_CT7Serial.BaseStream);
                    // Mono's SerialPort never raises DataReceived: one background reader calls the handler while bytes wait.
                    if (Type.GetType("Mono.Runtime") != null) { SerialPort port = m_CT7Serial; new Thread(() => { while (port.IsOpen) { try { if (port.BytesToRead > 0) m_CT7Serial_DataReceived(port, null); else Thread.Sleep(5); } catch { Thread.Sleep(5); } } }) { IsBackground = true }.Start(); }
                    // Counting restarts after a successful open, so GCON attempts are counted from
                    // this point.
                    m_CT7Opened = true;
                    m_ConnectionTest = 0;
                }
                // GCON is sent with OLed true. Setting the route flag first makes CT7SendReceive
                // send it directly, without a switch command.
                ConnectedToOled = true;
                m_ConnectionTest++;
                string Reply;
                if (CT7SendReceive(true, "GCON\n", out Reply))
                {
                    // GCONOK means the OLED side answered. GCONDSPOK means the other side
                    // answered, so the route flag is cleared. Either reply counts as connected and
                    // stops the timer; any other text, or no reply, leaves the next tick to try
                    // again.
                    if (Reply == "GCONOK\n")
                    {
                        ConnectionChanged(true);
                        CT7SerialConnectionCheck.Enabled = false;
                        return;
                    }
                    else if (Reply == "GCONDSPOK\n")
                    {
                        ConnectedToOled = false;
                        ConnectionChanged(true);
                        CT7SerialConnectionCheck.Enabled = false;
                        return;
                    }
                }
                // After ResponseTimeout ticks (10, so at least 10 s) with no accepted reply, the
                // event is logged and the user gets the same three choices as for an open failure.
                if (m_ConnectionTest >= ResponseTimeout)
                {
                    int msgidx = m_Console.m_MessageListBox.Items.Add("CT7 not responding");
                    m_Console.m_MessageListBox.SelectedIndex = msgidx;
                    CT7SerialConnectionCheck.Enabled = false;
                    DialogResult result = MessageBox.Show(m_RM.GetString("CT7ConnectionProblem"), m_RM.GetString("ConnectionProblem"), MessageBoxButtons.AbortRetryIgnore);
                    if (result == DialogResult.Abort)
                    {
                        Close();
                    }
                    if (result == DialogResult.Retry)
                    {
                        m_ConnectionTest = 0;
                        CT7SerialConnectionCheck.Enabled = true;
                        return;
                    }
                    if (result == DialogResult.Ignore)
                    {
                        m_CT7Serial.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Console.GetConsole().m_CT7Serial_DataReceived);
                        m_CT7Serial.Disposed -= m_CT7Serial_Disposed;
                        m_CT7Serial.Dispose();
                        m_CT7Serial.Close();
                        try
                        {
                            GC.ReRegisterForFinalize(m_CT7Serial.BaseStream);
                        }
                        catch (Exception)
                        {
                        }
                        m_CT7Serial = null; // second
                        CT7SerialConnectionCheck.Enabled = false;
                        ConnectionChanged(false);
                    }
                }


            }
        }
        // CT7 DataReceived Event
        private void m_CT7Serial_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on a serial-port worker thread, or on the background reader under Mono. It
            // appends everything buffered, under m_ReceivedLock, and raises m_ReplyReceived once
            // the collected text holds a newline anywhere. A reply therefore counts as complete at
            // its first newline, even if more data follows.
            lock (m_ReceivedLock) m_ReceivedFromCT7 += m_CT7Serial.ReadExisting();
            if (m_ReceivedFromCT7.IndexOf('\n', 0) >= 0)
            {
                m_ReplyReceived = true;
            }
        }

        /// <summary>
        /// Default budget is TimeOut 2, that is 20 ticks of 100 ms, about 2 s.
        /// </summary>
        public static bool CT7SendReceive(bool OLed, string command, out string reply)
        {
            return (CT7SendReceive(OLed, command, out reply, 2));
        }

        /// <summary>
        /// Sends a command on one of two device routes: OLed true targets the OLED side, false the
        /// other. When ConnectedToOled does not match, a switch command goes first. If the switch
        /// gets no reply, the call fails before the real command is sent.
        /// </summary>
        public static bool CT7SendReceive(bool OLed, string command, out string reply, int TimeOut)
        {
            if ((ConnectedToOled && !OLed) || (!ConnectedToOled && OLed))
            {
                if (!ConnectedToOled)
                {
                    string command1 = "SLPO\n";
                    if (!CT7SR(command1, out string r, 2))
                    {
                        reply = null;
                        return false;
                    }
                    else
                    {
                        // The route flag changes only on an exact SLPOOK reply. With any other
                        // reply the command is still sent and the flag stays as it was. The 200 ms
                        // pause follows only a confirmed switch.
                        if (r == "SLPOOK\n")
                        {
                            ConnectedToOled = true;
                            Thread.Sleep(200);
                        }
                    }
                }
                else
                {
                    string command1 = "SLDP\n";
                    if (!CT7SR(command1, out string r, 2))
                    {
                        reply = null;
                        return false;
                    }
                    // CT7SR returns at the first newline, so the buffer is re-read every 100 ms,
                    // up to ResponseTimeout times (about 1 s), until it equals one of the accepted
                    // texts. Example: if only "SLDP\n" has arrived, the loop waits for "SLDPOK\n"
                    // to be appended.
                    int rtime = 0;
                    while (r != "SLDP\nSLDPOK\n" && r != "SLDPKO\n" && rtime < ResponseTimeout)
                    {
                        Thread.Sleep(100);
                        r = m_ReceivedFromCT7;
                        rtime++;
                    }
                    if (rtime >= ResponseTimeout)
                    {
                        MessageBox.Show("Tempo SLDP ???");
                    }
                    // The flag is cleared whether or not an accepted reply came.
                    ConnectedToOled = false;
                }
            }
            return CT7SR(command, out reply, TimeOut);
        }

        /// <summary>
        /// Low-level exchange behind every text command. It sleeps ResponseTimeout milliseconds,
        /// starts a 100 ms System.Threading.Timer that counts m_CT7SerialTimeout, writes the
        /// command and spins until a newline arrives or the count reaches TimeOut x
        /// ResponseTimeout. Example: TimeOut 2 gives 20 ticks, about 2 s. The reply is the whole
        /// collected text, including any echo and the trailing newline.
        /// </summary>
        public static bool CT7SR(string command, out string reply, int TimeOut)
        {
            System.Threading.Timer TimeOutTimer = null;
            try
            {
                Thread.Sleep(ResponseTimeout);
                m_CT7Serial.DiscardInBuffer();
                m_ReplyReceived = false;
                // The buffer and the flag are reset after DiscardInBuffer, so text from an earlier
                // exchange cannot complete this one.
                lock (m_ReceivedLock) m_ReceivedFromCT7 = "";
                m_CT7SerialTimeout = 0;
                TimerCallback TimerDelegate = new TimerCallback(m_Console.TimeOut_Tick);
                TimeOutTimer = new System.Threading.Timer(TimerDelegate, null, 0, 100);
                // An empty command writes nothing and only waits for the next line from the
                // device.
                if (command != "")
                {
                    m_CT7Serial.Write(command);
                }
                // Busy wait on the calling thread, normally the UI thread. Both loop variables are
                // volatile, so updates from the timer and reader threads are seen.
                while (!m_ReplyReceived && m_CT7SerialTimeout < (TimeOut*ResponseTimeout))
                {
                }
                TimeOutTimer.Dispose();
                int msgidx;
                // The command, the reply or NoReply is added to the message list and selected, so
                // the list scrolls to the newest entry.
                msgidx = m_Console.m_MessageListBox.Items.Add(command);
                m_Console.m_MessageListBox.SelectedIndex = msgidx;
                if (!m_ReplyReceived)
                {
                    msgidx = m_Console.m_MessageListBox.Items.Add("NoReply");
                    m_Console.m_MessageListBox.SelectedIndex = msgidx;
                    reply = null;
                    return false;
                }
                reply = m_ReceivedFromCT7;
                msgidx = m_Console.m_MessageListBox.Items.Add(reply);
                m_Console.m_MessageListBox.SelectedIndex = msgidx;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as writing to a port that has gone, marks the link down and
                // resets every panel. OK disposes the port, and its Disposed handler rebuilds the
                // port and restarts polling; Cancel closes the form. Either way the call returns
                // false with a null reply.
                TimeOutTimer?.Dispose();
                m_CT7Connected = false;
                m_CT7Opened = false;
                m_Console.ConnectionChanged(false);
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(m_RM.GetString("CT7ConnectionBroken"), m_RM.GetString("ConnectionBroken"), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        m_CT7Serial.Dispose();
                        // Mono's SerialPort raises no Disposed event: the handler is called here.
                        if (Type.GetType("Mono.Runtime") != null) m_Console.m_CT7Serial_Disposed(m_CT7Serial, null);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    m_Console.Close();
                }
                reply = null;
                return false;
            }
        }

        // + Transfer Block Command + Reply Receive
        public static bool CT7SendBlockReceive(byte[] Buffer, out string Reply)
        {
            // The block length comes from the first two bytes, high byte first, and 3 more bytes
            // are written on top of it. Example: Buffer[0] = 1 and Buffer[1] = 4 give 260 + 3 =
            // 263 bytes, so Buffer must hold at least that many.
            int buflength = (Buffer[0] * 256 + Buffer[1]) +3;
            // There is no try block here, so a port error reaches the caller instead of running
            // CT7SR's reconnect dialog.
            Thread.Sleep(ResponseTimeout);
            m_CT7Serial.DiscardInBuffer();
            m_ReplyReceived = false;
            lock (m_ReceivedLock) m_ReceivedFromCT7 = "";
            m_CT7SerialTimeout = 0;
            TimerCallback TimerDelegate = new TimerCallback(m_Console.TimeOut_Tick);
            System.Threading.Timer TimeOutTimer = new System.Threading.Timer(TimerDelegate, null, 0, 100);
            m_CT7Serial.Write(Buffer, 0, buflength);
            // Fixed budget of 50 ticks, about 5 s, whatever the route. No switch command is sent,
            // so the block goes to whichever side ConnectedToOled currently selects.
            while (!m_ReplyReceived && m_CT7SerialTimeout < 50)
            {
            }
            TimeOutTimer.Dispose();
            int msgidx;
            msgidx = m_Console.m_MessageListBox.Items.Add("Block Sent");
            m_Console.m_MessageListBox.SelectedIndex = msgidx;
            if (!m_ReplyReceived)
            {
                msgidx = m_Console.m_MessageListBox.Items.Add("No reply");
                m_Console.m_MessageListBox.SelectedIndex = msgidx;
                Reply = null;
                return false;
            }
            Reply = m_ReceivedFromCT7;
            msgidx = m_Console.m_MessageListBox.Items.Add(Reply);
            m_Console.m_MessageListBox.SelectedIndex = msgidx;
            return true;
        }

        /// <summary>
        /// Callback of the timer started by CT7SR and CT7SendBlockReceive. It runs on a thread-pool
        /// thread every 100 ms, so one count equals 0.1 s.
        /// </summary>
        public void TimeOut_Tick(Object stateInfo)
        {
            m_CT7SerialTimeout++;
        }

        /// <summary>
        /// Reconnect button. Disposing an existing port raises its Disposed event, whose handler
        /// closes it and builds a new one; under Mono the handler is called by hand. With no port,
        /// the handler is called directly and only builds and arms a port.
        /// </summary>
        private void m_Connect_Click(object sender, EventArgs e)
        {
            if (m_CT7Serial != null)
            {
                m_CT7Serial.Dispose();
                // Mono's SerialPort raises no Disposed event: the handler is called here.
                if (Type.GetType("Mono.Runtime") != null) m_CT7Serial_Disposed(m_CT7Serial, null);
            }
            else
            {
                // Trigger port opening procedure
                m_CT7Serial_Disposed(null, null);
            }
        }

        private void ComPortSelect_Click(object sender, EventArgs e)
        {
            GetCT7PortName();
        }

        /// <summary>
        /// First show only. Loads the seven channel names, builds and docks the four panels, then
        /// picks a port and arms the connection timer. The panels must exist before the
        /// ConnectionChanged(false) call below, because it calls into each of them.
        /// </summary>
        private void Console_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && m_FirstDisplayed)
            {
                m_FirstDisplayed = false;
                if (!m_CT7RegistryKeyPresent)
                {
                    Registry.SetValue(m_HKEY_CT7, "Present", "Present");
                }
                m_ChannelNames = new string[NumberOfChannels];
                // Each name defaults to its nominal label. Writing all of them back stores those
                // defaults, so every LedNName value exists afterwards.
                m_ChannelNames[0] = (string)Registry.GetValue(m_HKEY_CT7, "Led0Name", m_NominalLabels[0]);
                m_ChannelNames[1] = (string)Registry.GetValue(m_HKEY_CT7, "Led1Name", m_NominalLabels[1]);
                m_ChannelNames[2] = (string)Registry.GetValue(m_HKEY_CT7, "Led2Name", m_NominalLabels[2]);
                m_ChannelNames[3] = (string)Registry.GetValue(m_HKEY_CT7, "Led3Name", m_NominalLabels[3]);
                m_ChannelNames[4] = (string)Registry.GetValue(m_HKEY_CT7, "Led4Name", m_NominalLabels[4]);
                m_ChannelNames[5] = (string)Registry.GetValue(m_HKEY_CT7, "Led5Name", m_NominalLabels[5]);
                m_ChannelNames[6] = (string)Registry.GetValue(m_HKEY_CT7, "Led6Name", m_NominalLabels[6]);
                for (int i = 0; i < NumberOfChannels; i++)
                {
                    Registry.SetValue(m_HKEY_CT7, $"Led{i}Name", m_ChannelNames[i]);
                }
                m_MeasurementConfiguration = new MeasureConfigurationPanel();
                panel2.Controls.Add(m_MeasurementConfiguration);
                m_MeasurementConfiguration.Dock = DockStyle.Fill;
                m_MeasurementConfiguration.Visible = false;
                m_About = new About();
                panel2.Controls.Add(m_About);
                m_About.Dock = DockStyle.Fill;
                m_About.Visible = false;
                m_DataManagement = new DataPanel();
                panel2.Controls.Add(m_DataManagement);
                m_DataManagement.Dock = DockStyle.Fill;
                m_DataManagement.Visible = false;
                // DeviceManagement receives the measure configuration panel, which is why that
                // panel is created first.
                m_DeviceManagement = new DeviceManagement(m_MeasurementConfiguration);
                panel2.Controls.Add(m_DeviceManagement);
                m_DeviceManagement.Dock = DockStyle.Fill;
                m_DeviceManagement.Visible = false;
                HideAll();
                // The panel is shown once and hidden again, so all four end up hidden until a
                // button is pressed.
                m_MeasurementConfiguration.Visible = true;
                m_MeasurementConfiguration.Visible = false;
                // Resets the controls and panels to disconnected before any port exists; with
                // Connected false, no serial number query is sent.
                ConnectionChanged(false);
                m_CT7PortName = (string)Registry.GetValue(m_HKEY_CT7, "CT7ComPortName", "");
                // The chooser repeats while the name is empty. A null result leaves the loop;
                // Registry.SetValue then throws on the null value, and the catch returns without
                // creating a port or starting the timer.
                while (m_CT7PortName == "")
                {
                    GetCT7PortName();
                }
                try
                {
                    Registry.SetValue(m_HKEY_CT7, "CT7ComPortName", m_CT7PortName);
                }
                catch
                {
                    return;
                }
                // The port stays closed here; the first timer tick opens it.
                m_CT7Serial = new SerialPort(m_CT7PortName, 115200, Parity.None, 8, StopBits.One);
                m_CT7Serial.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(m_CT7Serial_DataReceived);
                m_CT7Serial.Disposed += m_CT7Serial_Disposed;
                m_ReceivedFromCT7 = "";
                m_ConnectionTest = 0;
                CT7SerialConnectionCheck.Enabled = true;
                ConnectionMessage.ForeColor = Color.Orange;
                ConnectionMessage.Text = m_RM.GetString("Connecting");
            }
        }

        private void m_Message_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ConnectionMessage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks for the newest numbered manual in the documents folder, saves its path as
        /// CT7HelpFile and opens it with Process.Start. The folder is CT7Documents below the user's
        /// documents folder unless CT7DocDirectory is set.
        /// </summary>
        private void m_HelpBtn_Click(object sender, EventArgs e)
        {
            string str, str1, path, pathrst, ext;
            int i;
            int ver = 12;                       // change here last version of manual !!!

            string def = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CT7";
            string defex = (string)Registry.GetValue(m_HKEY_CT7, "CT7Folder", def ?? "");
            string defd = (string)Registry.GetValue(m_HKEY_CT7, "CT7DocDirectory", def + "\\Documents");
            str = (string)Registry.GetValue(m_HKEY_CT7, "CT7HelpFile", defd + "\\umCT711001i08_user manual.pdf");
            path = defd + "\\umCT711001i";
            ext = "_user manual.pdf";
            // Tries revisions from ver down to 1, written as two digits, and keeps the first file
            // that exists; setting i to -1 ends the loop. Example: with revisions 07 and 08
            // present, 08 wins. If none exists, str keeps the registry value or its default.
            for (i = ver; i > 0; i--)
            {
                str1 = path + i.ToString("00") + ext;
                if (File.Exists(str1))
                {
                    str = str1;
                    i = -1;
                }
            }
            // for any case
            Registry.SetValue(m_HKEY_CT7, "CT7HelpFile", str);
            // If opening fails, the stored CT7HelpFile value is read again and tried. A second
            // failure shows an error and lets the user pick a file, and the chosen path is saved.
            try
            {
                Process.Start(str);
            }
            catch (Exception)
            {
                str = (string)Registry.GetValue(m_HKEY_CT7, "CT7HelpFile", defd + "\\umCT711001i06_user manual.pdf");
                Registry.SetValue(m_HKEY_CT7, "CT7HelpFile", str);
                try
                {
                    Process.Start(str);
                }
                catch (Exception)
                {
                    str = (string)Registry.GetValue(m_HKEY_CT7, "CT7HelpFile", defd + "\\umCT711001i05_user manual.pdf");
                    Registry.SetValue(m_HKEY_CT7, "CT7HelpFile", str);

                    string zdanie = "Can not open CT7 help file: \n" + str + "\n Please check the path.";
                    // defex, the CT7Folder value or the default folder, is used as the caption.
                    MessageBox.Show(zdanie, defex, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_openFileDialog.FileName = str;
                    m_openFileDialog.Filter = "PDF Files|*.pdf|All Files|*.*";
                    m_openFileDialog.InitialDirectory = defd;
                    DialogResult res = m_openFileDialog.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        // Keeps the folder part of the chosen file, everything before the last
                        // backslash or slash.
                        defd = m_openFileDialog.FileName.Substring(0, m_openFileDialog.FileName.LastIndexOfAny(new char[] { '\\', '/' }));
                        str = m_openFileDialog.FileName;
                        Registry.SetValue(m_HKEY_CT7, "CT7HelpFile", str);
                        try
                        {
                            Process.Start(str);
                        }
                        catch (Exception)
                        {
                            zdanie = "Can not open CT7 help file: \n" + str;
                            MessageBox.Show(zdanie, defex, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            finally { }
        }

        /// <summary>
        /// Shows the public address read from a web page, then the version strings from the
        /// download page, each in a message box.
        /// </summary>
        private void m_testBtn_Click(object sender, EventArgs e)
        {
            readWWW();
            CheckUpdates();
        }

        /// <summary>
        /// Reads the 80 characters starting at the checkip input element and takes the text of its
        /// value attribute. The start skips value=" (7 characters); the length ends 2 characters
        /// before '/&gt;', dropping the closing quote and one space, so the element must have the
        /// form value="..." /&gt;. Network errors or an unexpected page end in the catch, which
        /// shows the exception text.
        /// </summary>
        private void readWWW()
        {
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.Create("http://showip.net/ ");
                string s;
                using (System.Net.WebResponse resp = wr.GetResponse())
                using (StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream()))
                {
                    s = sr.ReadToEnd();
                }
                s = s.Substring(s.IndexOf("<input id=\"checkip\""), 80);
                s = s.Substring(s.IndexOf("value=\"") + 7, s.IndexOf("/>") - 2 - (s.IndexOf("value=\"") + 7));
                MessageBox.Show(s);
            }
            catch (Exception ex)

            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the download page and only shows the version strings found on it; nothing is
        /// compared or installed.
        /// </summary>
        private void CheckUpdates()
        {
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.Create("http://www.vendor.example/CT7/ct7-download.html");
                string s, s_c, s_d, s_oled, s_man;
                using (System.Net.WebResponse resp = wr.GetResponse())
                using (StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream()))
                {
                    s = sr.ReadToEnd();
                }
                // Each offset equals the length of its marker, so the text right after the marker
                // is read: 30 for the console marker, 26 for DSP, 27 for OLED and 26 for the
                // manual marker. Versions take 12 characters and the manual revision 6. A missing
                // marker makes IndexOf return -1, so the offset then points near the start of the
                // page.
                s_c = s.Substring(s.IndexOf(">CT7 Console software version:") + 30, 12);
                s_d = s.Substring(s.IndexOf(">CT7 DSP software version:") + 26, 12);
                s_oled = s.Substring(s.IndexOf(">CT7 OLED software version:") + 27, 12);
                s_man = s.Substring(s.IndexOf(">CT7 User Manual revision:") + 26, 6);
                MessageBox.Show("s_Console:"+s_c + "\ns_DSP:" + s_d + "\ns_OLED:" + s_oled + "\ns_Manual:" + s_man);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the host name, then every address Dns.GetHostAddresses returns for it, one per
        /// line; lookup errors show the exception text.
        /// </summary>
        private void emailCT7HotLine()
        {
            string strHostName = System.Net.Dns.GetHostName();
            MessageBox.Show("You are working on machine :" + strHostName);

            try
            {
                IPAddress[] ipaddress = Dns.GetHostAddresses(strHostName);
                strHostName = "GetHostAddresses of " + strHostName + " returns: \r\n";
                foreach (IPAddress ip in ipaddress)
                {
                    strHostName = strHostName + ip.ToString() + "\r\n";
                }
                MessageBox.Show(strHostName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        // static method call of panel function
        public static void CallSubpanelFunction(int select)
        {
            // Static entry point for other classes. Codes below 1000 go to
            // DeviceManagement.m_ButonClick. 1001 shows the device panel, 2000 re-applies the
            // current connection state and 2001 closes the serial link. Other codes of 1000 and
            // above do nothing.
            if (select < 1000) m_CallSubpanelFunction(select);
            else
            {
                switch (select)
                {
                    case 1001: HideAll(); m_DeviceManagement.Visible = true; break;
                    case 2000: m_Console.ConnectionChanged(m_CT7Connected); break;
                    case 2001: m_Console.CT7_CloseSerialConnection(); break;
                }
            }
        }

        private static void m_CallSubpanelFunction(int select)
        {
            try
            {
                // Exceptions from the panel, including a null panel before the first show, are
                // swallowed, so a failed call leaves no trace.
                m_DeviceManagement.m_ButonClick(select);
            }
            catch
            {
            }
        }

        private void DALVEVOLogo1_Click(object sender, EventArgs e)
        {
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        // Console
        public const string CT7version = "ver 2.1.09";
        public const string CT7builtdate = "Built 2023-11-22";
        /// <summary>
        /// ResponseTimeout has three uses: the milliseconds slept before every exchange, the factor
        /// that turns a TimeOut into 100 ms ticks, and the number of GCON ticks and SLDP polls.
        /// </summary>
        public const int ResponseTimeout = 10;                 // 10 x 0.1s = 1s
        //                                                        ! do not change

        public const string m_HKEY_CT7 = @"HKEY_CURRENT_USER\SOFTWARE\CT7";
        /// <summary>
        /// m_NominalLabels, the LedNName registry values and the ChannelNames setter all assume
        /// this count of seven.
        /// </summary>
        public const int NumberOfChannels = 7;
        string[] m_NominalLabels = new string[] { "365nm", "405nm", "460nm", "522nm", "630nm", "750nm", "970nm" };
        bool m_CT7RegistryKeyPresent;
        bool m_FirstDisplayed;
        /// <summary>
        /// The four panels are static so that static helpers such as HideAll and
        /// CallSubpanelFunction can reach them; they are null until the first show.
        /// </summary>
        static MeasureConfigurationPanel m_MeasurementConfiguration = null;
        static DataPanel m_DataManagement = null;
        static DeviceManagement m_DeviceManagement = null;
        static About m_About = null;
        /// <summary>
        /// The one form instance, set by the constructor; CT7SR and the tick callback reach the
        /// form through it.
        /// </summary>
        static Console m_Console = null;
        static ResourceManager m_RM = null;
        /// <summary>
        /// One port shared by the whole program; null before a port is built and after a close.
        /// </summary>
        static SerialPort m_CT7Serial = null;
        static string m_CT7PortName = "";
        /// <summary>
        /// m_CT7Opened means the port is open, and m_CT7Connected that the device answered GCON.
        /// ConnectionChanged sets both to the same value.
        /// </summary>
        static bool m_CT7Connected = false;
        static bool m_CT7Opened = false;
        static string[] m_ChannelNames;
        /// <summary>
        /// Shared receive buffer. DataReceived appends to it, and CT7SR and CT7SendBlockReceive
        /// reset it, all under m_ReceivedLock; the SLDP poll reads it without the lock.
        /// </summary>
        static volatile string m_ReceivedFromCT7 = "";
        private static readonly object m_ReceivedLock = new object();
        /// <summary>
        /// The device route chosen by the last switch; CT7SendReceive sends SLPO or SLDP when a
        /// command needs the other route.
        /// </summary>
        static bool ConnectedToOled = false;
        public static bool m_SELVERIXMode = false;               // True if implemented in registry
        /// <summary>
        /// Type, battery and variant from the GCT7 reply; all three are zero when that query fails.
        /// </summary>
        public static int m_CT7type = 0;
        public static int m_CT7bat = 0;
        public static int m_CT7variant = 0;
        public static bool m_SELVERIXTestMode = false;           // True not to implement data transfer to CT7 in acquisition
        public static bool m_SELVERIXModePermanent = false;      // True if after Write Pulleys 
        public static bool m_ExternalMode = false;
        /// <summary>
        /// Timer ticks since the port was opened or since Retry; compared with ResponseTimeout.
        /// </summary>
        private int m_ConnectionTest;
        /// <summary>
        /// Counts 100 ms ticks during one exchange. It is volatile because the thread-pool timer
        /// writes it while the caller spins.
        /// </summary>
        static volatile int m_CT7SerialTimeout = 0;
        /// <summary>
        /// Set by DataReceived once a newline has arrived; ends the wait loops.
        /// </summary>
        private static volatile bool m_ReplyReceived = false;
        public static bool m_CalibrationRDone = false;  // deprecated
        public static bool m_CalibrationDDone = false;  // deprecated
        private string[] CommandLineParameters;

        public static System.IO.Ports.SerialPort CT7Serial
        {
            get { return m_CT7Serial; }
        }

        public static string CT7SerialPortName
        {
            get { return m_CT7PortName; }
        }

        public static bool CT7Connected
        {
            set { m_CT7Connected = value; }
            get { return m_CT7Connected; }
        }

        public static bool SELVERIXMode
        {
            set { m_SELVERIXMode = value; }
            get { return m_SELVERIXMode; }
        }

        public static int CT7type
        {
            set { m_CT7type = value; }
            get { return m_CT7type; }
        }

        public static int CT7bat
        {
            set { m_CT7bat = value; }
            get { return m_CT7bat; }
        }

        public static int CT7variant
        {
            set { m_CT7variant = value; }
            get { return m_CT7variant; }
        }

        public static bool SELVERIXTestMode
        {
            set { m_SELVERIXTestMode = value; }
            get { return m_SELVERIXTestMode; }
        }

        public static bool SELVERIXModePermanent
        {
            set { m_SELVERIXModePermanent = value; }
            get { return m_SELVERIXModePermanent; }
        }

        public static bool ExternalMode
        {
            set { m_ExternalMode = value; }
            get { return m_ExternalMode; }
        }

        public static string[] ChannelNames
        {
            get { return m_ChannelNames; }
            // Stores the array and writes its first seven entries to the LedNName values, so it
            // needs at least NumberOfChannels entries. It then asks the measure configuration
            // panel, if it exists, to refresh its names.
            set
            {
                m_ChannelNames = value;
                for (int i = 0; i < NumberOfChannels; i++)
                {
                    Registry.SetValue(m_HKEY_CT7, $"Led{i}Name", ChannelNames[i]);
                }
                // switch if BFI or other channel group
                if (m_MeasurementConfiguration != null)
                {
                    m_MeasurementConfiguration.ChannelNamesUpdate();
                }
            }
        }

        /// <summary>
        /// Returns the instance stored by the constructor; null before the constructor runs.
        /// </summary>
        internal static Console GetConsole()
        {
            return m_Console;
        }

        internal static ResourceManager ResMan()
        {
            return m_RM;
        }
    }
}
