using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CT7
{
    /// <summary>
    /// The panel that both loads/stores/display the current measure and monitor configuration.
    /// </summary>
    public partial class MeasureConfigurationPanel : UserControl
    {
        #region Global variables

        /// <summary>
        /// When set it is not necessary to upload measure config from CT7
        /// </summary>
        private bool m_ConfigListLoaded = false;

        /// <summary>
        /// If user tries to load measure configuration from CT7 before connection is made
        /// and a measure configuration file is defined in the registry this is set true to load measure config from file
        /// end to avoid asking for a file name.
        /// </summary>
        private bool m_DoNotAskForFileName = false;

        /// <summary>
        /// Directory where measure config file is stored
        /// </summary>
        private string m_MeasureConfigDirectory;
        /// <summary>
        /// Name of measure config file that is loaded to and from. Can be defined in the registry
        /// </summary>
        private string m_MeasureConfigurationFileName;

        /// <summary>
        /// Stays -1 until the grid raises its first RowEnter.
        /// </summary>
        private int m_CurrentRowIndex = -1;

        /// <summary>
        /// List containing all measure configurations
        /// </summary>
        private List<MeasureConfiguration> m_MeasureConfigList;
		/// <summary>
		/// Current index that is selected in configuration table
		/// </summary>
        public int MeasureConfigIndex
        {
            // Grid row of the last entered row, or -1 if no row has been entered.
            get { return m_CurrentRowIndex; }
        }

        public List<MeasureConfiguration> MeasureConfigList
        {
            get
            {
                // The list is rebuilt from the grid on every read. Edits made in the grid
                // therefore show up, and any list assigned through the setter is replaced.
                UpdateConfigList();
                return m_MeasureConfigList;
            }
            set
            {
                m_MeasureConfigList = value;

            }
        }

        private void UpdateConfigList()
        {
            // Also cleared by UpLoad. The list holds only what the last rebuild produced.
            m_MeasureConfigList.Clear();
            for (int r = 0; r < 64; r++)
            {
                DataGridViewRow Row = m_MeasureCfgDGV.Rows[r];
                if (Row.Cells["NameCfg"].ToString() != "")
                {
                    MeasureConfiguration C = new MeasureConfiguration();
                    C.Name = (string)Row.Cells["NameCfg"].Value;
                    C.Rx[0] = (bool)Row.Cells["WVL1T"].Value;
                    C.Rx[1] = (bool)Row.Cells["WVL2T"].Value;
                    C.Rx[2] = (bool)Row.Cells["WVL3T"].Value;
                    C.Rx[3] = (bool)Row.Cells["WVL4T"].Value;
                    C.Rx[4] = (bool)Row.Cells["WVL5T"].Value;
                    C.Rx[5] = (bool)Row.Cells["WVL6T"].Value;
                    C.Rx[6] = (bool)Row.Cells["WVL7T"].Value;
                    C.Sx[0] = (bool)Row.Cells["WVL1D"].Value;
                    C.Sx[1] = (bool)Row.Cells["WVL2D"].Value;
                    C.Sx[2] = (bool)Row.Cells["WVL3D"].Value;
                    C.Sx[3] = (bool)Row.Cells["WVL4D"].Value;
                    C.Sx[4] = (bool)Row.Cells["WVL5D"].Value;
                    C.Sx[5] = (bool)Row.Cells["WVL6D"].Value;
                    C.Sx[6] = (bool)Row.Cells["WVL7D"].Value;
                    // Index comes from the row position, not from the Index cell, which a file
                    // load may have set to other text.
                    C.Index = (Byte)r;
                    m_MeasureConfigList.Add(C);
                }
            }
        }

        #endregion

        /// <summary>
        /// Constructor for the MeasureConfigurationPanel
        /// </summary>
        public MeasureConfigurationPanel()
        {
            InitializeComponent();
            m_MeasureCfgDGV.DefaultCellStyle.BackColor = Color.LightCyan;

            m_MeasureConfigList = new List<MeasureConfiguration>();

            m_MeasureConfigurationFileName = (string)Registry.GetValue(
                "HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7MeasConfigFile", "");
            m_MeasureConfigDirectory       = (string)Registry.GetValue(
                "HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7ConfigFolder", "C:\\");

            // Create 64 configurations
            m_MeasureCfgDGV.Rows.Add(64);
            
            ChannelNamesUpdate();

            // When connected, the configurations come from the instrument rather than from the
            // file.
            if (Console.CT7Connected)
            {
                UpLoad();
            }
            else
            {
                // With no connection, the file remembered in the registry is loaded instead. If
                // that fails, m_ConfigListLoaded stays false and the defaults below are used.
                if (m_MeasureConfigurationFileName != "")
                {
                    // Just a small trick (avoid asking for configuration file) to get configurations from file even if not connected to CT7
                    m_DoNotAskForFileName = true;
                    // Called with null arguments. The handler never reads sender or e.
                    m_FileLoadBtn_Click(null, null);
                    m_DoNotAskForFileName = false;
                }
            }
			// Reached when neither the instrument nor the file filled the grid. Row 0 gets every
			// channel on in both modes, and rows 1 to 63 get an empty name with every channel off.
			if (!m_ConfigListLoaded)
			{
			    // Set default configuration as shipped from factory
				DataGridViewRow Row = m_MeasureCfgDGV.Rows[0];
                Row.Cells["Index"].Value = 0;
                Row.Cells["NameCfg"].Value = "Normal";
                Row.Cells["WVL1T"].Value = true;
                Row.Cells["WVL2T"].Value = true;
                Row.Cells["WVL3T"].Value = true;
                Row.Cells["WVL4T"].Value = true;
                Row.Cells["WVL5T"].Value = true;
                Row.Cells["WVL6T"].Value = true;
                Row.Cells["WVL7T"].Value = true;
                Row.Cells["WVL1D"].Value = true;
                Row.Cells["WVL2D"].Value = true;
                Row.Cells["WVL3D"].Value = true;
                Row.Cells["WVL4D"].Value = true;
                Row.Cells["WVL5D"].Value = true;
                Row.Cells["WVL6D"].Value = true;
                Row.Cells["WVL7D"].Value = true;

                // Set all other configurations to none
                for (int r = 1; r < 64; r++)
                {
                    Row = m_MeasureCfgDGV.Rows[r];
                    Row.Cells["Index"].Value = r;
                    Row.Cells["NameCfg"].Value = "";
                    Row.Cells["WVL1T"].Value = false;
                    Row.Cells["WVL2T"].Value = false;
                    Row.Cells["WVL3T"].Value = false;
                    Row.Cells["WVL4T"].Value = false;
                    Row.Cells["WVL5T"].Value = false;
                    Row.Cells["WVL6T"].Value = false;
                    Row.Cells["WVL7T"].Value = false;
                    Row.Cells["WVL1D"].Value = false;
                    Row.Cells["WVL2D"].Value = false;
                    Row.Cells["WVL3D"].Value = false;
                    Row.Cells["WVL4D"].Value = false;
                    Row.Cells["WVL5D"].Value = false;
                    Row.Cells["WVL6D"].Value = false;
                    Row.Cells["WVL7D"].Value = false;
                }
                MeasureConfigSourceName.Text = Console.ResMan().GetString("NoSourceAvailable");
            }
            // Make row 0 read only
            m_MeasureCfgDGV.Rows[0].ReadOnly = true;
        }

        #region MDI between Console and CT7Control
        /// <summary>
        /// Update channel names both for reflection and diffusion configurations
        /// </summary>
        public void ChannelNamesUpdate()
        {
            for (int x = 0; x < 7; x++)
            {
                // Column 2 + x is reflection channel x and column 9 + x is its diffusion column.
                // The header text is prefixed with "R " or "D ".
                m_MeasureCfgDGV.Columns[2 + x].HeaderText = "R " + Console.ChannelNames[x];
                m_MeasureCfgDGV.Columns[9 + x].HeaderText = "D " + Console.ChannelNames[x];
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Selects configuration file if it is necessary before loading to or from file 
        /// by using the selection dialog. If a file is defined in the registry there is 
        /// no need to show the selecton dialog.
        /// </summary>
        /// <returns></returns>
        private bool SelectExistingConfigurationMeasureFile()
        {
            // Set only while the constructor loads the file named in the registry, so that no
            // dialog is shown at startup.
            if (m_DoNotAskForFileName)
            {
                return true;
            }
            // Get existing configuration file
            m_OpenFileDialog.InitialDirectory = m_MeasureConfigDirectory;
            m_OpenFileDialog.FileName = m_MeasureConfigurationFileName;
            DialogResult DR = m_OpenFileDialog.ShowDialog();
            if (DR == DialogResult.OK)
            {
                m_MeasureConfigurationFileName = m_OpenFileDialog.FileName;
                // Keeps everything before the last backslash or slash: "C:\Data\MeasureConfig.MeasCfg"
                // gives "C:\Data".
                m_MeasureConfigDirectory = m_MeasureConfigurationFileName.Substring(0, m_MeasureConfigurationFileName.LastIndexOfAny(new char[] { '\\', '/' }));
                string FirstLine;

                // The file is opened here only to check the header line. It is read again in full
                // by the caller.
                StreamReader SR = new StreamReader(m_MeasureConfigurationFileName);
                // Test for correct file type
                FirstLine = SR.ReadLine();
                SR.Close();
                // The header must match exactly. m_FileSaveBtn_Click writes this same text as the
                // first line.
                if (FirstLine != "CT7 measure configuration file")
                {
                    MessageBox.Show(Console.ResMan().GetString("BadConfigMeasureFile"),
                        Console.ResMan().GetString("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Select, load and display configuration from configuration file. File name after selection
        /// is stored in the registry.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_FileLoadBtn_Click(object sender, EventArgs e)
        {
            // Any exception, such as a short file or a missing field, ends the load without a
            // message. Rows already read stay in the grid, and the registry, source name and
            // m_ConfigListLoaded are left unchanged.
            try
            {
                if (SelectExistingConfigurationMeasureFile())
                {
                    string Line;
                    using (StreamReader SR = new StreamReader(m_MeasureConfigurationFileName))
                    {
                    // Skips the header line that SelectExistingConfigurationMeasureFile already
                    // checked.
                    SR.ReadLine(); // Dummy read
                    char[] delimits = new char[] { ';' };
                    string[] Values;
                    // This is "True", the same text that bool.ToString writes when saving. Any
                    // other text, including "1", loads as unchecked.
                    string One = (true).ToString();

                    for (int r = 0; r < 64; r++)
                    {
                        DataGridViewRow Row = m_MeasureCfgDGV.Rows[r];
                        Line = SR.ReadLine();
                        // Fields are in grid column order: index, name, seven reflection flags,
                        // then seven diffusion flags.
                        Values = Line.Split(delimits);
                        // The index is taken from the file as text, not from the row number.
                        Row.Cells["Index"].Value = Values[0];
                        Row.Cells["NameCfg"].Value = Values[1];
                        Row.Cells["WVL1T"].Value = Values[2] == One;
                        Row.Cells["WVL2T"].Value = Values[3] == One;
                        Row.Cells["WVL3T"].Value = Values[4] == One;
                        Row.Cells["WVL4T"].Value = Values[5] == One;
                        Row.Cells["WVL5T"].Value = Values[6] == One;
                        Row.Cells["WVL6T"].Value = Values[7] == One;
                        Row.Cells["WVL7T"].Value = Values[8] == One;
                        Row.Cells["WVL1D"].Value = Values[9] == One;
                        Row.Cells["WVL2D"].Value = Values[10] == One;
                        Row.Cells["WVL3D"].Value = Values[11] == One;
                        Row.Cells["WVL4D"].Value = Values[12] == One;
                        Row.Cells["WVL5D"].Value = Values[13] == One;
                        Row.Cells["WVL6D"].Value = Values[14] == One;
                        Row.Cells["WVL7D"].Value = Values[15] == One;
                    }
                    // Registry values are written only after all 64 rows have parsed.
                    Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7MeasConfigFile", m_MeasureConfigurationFileName);
                    Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7ConfigFolder", m_MeasureConfigDirectory);
                    SR.Close();
                    }
                    MeasureConfigSourceName.Text = m_MeasureConfigurationFileName;
                    m_ConfigListLoaded = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Select configuration file and save configurations to that file. Config file name is stored in 
        /// the registry after selection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_FileSaveBtn_Click(object sender, EventArgs e)
        {
            // On save, only the file name changes. The folder stored in the registry is the one
            // from the last load or from startup.
            m_SaveFileDialog.InitialDirectory = m_MeasureConfigDirectory;
            m_SaveFileDialog.FileName = m_MeasureConfigurationFileName;
            DialogResult DR = m_SaveFileDialog.ShowDialog();
            if (DR == DialogResult.OK)
            {
                m_MeasureConfigurationFileName = m_SaveFileDialog.FileName;
                // Overwrites the file, since append is false.
                StreamWriter SW = new StreamWriter(m_MeasureConfigurationFileName, false);
                // This header line must always be included!!! 
                SW.WriteLine("CT7 measure configuration file"); 
                for (int r = 0; r < 64; r++)
                {
                    DataGridViewRow Row = m_MeasureCfgDGV.Rows[r];
                    // Every field, including the last, is followed by a semicolon. The line
                    // therefore splits into 17 parts, and loading uses only the first 16.
                    string Line =
                        Row.Cells["Index"].Value?.ToString() + ";" +
                        Row.Cells["NameCfg"].Value?.ToString() + ";" +
                        Row.Cells["WVL1T"].Value.ToString() + ";" +
                        Row.Cells["WVL2T"].Value.ToString() + ";" +
                        Row.Cells["WVL3T"].Value.ToString() + ";" +
                        Row.Cells["WVL4T"].Value.ToString() + ";" +
                        Row.Cells["WVL5T"].Value.ToString() + ";" +
                        Row.Cells["WVL6T"].Value.ToString() + ";" +
                        Row.Cells["WVL7T"].Value.ToString() + ";" +
                        Row.Cells["WVL1D"].Value.ToString() + ";" +
                        Row.Cells["WVL2D"].Value.ToString() + ";" +
                        Row.Cells["WVL3D"].Value.ToString() + ";" +
                        Row.Cells["WVL4D"].Value.ToString() + ";" +
                        Row.Cells["WVL5D"].Value.ToString() + ";" +
                        Row.Cells["WVL6D"].Value.ToString() + ";" +
                        Row.Cells["WVL7D"].Value.ToString() + ";";
                    SW.WriteLine(Line);
                }
                SW.Close();
                Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7MeasConfigFile", m_MeasureConfigurationFileName);
                Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7ConfigFolder", m_MeasureConfigDirectory);
                MeasureConfigSourceName.Text = m_MeasureConfigurationFileName;
            }
        }

        /// <summary>
        /// Reads all measure configurations from CT7 and displays them in configuration grid.
        /// A control is made to determine if an unexpected answer is returned, it should not happen
        /// unless communication breaks down.
        /// </summary>
        private void m_CT7UploadBtn_Click(object sender, EventArgs e)
        {
            UpLoad();
        }

        /// <summary>
        /// Load configurations from CT7 as a separate method as it is necessary to do it when it is conncted 
        /// before CT7 is displayed on screen. This removes the necessity to make a confiuration file to 
        /// keep configurations in memory.
        /// </summary>
        public void UpLoad()
        {
            // This method must always be used for uploading measure configuration in other
            // parts of the program to ensure success.

            // To download one measurement config:
            // #1 -->GCMS{index}\n - Get Measure Config of {index}
            // #2 <--GCMS{index};...\n - Send Measure config of {index}

            char[] delimits = new char[] { ';' }; // For splitting of string
            string[] Values;

            // The instrument sends flags as "1" or "0". This differs from the file format, which
            // stores "True" or "False".
            string One = (1).ToString();

            // The list is emptied here and not refilled by this method. Reading MeasureConfigList
            // rebuilds it from the grid.
            m_MeasureConfigList.Clear();
            for (int i = 0; i < 64; i++)
            {
                // The progress bar maximum is 64, so it reaches 63 on the last request.
                m_ProgressBar.Value = i;
                m_ProgressBar.Visible = true;
                m_ProgressBar.Refresh();
                // Index is always two digits: 5 gives "GCMS05\n", 63 gives "GCMS63\n".
                string SendString = "GCMS" + i.ToString("00") + "\n";
                string ReceiveString;
                // A false return counts as a timeout and aborts the upload. Rows already received
                // stay in the grid.
                if (Console.CT7SendReceive(true, SendString, out ReceiveString))
                {
                    // The reply must echo the request's first six characters. For index 5 that is
                    // "GCMS05"; anything else aborts the whole upload.
                    if (!ReceiveString.StartsWith(SendString.Substring(0, 6)))
                    {
                        MessageBox.Show(Console.ResMan().GetString("ProtocolErrorMeasConfig"),
                            Console.ResMan().GetString("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_ProgressBar.Visible = false;
                        return;
                    }
                    else
                    {
                        Values = ReceiveString.Split(delimits);

                        DataGridViewRow Row = m_MeasureCfgDGV.Rows[i];
                        // The index is stored as a number here, while a file load stores it as
                        // text.
                        Row.Cells["Index"].Value = i;
                        Row.Cells["NameCfg"].Value = Values[1];
                        Row.Cells["WVL1T"].Value = Values[2] == One;
                        Row.Cells["WVL2T"].Value = Values[3] == One;
                        Row.Cells["WVL3T"].Value = Values[4] == One;
                        Row.Cells["WVL4T"].Value = Values[5] == One;
                        Row.Cells["WVL5T"].Value = Values[6] == One;
                        Row.Cells["WVL6T"].Value = Values[7] == One;
                        Row.Cells["WVL7T"].Value = Values[8] == One;
                        Row.Cells["WVL1D"].Value = Values[9] == One;
                        Row.Cells["WVL2D"].Value = Values[10] == One;
                        Row.Cells["WVL3D"].Value = Values[11] == One;
                        Row.Cells["WVL4D"].Value = Values[12] == One;
                        Row.Cells["WVL5D"].Value = Values[13] == One;
                        Row.Cells["WVL6D"].Value = Values[14] == One;
                        // The reply line ends with a newline, so the last field of the split
                        // arrives as "1\n" rather than "1".
                        Row.Cells["WVL7D"].Value = Values[15] == One + "\n";
                    }
                }
                else
                {
                    MessageBox.Show(Console.ResMan().GetString("TimeOutMesaConfig"),
                        Console.ResMan().GetString("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_ProgressBar.Visible = false;
                    return;
                }
            }
            // m_ConfigListLoaded is set only when all 64 rows have been received without error.
            MeasureConfigSourceName.Text = Console.ResMan().GetString("CT7MeasConfig"); // CT7 Connected
            m_ConfigListLoaded = true;
            m_ProgressBar.Visible = false;
        }

        /// <summary>
        /// Download all configurations shown in table to CT7.
        /// </summary>
        private void m_CT7DownloadBtn_Click(object sender, EventArgs e)
        {
            // To download one configuration:
            // 1. --> SCMS{index};{Name};x;x;x;x;x;x;x;x;x;x;x;x;x;x;x \n Set Measure Config of {index}
            // 2. <-- SCMSxxOK
            // index = 00 to 63

            string SendString;
            string ReceiveString;

            for (int i = 0; i < 64; i++)
            {
                m_ProgressBar.Value = i;
                m_ProgressBar.Visible = true;
                m_ProgressBar.Refresh();                
                DataGridViewRow Row = m_MeasureCfgDGV.Rows[i];
                // Each line carries the index, the name and 14 flags as "1" or "0". The last flag
                // is followed by the newline instead of a semicolon.
                SendString = "SCMS" + i.ToString("00") + ";" +
                    Row.Cells["NameCfg"].Value?.ToString() + ";" +
                    ((bool)Row.Cells["WVL1T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL2T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL3T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL4T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL5T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL6T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL7T"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL1D"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL2D"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL3D"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL4D"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL5D"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL6D"].Value ? "1;" : "0;") +
                    ((bool)Row.Cells["WVL7D"].Value ? "1\n" : "0\n");
                if (Console.CT7SendReceive(true, SendString, out ReceiveString))
                {
                    // A good reply starts with the command and index followed by "OK". For index 7
                    // that is "SCMS07OK". The first mismatch stops the loop, so rows before it are
                    // already on the instrument and rows after it are not sent.
                    if (ReceiveString.Length < 8 || ReceiveString.Substring(0, 8) != SendString.Substring(0, 6)+"OK")
                    {
                        MessageBox.Show(Console.ResMan().GetString("ProtocolErrorMeasConfig"),
                            Console.ResMan().GetString("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        m_ProgressBar.Visible = false;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(Console.ResMan().GetString("TimeOutMesaConfig"), 
                        Console.ResMan().GetString("Error"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_ProgressBar.Visible = false;
                    return;
                }
            }
            MeasureConfigSourceName.Text = Console.ResMan().GetString("CT7MeasConfig"); // CT7 Connected
            m_ProgressBar.Visible = false;
        }

        /// <summary>
        /// Catch the row the user has entered so it can be loaded to active configuration in 
        /// when downloaded to CT7 and start measurement to take place.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_MeasureCfgDGV_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Records the row so that other code can read it through MeasureConfigIndex.
            m_CurrentRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Must be done sometimes because of problems with 
        /// spl layout when position is outside screen.
        /// </summary>
        private void MeasureConfigurationPanel_Paint(object sender, PaintEventArgs e)
        {
            // Moves the splitter by the source name box's offset from 15 pixels. This runs on
            // every paint, so the box ends up at a Y position of 15.
            MeasureConfigSplitContainer.SplitterDistance = MeasureConfigSplitContainer.SplitterDistance + MeasureConfigSourceName.Location.Y-15;
        }
        /// <summary>
        /// If CT7 is connected activate "Get from" and "Send to CT7" buttons.
        /// Also set diffusion columns visible if diffusion is possible to measure.
        /// </summary>
        /// <param name="Connected"></param>
        public void ConnectionChanged(bool Connected)
        {
            m_CT7UploadBtn.Visible = Connected;
            m_CT7DownloadBtn.Visible = Connected;
            if (Connected)
            {
                // Diffusion columns are shown for every instrument type except CT701 and CT711.
                m_DIFFVisibleChbox.Checked = ((Console.m_CT7type != (int)CT7InstrumentTypes.CT701) && (Console.m_CT7type != (int)CT7InstrumentTypes.CT711));
                m_ReflVisibleChbox.Checked = ((Console.m_CT7type == (int)CT7InstrumentTypes.CT700) || (Console.m_CT7type == (int)CT7InstrumentTypes.CT701) ||
                    (Console.m_CT7type == (int)CT7InstrumentTypes.CT720)) || ((Console.m_CT7type == (int)CT7InstrumentTypes.CT710LED) || 
                    (Console.m_CT7type == (int)CT7InstrumentTypes.CT711) || (Console.m_CT7type == (int)CT7InstrumentTypes.CT720LED));

                MConfigChannelNamesUpdate();

                m_MeasureCfgDGV.Refresh();
            }
        }
        #region Local methods
        /// <summary>
        /// Same header update as ChannelNamesUpdate. It is called after the instrument type is
        /// known on connection.
        /// </summary>
        private void MConfigChannelNamesUpdate()
        {
            for (int x = 0; x < 7; x++)
            {
                m_MeasureCfgDGV.Columns[2 + x].HeaderText = "R " + Console.ChannelNames[x];
                m_MeasureCfgDGV.Columns[9 + x].HeaderText = "D " + Console.ChannelNames[x];
            }
        }
        #endregion

        /// <summary>
        /// Sometimes the position of the splitter must be adjusted
        /// for unknown reason, this rectifies.
        /// </summary>
        private void MeasureConfigurationPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Same splitter correction as in the Paint handler, applied when the panel is
                // shown.
                MeasureConfigSplitContainer.SplitterDistance = MeasureConfigSplitContainer.SplitterDistance + MeasureConfigSourceName.Location.Y - 15;
            }
        }

        /// <summary>
        /// Both checkboxes share this handler, so a change to either one resets both column groups.
        /// Columns 2 to 8 are reflection and 9 to 15 are diffusion.
        /// </summary>
        private void m_ReflVisibleChbox_CheckedChanged(object sender, EventArgs e)
        {
            for(int x = 2; x < 9;x++) 
                m_MeasureCfgDGV.Columns[x].Visible = m_ReflVisibleChbox.Checked;
            for (int x = 9; x < 16; x++)
                m_MeasureCfgDGV.Columns[x].Visible = m_DIFFVisibleChbox.Checked;
        }

        private void MeasureConfigSplitContainer_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void m_MeasureCfgDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
