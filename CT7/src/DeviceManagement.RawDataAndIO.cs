/*
 * Provides the CT7 device tab's low-level actions. It opens an append-mode tab-separated log with
 * a header row, reads and writes a 16-bit I/O port shown as a checked list, and pulls raw sample
 * packets for one LED into the shared RRawData and SRawData arrays. From those arrays it draws a
 * popup graph, optionally with an FFT or sine fit, or writes a text file. It also queries supply
 * voltages, versions, calibration dates, LED state and charger state. Every device exchange goes
 * through Console.CT7SendReceive with a newline-terminated command, and replies are split on ';'
 * and '\n' and checked by their first field.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Threading;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace CT7
{
    /// <summary>
    /// This is the DeviceManagement user control block that provides device management
    /// inputs.
    /// </summary>
    public partial class DeviceManagement : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Serves as both the stop and start path of logging. Unchecking closes the writer, and
        /// checking validates the configuration and opens a file. Each place that sets
        /// m_LogToFileChkBox.Checked to false re-enters this handler through its unchecked branch.
        /// </summary>
        private void m_LogToFileChkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_LogToFileChkBox.Checked == false)
            {
                try
                {
                    // If LogWriter is already null, calling Close throws NullReferenceException,
                    // and the catch below still clears the reference.
                    LogWriter.Close();
                    LogWriter = null;
                }
                catch
                {
                    // Whatever failed, the reference is dropped so later log writes find no
                    // writer.
                    LogWriter = null;
                }
            }
            else
            {
                if (m_MeasureConfig.MeasureConfigList == null)
                {
                    MessageBox.Show(Console.ResMan().GetString("ConfigNotInitialised"),
                                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Resetting the box raises CheckedChanged again, which runs the close branch
                    // above with no writer open.
                    m_LogToFileChkBox.Checked = false;
                    return;
                }
                // While the measurement timer is running, checking the box opens no file and shows
                // no message.
                if (m_MeasureTimer.Enabled == false)
                {
                    if (m_MeasureConfig.MeasureConfigIndex == -1)
                    {
                        MessageBox.Show(Console.ResMan().GetString("SelectMeasureFirst"),
                                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        m_LogToFileChkBox.Checked = false;
                        return;
                    }
                    else
                    {
                        // The default file name is based on the name of the selected measurement
                        // configuration.
                        m_MeasureFileName = m_MeasureConfig.MeasureConfigList[m_MeasureConfig.MeasureConfigIndex].Name;
                        string ct7_default_directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CT7";
                        // Registry.GetValue returns the given default when the key exists but the
                        // value is missing, and returns null when the key itself is missing.
                        string ct7_directory = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7Folder", ct7_default_directory ?? "");
                        m_CT7Folders.Results = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "MeasureDirectory", ct7_default_directory + "\\Results");
                        string log_file_path = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7LogFile", "not found");
                        // The null test covers a missing key. With no stored path and a
                        // configuration named "Std", the file becomes <CT7Folder>\CT7_Log_Std.csv.
                        if ((log_file_path == null) || (log_file_path == "not found"))
                        {
                            m_MeasureFileName = ct7_directory + "\\CT7_Log_" + m_MeasureFileName + ".csv";
                        }
                        else
                        {
                            m_MeasureFileName = log_file_path;
                            // The results folder becomes the directory part of the stored path, so
                            // "C:\Data\run.csv" gives "C:\Data" as the dialog's starting folder.
                            m_CT7Folders.Results = log_file_path.Substring(0, log_file_path.LastIndexOf('\\'));
                        }
                        m_saveFileDialogParams.FileName = m_MeasureFileName;
                        // CreatePrompt asks before a new file is made. OverwritePrompt is off
                        // because an existing file is appended to rather than replaced.
                        m_saveFileDialogParams.CreatePrompt = true;
                        m_saveFileDialogParams.OverwritePrompt = false;
                        m_saveFileDialogParams.Filter = "CSV Files|*.csv|All Files|*.*";
                        m_saveFileDialogParams.InitialDirectory = m_CT7Folders.Results;
                        DialogResult result = m_saveFileDialogParams.ShowDialog();

                        // The dialog object is shared with the raw-data export, which does not set
                        // these flags itself, so they are reset here after use.
                        m_saveFileDialogParams.OverwritePrompt = false;
                        m_saveFileDialogParams.CreatePrompt = false;
                        if (result == DialogResult.OK)
                        {
                            m_MeasureFileName = m_saveFileDialogParams.FileName;
                            // The chosen file is stored so the next run proposes it directly.
                            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7LogFile", m_MeasureFileName);
                            ExportFile.Text = m_MeasureFileName;
                            // Existence is tested before AppendText, because AppendText creates a
                            // missing file. Testing afterwards would never see a new file and
                            // would skip the header.
                            bool FileExists = File.Exists(m_MeasureFileName);
                            try
                            {
                                // This can fail when another application holds the file open. The
                                // handler then unchecks the box and leaves LogWriter null.
                                LogWriter = File.AppendText(m_MeasureFileName);
                            }
                            catch
                            {
                                MessageBox.Show("Can not acess selected log file. \n Check whether the file is not open in another application.", "File Acces Denied",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                                m_LogToFileChkBox.Checked = false;
                                LogWriter = null;
                                return;
                            }
                            // The header is written only for a new file. Its columns are
                            // date/time, cart and temperature, then seven R and seven D columns
                            // named from ChannelNames[0..6], then four battery and temperature
                            // columns.
                            if (FileExists == false)
                            {
                                //The TAB separator can be imported into Excel worksheets.
                                LogWriter.Write("Date Time" + "\t" + "Cart" +
                                                "\t" + "Temp" + "\t" +
                                                "R " + Console.ChannelNames[0] + "\t" + "R " + Console.ChannelNames[1] + "\t" + "R " + Console.ChannelNames[2] + "\t" + "R "
                                                + Console.ChannelNames[3] + "\t" + "R " + Console.ChannelNames[4] + "\t" + "R " + Console.ChannelNames[5] + "\t" + "R " + Console.ChannelNames[6] + "\t" +
                                                    "D " + Console.ChannelNames[0] + "\t" + "D " + Console.ChannelNames[1] + "\t" + "D " + Console.ChannelNames[2] + "\t" + "D "
                                                + Console.ChannelNames[3] + "\t" + "D " + Console.ChannelNames[4] + "\t" + "D " + Console.ChannelNames[5] + "\t" + "D " + Console.ChannelNames[6] +
                                                "\t" + "V Bat [V]" + "\t" +
                                                "T Det [C]" + "\t" +
                                                "T Bat [C]" + "\t" +
                                                "T LED [C]");
                                // With external data, eight more columns follow, each introduced
                                // by its own tab.
                                if (m_ExternalDataFlag)
                                    LogWriter.Write("\tExt Rh  %" +
                                                    "\tExt P kPa" +
                                                    "\tExt T5[C]\tExt T4[C]\tExt T3[C]" +
                                                    "\tExt T2[C]\tExt T1[C]\tExt T0[C]");

                                // Without external data, eight empty cells keep the auxiliary
                                // voltage columns at the same position they take when the eight
                                // external columns are present.
                                if (m_CT7_AUX_V_Chbox.Checked)
                                {
                                    if (!m_ExternalDataFlag)
                                        LogWriter.Write("\t\t\t\t\t\t\t\t");
                                    LogWriter.Write("\tV LED\tV 3.3D\tV USB\tV BAT\tV 5VD\tV +5VA\tV 3V3DSP\tV DCDC");
                                }
                                // Rows end with '\n' only, whereas the raw export ends its rows
                                // with "\r\n".
                                LogWriter.Write("\n");
                            }
                        }
                        else
                            m_LogToFileChkBox.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// In live mode, each change of the selection sends the whole 16-bit port value at once.
        /// </summary>
        private void m_IO16ListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_IO16LiveChBox.Checked == true)
                m_IO16SendBtn_Click(null, null);

        }

        /// <summary>
        /// GetI2Cgpio16 updates the checked list itself, so this handler only reports failure and
        /// drops the value.
        /// </summary>
        private void m_IO16ReadBtn_Click(object sender, System.EventArgs e)
        {
            uint I2Cgpio;
            if (!GetI2Cgpio16(out I2Cgpio))
            {
                MessageBox.Show(Console.ResMan().GetString("I2C GPIO16 read error"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends RIOP and expects a reply whose first field is "RIOP" and whose second is a decimal
        /// number. For example, "RIOP;5\n" gives 5 and checks items 0 and 2. On any failure the out
        /// value stays 0 and the list is left unchanged.
        /// </summary>
        private bool GetI2Cgpio16(out uint I2Cgpio)
        {
            char[] Delimiters = new char[] { ';', '\n' };
            I2Cgpio = 0;
            string response;
            if (!Console.CT7SendReceive(false, "RIOP\n", out response))
            { return false; }
            // Splitting on '\n' as well as ';' keeps the trailing newline off the numeric field.
            string[] Parameters = response.Split(Delimiters);
            if (Parameters[0] != "RIOP") return false;
            I2Cgpio = Convert.ToUInt16(Parameters[1]);
            uint maska = 1;
            int i;
            // Bit i of the value sets item i. The mask doubles from 1 to 32768 across the 16
            // items.
            for (i = 0; i < 16; i++)
            {
                m_IO16ListBox.SetItemChecked(i, ((I2Cgpio & maska) > 0));
                maska = maska * 2;
            }
            return true;
        }

        /// <summary>
        /// Performs the inverse of GetI2Cgpio16. The bits of the checked items are summed, so items
        /// 0 and 3 give 9 and the command "WIOP;9\n". The device reply is not examined.
        /// </summary>
        private void m_IO16SendBtn_Click(object sender, System.EventArgs e)
        {
            int I2Cgpio = 0;
            int bit = 1;
            int i;
            for (i = 0; i < 16; i++)
            {
                if (m_IO16ListBox.GetItemChecked(i))
                    I2Cgpio = I2Cgpio + bit;
                bit = bit * 2;
            }
            string parameters = "WIOP;" + Convert.ToString(I2Cgpio) + "\n";
            string response;
            Console.CT7SendReceive(false, parameters, out response);

            // After a port write, the auxiliary voltages are optionally read three times, 400 ms
            // apart, which blocks the UI thread for at least 1.2 s. Refresh repaints the label
            // between reads, since the sleeping thread cannot process paint messages.
            if (m_VauxAutoCBx.Checked)
            {
                int delay = 400;
                Thread.Sleep(delay);
                m_VAuxBtn_Click(null, null);
                m_VAuxDisplayLbl.Refresh();
                Thread.Sleep(delay);
                m_VAuxBtn_Click(null, null);
                m_VAuxDisplayLbl.Refresh();
                Thread.Sleep(delay);
                m_VAuxBtn_Click(null, null);
                m_VAuxDisplayLbl.Refresh();
            }


        }


        private void m_IO16LiveChBox_CheckedChanged(object sender, System.EventArgs e)
        {

        }


        private void m_AsisBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

 
        private void m_AdjustTimeBtn_Click(object sender, System.EventArgs e)
        {
            // Delegates entirely to the PC-time button handler.
            m_TimePCBtn_Click(null, null);
        }

        private void label27_Click(object sender, EventArgs e)
        { }


        private void m_ReadRAW_Btn_Click(object sender, System.EventArgs e)
        {
            // The device time is requested first, because the outcome is only known through the
            // m_CT7TimeOK flag that the time handler sets.
            mGetCT7TimeBtn_Click(null, null);
            Thread.Sleep(300);     //wait for 300ms For time ok flag to be processed
            if (!m_CT7TimeOK)
            {
                // When the clock is not OK, no raw read happens whatever m_ProposeExportPCClock
                // returns, so the user has to start the read again.
                if (!m_ProposeExportPCClock()) return;
            }
            else
            {
                m_ReadRAW();
            }
        }

        /// <summary>
        /// Reads one packet of 60 samples of one type for one LED, starting at sample m_nstart.
        /// Type 0 fills RRawData and type 1 fills SRawData. Start must be 0..4740, because 4740 +
        /// 60 fills the 4800-sample buffer exactly. LED must be 0..7.
        /// </summary>
        private bool m_ReadRawChannel(int m_Led, int m_Type, int m_nstart)
        {
            int j;
            string response, e_parameters;
            int n = 60;        //number interged //120 x 40 = 4800 max
            int ns = 4800; //number of samples
            // These checks reject a request before anything is sent. A rejection returns false
            // without a message, unlike a device failure.
            if (m_nstart > (ns - n)) return false;
            if (m_nstart < 0) return false;
            if (m_Type > 1 || m_Type < 0) return false;
            if (m_Led < 0 || m_Led > 7) return false;
            // For LED 2, type 0 and start 120, the command is "RRAW;2;0;120;60\n".
            e_parameters = "RRAW;" + m_Led.ToString() + ";" + m_Type.ToString() + ";" + m_nstart.ToString() + ";60\n";
            Thread.Sleep(300);     //wait for 300ms
            // An "RRAWKO\n" reply counts as a failure just like a failed exchange. Both the
            // measurement and refresh timers are stopped before returning.
            if (!Console.CT7SendReceive(false, e_parameters, out response) || response == "RRAWKO\n")
            {
                MessageBox.Show("RAW: " + Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_MeasureTimer.Enabled = false;
                m_RefreshTimer.Enabled = false;
                return false;
            }
            if (m_Type == 0)
            {
                for (j = 0; j < n; j++)
                {
                    // Each sample is 4 hex digits after the 12-character head, so a packet covers
                    // 240 characters. Parsing with base 16 into Int16 keeps the sign, so "FFFF" reads
                    // as -1.
                    string w = response.Substring(12 + j * 4, 4);
                    try
                    {
                        RRawData[m_Led, m_nstart + j] = Convert.ToInt16(w, 16);
                    }
                    catch
                    {
                        // A bad hex group aborts the packet. Samples from earlier groups of the
                        // same packet have already been stored.
                        return false;
                    }
                }
            }
            else
            {
                for (j = 0; j < n; j++)
                {
                    // Type 1 replies use the same layout as type 0, with a 12-character head
                    // followed by 4-digit hex samples.
                    string s = response.Substring(12 + j * 4, 4);
                    try
                    {
                        SRawData[m_Led, m_nstart + j] = Convert.ToInt16(s, 16);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Clamps the LED, type and sample-count inputs, then optionally triggers a fresh
        /// measurement. It reads the requested range for both types in 60-sample packets and
        /// finally hands the arrays to the popup graph and/or a text file.
        /// </summary>
        private void m_ReadRAW()
        {
            int n_sample_package = 60;
            if (m_TypeCmbX.SelectedIndex < 0) m_TypeCmbX.SelectedIndex = 0;
            if (m_TypeCmbX.SelectedIndex > 1) m_TypeCmbX.SelectedIndex = 1;
            if (m_LEDCmbX.SelectedIndex < 0) m_LEDCmbX.SelectedIndex = 0;
            if (m_LEDCmbX.SelectedIndex > 7) m_LEDCmbX.SelectedIndex = 7;
            // At least 25 samples are always requested.
            if (m_StopNumbX.Value < 25) m_StopNumbX.Value = 25;

            string CRLF;
            int iLED, iType;
            iLED = m_LEDCmbX.SelectedIndex;
            iType = m_TypeCmbX.SelectedIndex;

            // iStop is a sample count, not an end index. The samples covered run from iStart to
            // iStart + iStop - 1.
            int iStart = (int)m_StartNumbX.Value;
            int iStop = (int)m_StopNumbX.Value;




            // The count is trimmed so the range ends at RAWDATA_LENGTH. If that is 4800, start
            // 4700 with count 200 becomes count 100.
            if (iStart + iStop > RAWDATA_LENGTH) iStop = RAWDATA_LENGTH - iStart;
            if (iStop > RRawData.Length) iStop = RRawData.Length - 1;
            int j;
            if (m_ForceMeasChBx.Checked)
            {
                string parameters;
                // The SM command carries 14 flags: seven for type 0 and LEDs 0..6, then seven for
                // type 1 and LEDs 0..6. Only the flag for the selected pair is 1, so type 1 with
                // LED 2 sets the tenth flag, and LED 7 sets none.
                parameters = "SM000;00;111nm;" + ((iType == 0 && iLED == 0) ? "1;" : "0;") + ((iType == 0 && iLED == 1) ? "1;" : "0;") + ((iType == 0 && iLED == 2) ? "1;" : "0;")
                                               + ((iType == 0 && iLED == 3) ? "1;" : "0;") + ((iType == 0 && iLED == 4) ? "1;" : "0;") + ((iType == 0 && iLED == 5) ? "1;" : "0;")
                                               + ((iType == 0 && iLED == 6) ? "1;" : "0;")
                                               + ((iType == 1 && iLED == 0) ? "1;" : "0;") + ((iType == 1 && iLED == 1) ? "1;" : "0;") + ((iType == 1 && iLED == 2) ? "1;" : "0;")
                                               + ((iType == 1 && iLED == 3) ? "1;" : "0;") + ((iType == 1 && iLED == 4) ? "1;" : "0;") + ((iType == 1 && iLED == 5) ? "1;" : "0;")
                                               + ((iType == 1 && iLED == 6) ? "1;" : "0;")
                                               + "100\n";
                if (!Console.CT7SendReceive(false, parameters, out CRLF, ResponseTimeout))
                {
                    MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // While replies start with "Progress", the text from index 9 onward is parsed into
                // the progress bar. For example, "Progress 42" gives 42. Each "\n" sent fetches
                // the next reply, and the first reply without that prefix ends the loop.
                while (CRLF.StartsWith("Progress"))
                {
                    m_ProgressBar.Value = Convert.ToInt32(CRLF.Substring(9));
                    m_ProgressBar.Refresh();
                    if (!Console.CT7SendReceive(false, "\n", out CRLF, ResponseTimeout))
                    {
                        MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"),
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                m_ProgressBar.Visible = false;
                m_ProgressBarLabel.Visible = false;
            }

            // The do-while always reads at least one packet. Each pass reads type 0 and type 1 at
            // the same start, so the read covers the count rounded up to a multiple of 60. For
            // example, a count of 100 reads two packets, 120 samples per type.
            int nremain = iStop;
            int pstart = iStart;
            do
            {
                // Both arrays are always read, whatever type is selected, because the graph and
                // file show the reference and the second trace together.
                if (!m_ReadRawChannel(iLED, 0, pstart) || !m_ReadRawChannel(iLED, 1, pstart))
                {
                    string s1 = "Raw data read-out failure. \n";
                    MessageBox.Show(s1, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                pstart += n_sample_package;
                nremain -= n_sample_package;
            } while (nremain > 0);

            if (m_RawToGraphChBx.Checked)
            {
                GraphPop graphPop; //slow graph in popup window factory
                  // add dynamic popup graph window
                  graphPop = new GraphPop();
                  // These Y limits are provisional and are replaced after the data scan below.
                  graphPop.GProp.Ymax = 400;
                  graphPop.GProp.Ymin = -400;
                  graphPop.GProp.Ymid = 0;
                  // The X axis spans the sample numbers iStart to iStart + iStop.
                  graphPop.GProp.GraphXScale = iStop;
                  graphPop.GProp.Xmin = iStart;
                  graphPop.GProp.Xmax = iStart + iStop;

                string s0 ="Raw data. LED " + iLED.ToString() + " " + ((iType == 0) ? " Reflection" : "Dust") + " " +
                        ((m_SinQ_ChBox.Checked) ? " Analysis" : "");
                // With the LED-current box checked, the title names LED current instead of the
                // reflection or dust type.
                if (m_ILEDbox.Checked) s0= "Raw data. LED " + iLED.ToString() + " Led Current" +
                        ((m_SinQ_ChBox.Checked) ? " Analysis" : "");
                graphPop.GProp.Title = s0;
                  graphPop.GProp.plotCount = 2;
                  graphPop.GProp.dataCount = 1;
                if (m_ILEDbox.Checked)
                {
                    graphPop.GProp.GraphLabelRed = "Reference";
                    graphPop.GProp.GraphLabelGreen = "I-LED";
                }
                else
                {
                    graphPop.GProp.GraphLabelRed = "Reference";
                    graphPop.GProp.GraphLabelGreen = "Signal";
                }
                // In analysis mode, the red trace is the channel chosen in m_CHselect_List: index
                // 0 gives the reference, any other index gives the signal or I-LED data. The green
                // trace becomes either the fitted sine or the FFT magnitudes.
                if (m_SinQ_ChBox.Checked)
                {
                    if (m_CHselect_List.SelectedIndex == 0)
                        graphPop.GProp.GraphLabelRed = "Reference";
                    else
                        if (m_ILEDbox.Checked)
                    {
                        graphPop.GProp.GraphLabelRed = "I-LED";
                    }
                    else
                        graphPop.GProp.GraphLabelRed = "Signal";
                    if (m_ShowSinFit_Box.Checked)
                        graphPop.GProp.GraphLabelGreen = "Fitted Sin";
                    else
                        graphPop.GProp.GraphLabelGreen = "FFT";
                }    
                  graphPop.StartPosition = FormStartPosition.CenterParent;
                // The extremes start beyond any Int16 sample, so the first plotted values replace
                // them.
                double ImaxR = -65000, IminR = 65000;
                // The arrays are sized for the whole 4800-sample buffer. cosFFT holds interleaved
                // real and imaginary pairs, so it needs about twice as many entries.
                double[] sine = new double[4801];
                double[] cosine = new double[4801];
                double[] cosFFT = new double[9603];
                bool sinQanalis = false;
                double m_ampl, m_bias, m_phase, m_error;
                int nFFT = 256;
                double kat = Math.PI;
                if (m_SinQ_ChBox.Checked)
                {
                    sinQanalis = true;
                    if (m_CHselect_List.SelectedIndex < 0) m_CHselect_List.SelectedIndex = 0;
                    // List indices 0..4 select 32, 64, 128, 256 or 512 points. Anything else falls
                    // back to 128 and resets the list to match.
                    switch (m_NFFT_List.SelectedIndex)
                    {
                        case 0: nFFT = 32; break;
                        case 1: nFFT = 64; break;
                        case 2: nFFT = 128; break;
                        case 3: nFFT = 256; break;
                        case 4: nFFT = 512; break;
                        default: nFFT = 128; m_NFFT_List.SelectedIndex = 2; break;
                    }
                    // The selected channel is copied negated into both sine and the real slots of
                    // cosFFT, with every imaginary slot set to zero.
                    for (j = 0; j < iStop - 1; j++)
                    {
                        if (m_CHselect_List.SelectedIndex == 0)
                        {
                            sine[j] = -RRawData[iLED, iStart + j];
                            cosFFT[2 * j] = -RRawData[iLED, iStart + j];
                        }
                        else
                        {
                            sine[j] = -SRawData[iLED, iStart + j];
                            cosFFT[2 * j] = -SRawData[iLED, iStart + j];
                        }
                        cosFFT[2 * j + 1] = 0;
                    }
                    // four1 receives the interleaved array and nFFT. Afterwards, the entries at 2j
                    // and 2j+1 are read as the real and imaginary parts of bin j.
                    four1(cosFFT, nFFT, 1);
                    // Each bin's magnitude is scaled by 4/nFFT and written to cosFFT[j]. Writing
                    // in place works because index j never passes the 2j and 2j+1 entries still to
                    // be read.
                    for (j = 0; j < nFFT / 2; j++) cosFFT[j] = Math.Sqrt(cosFFT[2 * j] * cosFFT[2 * j] + cosFFT[2 * j + 1] * cosFFT[2 * j + 1]) * 4 / nFFT;
                    // Entries past nFFT/2 are zeroed so the graph shows only the computed bins.
                    // With nFFT = 128, bins 0..63 remain.
                    for (j = nFFT/2; j < iStop-1; j++) cosFFT[j] = 0;
                    // The fit yields amplitude, bias, phase and an error value. sinus_generate
                    // rebuilds iStop points of the fitted curve into cosine, and m_error is then
                    // replaced by sinus_compare's result for the measured and generated curves.
                    sinus_analyse(sine, out m_ampl, out m_bias, out m_phase, out m_error, 49);
                    sinus_generate(cosine, m_ampl, m_bias, m_phase, m_error, iStop);
                    m_error = sinus_compare(sine, cosine, 49);
                    m_sin_Ampl.Text = m_ampl.ToString("0.0");
                    m_sin_Bias.Text = m_bias.ToString("0.0");
                    m_sin_Phase.Text = m_phase.ToString("0.00");
                    // The integer part of the phase is shown as i, and the fractional part is
                    // converted by 360/(2π). For example, a phase of 3.5 shows "i= 3 theta=
                    // 28.65°".
                    m_phase_i_deg_LBL.Text = "(i= " + Math.Floor(m_phase).ToString("0.") + " theta= "
                        + ((m_phase - Math.Floor(m_phase))*360/(2*kat)).ToString("0.00")
                        +"° )";
                    m_sin_RMS.Text = m_error.ToString("0.000");
                }
                else
                {
                    m_sin_Ampl.Text = "";
                    m_sin_Bias.Text = "";
                    m_sin_Phase.Text = "";
                    m_sin_RMS.Text = "";
                }
                // With ItoGraph = 1, data[0] carries the red trace and data[1] the green one.
                int ItoGraph = 1;
                for (j = 0; j < iStop - 1; j++)
                {
                    data[1-ItoGraph] = -((sinQanalis && m_CHselect_List.SelectedIndex > 0) ? SRawData[iLED, iStart + j] : RRawData[iLED, iStart + j]);
                    // Without analysis, the second trace is the signal array. With analysis, it is
                    // the fitted curve or the FFT magnitudes, depending on m_ShowSinFit_Box.
                    data[ItoGraph] = -(sinQanalis ? ((m_ShowSinFit_Box.Checked) ? cosine[j] : cosFFT[j]) : SRawData[iLED, iStart + j]);
                    if (IminR > data[0]) IminR = data[0];
                    if (IminR > data[1]) IminR = data[1];
                    if (ImaxR < data[0]) ImaxR = data[0];
                    if (ImaxR < data[1]) ImaxR = data[1];
                    graphPop.GAddPoint(data);
                } //end for j
                double magn;
                // Each extreme is rounded to its leading decade plus one step. A maximum of 347
                // uses a magnitude of 100, and round(3.47) + 1 gives 400. A minimum of -123 gives
                // round(1.23 + 1) * 100 = 200, with the sign restored afterwards as -200.
                magn = Math.Floor(Math.Log10(ImaxR));
                bool sign = (IminR < 0);
                magn = Math.Pow(10, magn);
                ImaxR = ((Math.Round(ImaxR / magn)) + 1) * magn;
                magn = Math.Floor(Math.Log10(Math.Abs(IminR)));
                magn = Math.Pow(10, magn);
                IminR = Math.Round(Math.Abs(IminR) / magn + 1) * magn;
                if (sign) IminR = -IminR;
                // The range is made symmetric around zero using the larger of the two magnitudes,
                // so 400 and -200 become ±400. If the minimum is not negative, it is set to minus
                // the maximum.
                if (IminR < 0)
                {
                    if (ImaxR > 0)
                    {
                        if (ImaxR > -IminR) IminR = -ImaxR; else ImaxR = -IminR;
                    }
                    else
                        ImaxR = -IminR;
                }
                else IminR = -ImaxR;
                graphPop.GProp.Ymax = ImaxR;
                graphPop.GProp.Ymin = IminR;
                graphPop.Show();
            }

            if (m_RawToFileChBx.Checked)
            {
                // The results folder comes from the CT7ResultsFolder registry value, which differs
                // from the MeasureDirectory value the log path uses.
                string ct7_default_directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CT7";
                string ct7_directory = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7Folder", ct7_default_directory ?? "");
                m_CT7Folders.Results = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultsFolder", ct7_default_directory + "\\Results");
                m_saveFileDialogParams.FileName = "CT7_RAW.txt";
                m_saveFileDialogParams.Filter = "Text Files|*.txt|All Files|*.*";
                m_saveFileDialogParams.InitialDirectory = m_CT7Folders.Results;
                DialogResult result = m_saveFileDialogParams.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // CreateText replaces any existing file of that name.
                    Writer = File.CreateText(m_saveFileDialogParams.FileName);

                    // The columns are the sample index, the reference value and the second-type
                    // value, with "\r\n" row ends. Only iStop rows are written, even when the
                    // packet reads fetched more samples.
                    CRLF = "i" + "\t" + "Ref " + iLED.ToString() + "\t" + ((iType == 0) ? "Refl. " : "Dust ") + iLED.ToString() + "\r\n";
                    for (j = 0; j < iStop; j++)
                    {
                        // The whole file is built up in one string and then written in a single
                        // call.
                        CRLF = CRLF + Convert.ToString(iStart + j) + "\t" + RRawData[iLED, iStart + j].ToString() + "\t" + SRawData[iLED, iStart + j].ToString() + "\r\n";
                    }
                    Writer.Write(CRLF);
                    Writer.Close();
                    Writer = null;
                    try
                    {
                        // Starting a file path opens it in the program associated with its
                        // extension. A failure only shows a message, which uses the CT7 folder as
                        // its caption.
                        System.Diagnostics.Process.Start(m_saveFileDialogParams.FileName);
                    }
                    catch
                    {
                        string m = "Can not acces  Raw Data file: \n" + m_saveFileDialogParams.FileName + "\nPlease check the file path";
                        System.Windows.Forms.MessageBox.Show(m, ct7_directory,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }


        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void m_StopNumbX_ValueChanged(object sender, EventArgs e)
        {

        }



        private void m_VAuxBtn_Click(object sender, System.EventArgs e)
        {
            // GetAux(false) comes first, and the label then shows the eight VxADC entries to one
            // decimal place.
            GetAux(false);
            string m;
            m = "V Aux ADC:\n"
            + "0 VLed: " + m_CT7Params.VxADC[0].ToString("0.0 V") + "\n"
            + "1 3Dig: " + m_CT7Params.VxADC[1].ToString("0.0 V") + "\n"
            + "2 Vusb: " + m_CT7Params.VxADC[2].ToString("0.0 V") + "\n"
            + "3 VBat: " + m_CT7Params.VxADC[3].ToString("0.0 V") + "\n"
            + "4 5Dig: " + m_CT7Params.VxADC[4].ToString("0.0 V") + "\n"
            + "5 +5VA: " + m_CT7Params.VxADC[5].ToString("0.0 V") + "\n"
            + "6 3DSP: " + m_CT7Params.VxADC[6].ToString("0.0 V") + "\n"
            + "7 DCDC: " + m_CT7Params.VxADC[7].ToString("0.0 V");
            m_VAuxDisplayLbl.Text = m;
        }

        private void m_ChargerStateCBox_CheckedChanged(object sender, EventArgs e)
        {
            // Sends 1 or 0 according to the box state. The device reply is not examined.
            string e_parameters = "SCHS;";
            if (m_ChargerStateCBox.Checked)
                e_parameters += "1\n";
            else e_parameters += "0\n";
            string response;
            Console.CT7SendReceive(false, e_parameters, out response);
        }

        private void m_LEDonCBox_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            if (m_LEDonCBox.Checked)
            {
                // An out-of-range selection falls back to LED 0. The selector stays locked while
                // the LED is on, so the chosen LED cannot change underneath it.
                if ((m_LEDonSelectBox.SelectedIndex > 7) || (m_LEDonSelectBox.SelectedIndex < 0))
                {
                    m_LEDonSelectBox.SelectedIndex = 0;
                }
                i = m_LEDonSelectBox.SelectedIndex;
                m_LEDonSelectBox.Enabled = false;
            }
            else
            {
                // -1 tells SetLEDonOFF to switch the LED off.
                i = -1;
                m_LEDonSelectBox.Enabled = true;
            }
            SetLEDonOFF(i);
        }

        private void m_LEDoffBtn_Click(object sender, EventArgs e)
        {
            // When the box is checked, unchecking it raises its handler, which sends the off
            // command itself. This way only one "SLED;-1" is sent either way.
            if (!m_LEDonCBox.Checked) 
            SetLEDonOFF(-1);
            else
                m_LEDonCBox.Checked = false;
            m_LEDonSelectBox.Enabled = true;
        }

        private void SetLEDonOFF(int i)
        {
            string parameters;
            // For example, LED 3 gives "SLED;3\n" and off gives "SLED;-1\n". A failure shows a
            // message, and success has no visible effect.
            parameters = "SLED;" + i.ToString() + "\n";
            string response;
            if (!Console.CT7SendReceive(false, parameters, out response,ResponseTimeout))
            {
                MessageBox.Show(Console.ResMan().GetString("LED Set ON/OFF Command error"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Reads the auxiliary voltages once and appends one line per value below its threshold.
        /// The battery is also checked against an upper limit, so it must lie between 1.8 V and 3.3
        /// V.
        /// </summary>
        private void VerifySupplyVoltages(bool show_always)
        {
            bool error = false;
            GetAux(false);
            string s = "";
            if (m_CT7Params.VxADC[0] < 7.5)
            {
                error = true;
                s = s + "V-LED= " + m_CT7Params.VxADC[0].ToString("0.0") + "V - too low. (>7.5V expected). Bits 2,6 are LOW?  \n";
            }
            if (m_CT7Params.VxADC[1] < 3.0)
            {
                error = true;
                s = s + "Digital 3.3V= " + m_CT7Params.VxADC[1].ToString("0.0") + "V DC/DC not working or circuit short (>3V expected). \n";
            }
            if (m_CT7Params.VxADC[2] < 4.4)
            {
                error = true;
                s = s + "V USB= " + m_CT7Params.VxADC[2].ToString("0.0") + "V (>4.4V expected )try another USB cable (Shorter) \n";
            }
            if (m_CT7Params.VxADC[3] < 1.8)
            {
                error = true;
                s = s + "V bat= " + m_CT7Params.VxADC[3].ToString("0.0") + "V critically low (>1.8V expected). Battery failure? \n";
            }
            if (m_CT7Params.VxADC[3] > 3.3)
            {
                error = true;
                s = s + "V bat= " + m_CT7Params.VxADC[3].ToString("0.0") + "V ubnormally high ( <3.3V expected). Battery not present? \n";
            }

            if (m_CT7Params.VxADC[4] < 4.8)
            {
                error = true;
                s = s + "Digital 5V = " + m_CT7Params.VxADC[4].ToString("0.0") + "V ADC error; (>4.8V expected) without 5V nothing works \n";
            } 
            if (m_CT7Params.VxADC[5] < 4.3)
            {
                error = true;
                s = s + "Analog +5/-5V= " + m_CT7Params.VxADC[5].ToString("0.0") + "V not present (>4.3V expected). Bits 1,5 are LOW?   \n";
            }
            if (m_CT7Params.VxADC[6] < 2.8)
            {
                error = true;
                s = s + "DSP 3.3V= " + m_CT7Params.VxADC[6].ToString("0.0") + "V (>2.8V expected). Short circuit?  \n";
            }
            if (m_CT7Params.VxADC[7] < 2.0)
            {
                error = true;
                s = s + "DCDC supply= " + m_CT7Params.VxADC[7].ToString("0.0") + "V <2V, frequent shut down probable. \n";
            }
            if (!error)
                s = "     All Supply Voltages present and correct.      ";
            // The dialog appears on any failure, or on every call when show_always is true. The
            // label refresh before it performs another GetAux read.
            if (error | show_always)
            {
                m_VAuxBtn_Click(null, null);
                MessageBox.Show(s, "Supply Voltage Verification",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

     
        private void mTestVsupplyBtn_Click(object sender, EventArgs e)
        {
            // Passes true so the result is shown even when every voltage passes.
            VerifySupplyVoltages(true);
        }

        private void m_CT7VerBtn_Click(object sender, System.EventArgs e)
        {
            string response;
            char[] Delimiters = new char[] { ';', '\n' };
            if (!Console.CT7SendReceive(false, "GSVE\n", out response))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The reply fields are 1 DSP version, 2 DSP build date, 3 OLED version and 4 OLED
                // build date. A reply whose first field is not "GSVE" changes nothing.
                string[] Parameters = response.Split(Delimiters);
                if (Parameters[0] == "GSVE")
                {
                    m_CT7Params.DSPversion = Parameters[1];
                    m_CT7Params.DSPBuiltDate = Parameters[2];
                    m_CT7Params.OLEDversion = Parameters[3];
                    m_CT7Params.OLEDBuiltDate = Parameters[4];
                    // The first DSP label shows the version with the build date appended directly,
                    // and the second shows the build date again.
                    m_DSPVersionLbl1.Text = m_CT7Params.DSPversion + m_CT7Params.DSPBuiltDate;
                    m_DSPVersionLbl2.Text = " Built:" + m_CT7Params.DSPBuiltDate;
                    m_CT7SystemVersions.Text = "OLED v" + m_CT7Params.OLEDversion + " Built: " + m_CT7Params.OLEDBuiltDate;
                }
            }
        }

        private void m_getCalibdates_Click(object sender, EventArgs e)
        { 
            string response;
            if (!Console.CT7SendReceive(false, "RCDT\n", out response))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string sd;
                    char[] Delimiters = new char[] { ';', '\n' };
                    // Fields 1..4 form the reflection calibration timestamp, 5..8 the dust one,
                    // and 9 and 10 the two calibration temperatures.
                    string[] Parameters = response.Split(Delimiters);
                    //[1] = year
                    //[2] = month
                    //[3] = day
                    //[4] = hour
                if (Parameters[0] == "RCDT")
                {
                    try
                    {
                        // A missing field or an unparsable value lands in the catch, which stores
                        // a fixed placeholder timestamp and label text. The label therefore always
                        // gets a value.
                        sd = Parameters[1] + "-" + Parameters[2] + "-" + Parameters[3] + " " + Parameters[4] + ":00:00";
                        m_CT7Params.LastRcalib = Convert.ToDateTime(sd);
                        sd = Parameters[1] + "-" + Parameters[2] + "-" + Parameters[3] + " " + Parameters[4] + "h";
                    }
                    catch (Exception) {
                        m_CT7Params.LastRcalib = Convert.ToDateTime("1999-01-01 01:01:01");
                        sd = "1999-01-01 01h";
                    }
                    m_CalibDatesLbl.Text = "Refl: " + sd;
                    //[5] = year
                    //[6] = month
                    //[7] = day
                    //[8] = hour
                    try
                    {
                        sd = Parameters[5] + "-" + Parameters[6] + "-" + Parameters[7] + " " + Parameters[8] + ":00:00";
                        m_CT7Params.LastDcalib = Convert.ToDateTime(sd);
                        sd = Parameters[5] + "-" + Parameters[6] + "-" + Parameters[7] + " " + Parameters[8] + "h";
                    }
                    catch (Exception)
                    {
                        m_CT7Params.LastDcalib = Convert.ToDateTime("1999-01-01 01:01:01");
                        sd = "1999-01-01 01h";
                    }
                    m_CalibDatesLbl.Text = m_CalibDatesLbl.Text + " / Dust: " + sd;
                    //[9] =  calib temp
                    m_CT7Params.LastRcalibT = Convert.ToDouble(Parameters[9], CultureInfo.InvariantCulture);
                    m_CT7Params.LastDcalibT = Convert.ToDouble(Parameters[10], CultureInfo.InvariantCulture);
                }
            }
        }

        private void m_ILEDbox_CheckedChanged(object sender, EventArgs e)
        {
            string parameters = "SILD;";
            if (m_ILEDbox.Checked)
                parameters += "1\n"; else parameters += "0\n";
            // The second I-LED checkbox is kept in step with this one before the command is sent.
            m_ILEDChBox2.Checked = m_ILEDbox.Checked;
            string response;
            Console.CT7SendReceive(false, parameters, out response);
        }

        private void m_GetLEDTempBtn_Click(object sender, EventArgs e)
        {
            double temp;
            // The temperature value is not used here, and only a failed read is reported.
            if (!GetLEDTemp(out temp))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_GetLEDTemp2Btn_Click(object sender, EventArgs e)
        {
            double temp;
            // The same pattern applies as above, with GetLEDTemp2 as the source.
            if (!GetLEDTemp2(out temp))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_GetSRCTempBtn_Click(object sender, EventArgs e)
        {
            double temp;
            // The same pattern applies, reading the source temperature through GetSrcTemp.
            if (!GetSrcTemp(out temp))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"),
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void MeasureDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
