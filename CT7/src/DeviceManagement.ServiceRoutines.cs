/*
 * Service-tab handlers for the CT7 device. Each one runs line-based request and reply exchanges
 * through Console.CT7SendReceive, or through Console.CT7SendBlockReceive for binary frames. There
 * are two OLED firmware paths: one streams a CT7.BIN image to the device in checksummed blocks,
 * the other writes a loader script and batch file and runs them as a separate process. The
 * remaining handlers set the measurement timer period, run measurement and analysis sequences that
 * fill the data grid, write parameter groups, and read or write the device clock. State shared
 * between handlers includes m_CT7DSPProgramDirectory and m_CT7OLEDProgramFileName, which are also
 * saved to the registry, and m_CT7TimeOK, which the time read sets and the calibration button
 * checks. m_OLED_ExternalLoaderStep1 must succeed before m_OLED_ExternalLoaderStep2 runs, because
 * step 2 executes the files step 1 wrote.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CT7.Char_Masks;
using Microsoft.Win32;

namespace CT7
{
    public partial class DeviceManagement : UserControl
    {
        #region Service Routines

        /// <summary>
        /// Streams a CT7.BIN image to the device. It sends an opening command and needs "NB\n"
        /// back. It then sends frames of up to 128 data bytes for as long as the device keeps
        /// answering "NB\n". Last, it checks that every byte went out and waits for a final
        /// confirmation. Every failure path shows a message, hides the progress bar and re-enables
        /// the update controls with EnableUpdate(true).
        /// </summary>
        void m_OLEDUpdate_Click(object sender, EventArgs e)
        {
            // The image is held whole in memory, so 65536 bytes is the largest image this routine
            // can send.
            byte[] ProgramBuffer = new byte[65536];
            int ProgramLength = 0;
            int pos;
            int BlockPosition = 0;
            // Frame layout: byte 0 is zero, byte 1 is the data count, the data fills bytes 2 to
            // count+1, and the checksum low byte follows at count+2. The largest frame is 128+3 =
            // 131 bytes, which fits in the 256-byte buffer.
            byte[] b = new byte[256];

            // open existing file
            m_OpenFileDialog.FileName = "CT7.BIN";
            m_OpenFileDialog.Filter = "(*.bin)|*.bin";
            m_OpenFileDialog.InitialDirectory = m_CT7DSPProgramDirectory;
            string Response;

            DialogResult result = m_OpenFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }

            System.Threading.Thread.Sleep(500); // provide enough time for dialog box to disappear

            m_CT7OLEDProgramFileName = m_OpenFileDialog.FileName;
            // The folder is everything before the last backslash. It is kept so the next file
            // dialog opens there, and it is written to the registry after a successful update.
            m_CT7DSPProgramDirectory = m_CT7OLEDProgramFileName.Substring(0, m_CT7OLEDProgramFileName.LastIndexOf('\\'));
            string JustCT7BIN = m_CT7OLEDProgramFileName.Substring(m_CT7OLEDProgramFileName.LastIndexOf('\\')+1);
            // Only the file-name part is compared, upper-cased, so "ct7.bin" in any folder is
            // accepted.
            if (JustCT7BIN.ToUpper() != "CT7.BIN") {
                MessageBox.Show(Console.ResMan().GetString("OnlyCT7BIN"), Console.ResMan().GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }  

            FileStream FCT7OLEDfile = File.OpenRead(m_CT7OLEDProgramFileName);
            // A single Read call is made, and the count it returns becomes ProgramLength. That
            // count drives the block loop, the final size check and the progress bar maximum.
            ProgramLength = FCT7OLEDfile.Read(ProgramBuffer, 0, 65536);
            BlockPosition = 0;

            // Step 1 - Sending interrupt to initiate eeprom programming state
            m_ProgressBarLabel.Text = Console.ResMan().GetString("OledProgramDownload");
            m_ProgressBarLabel.Refresh();
            m_ProgressBar.Minimum = 0;
            m_ProgressBar.Maximum = ProgramLength;
            m_ProgressBar.Value = BlockPosition;
            m_ProgressBar.Visible = true;
            m_ProgressBar.Refresh();


            // A timeout and an unexpected reply are reported with different messages, and both
            // close the file before returning.
            if (!Console.CT7SendReceive(false, "PCOL\n", out Response))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutUpdateRq"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                m_ProgressBarLabel.Text = "              ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                FCT7OLEDfile.Close();
                return;
            }

            if (Response != "NB\n")
            {
                MessageBox.Show(Console.ResMan().GetString("BadReplyUpdate"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                m_ProgressBarLabel.Text = "             ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                FCT7OLEDfile.Close();
                return;
            }


            // Step 2 - Programme CT7 with eeprom image

            while (Response == "NB\n")
            {
                // When BlockPosition has already reached ProgramLength, the copy loop is skipped
                // and pos stays 0. The frame then carries count 0 and checksum 0. This empty frame
                // is what follows the last data frame.
                pos = 0;

                ushort CheckSum = 0;

                if (BlockPosition < ProgramLength)
                {
                    // Worked example for a 300-byte image. The first frame ends at pos 128 with
                    // BlockPosition 128, and the second ends with BlockPosition 256. In the third,
                    // pos 43 reaches 256+43 = 299 = ProgramLength-1, so pos becomes 44 and
                    // BlockPosition ends at exactly 300. The fourth frame is empty.
                    for (pos = 0; pos < 128; pos++)
                    {
                        b[pos + 2] = ProgramBuffer[BlockPosition + pos];
                        // CheckSum is a ushort that wraps on overflow. Only its low byte is sent,
                        // which equals the byte sum modulo 256.
                        CheckSum += ProgramBuffer[BlockPosition + pos];

                        // On the last image byte, pos is incremented before the break so that it
                        // counts that byte. Without the increment, the final byte would be copied
                        // but left out of the count and of BlockPosition.
                        if (((BlockPosition + pos) >= (ProgramLength - 1)))
                        {
                            pos += 1;
                            break;
                        }
                    }
                }

                // Send checksum and number of databytes
                BlockPosition += pos;
                b[0] = (byte)0;

                b[1] = (byte)pos;

                // With an empty frame (pos 0), the checksum lands at b[2], directly after the
                // count.
                b[pos + 2] = (byte)(CheckSum & 0xff);

                // The reply to each frame replaces Response, and the while condition tests it. Any
                // reply other than "NB\n", including the device's end-of-programming text, ends
                // the loop.
                if (!Console.CT7SendBlockReceive(b, out Response))
                {
                    MessageBox.Show(Console.ResMan().GetString("TimeoutDataBlock"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    m_ProgressBarLabel.Text = "         ";
                    // make sure everything is back to normal
                    m_ProgressBar.Visible = false;
                    EnableUpdate(true);
                    return;
                }

                // A reply beginning with "KO" aborts the transfer, and the reply text is appended
                // to the error message.
                if (Response.Substring(0, 2) == "KO")
                {
                    MessageBox.Show(Console.ResMan().GetString("ErrorReply") + Response, Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // make sure everything is back to normal
                    m_ProgressBar.Visible = false;
                    EnableUpdate(true);
                    return;
                }

                m_ProgressBar.Value = BlockPosition;
                m_ProgressBar.Refresh();
            } // while

            // If the device stopped answering "NB\n" before all bytes were sent, BlockPosition is
            // short of ProgramLength and the update stops here.
            if (BlockPosition != ProgramLength)
            {
                MessageBox.Show(Console.ResMan().GetString("UpdateErrorSize"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                m_ProgressBarLabel.Text = "        ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                return;
            }


            // Step 3 - Terminating programming


            if (Response != "Programming OLED\n")
            {
                MessageBox.Show(Console.ResMan().GetString("UpdateError") + Response, Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                m_ProgressBarLabel.Text = "        ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                return;
            }

            // Reaching this line means the reply that ended the block loop was exactly
            // "Programming OLED\n".
            m_ProgressBarLabel.Text = Console.ResMan().GetString("OledProg");
            m_ProgressBarLabel.Refresh();
            m_ProgressBar.Visible = false;




            // An empty command is sent with a fourth argument of 10, just to collect the device's
            // next reply once it has finished programming.
            if (!Console.CT7SendReceive(false, "", out Response, 10))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeOutOledProg"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                m_ProgressBarLabel.Text = "              ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                return;
            }

            // Only "PCOLOK\n" counts as success. Any other text gets the programming-error
            // message.
            if (Response != "PCOLOK\n")
            {
                MessageBox.Show(Console.ResMan().GetString("OledProgError"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                m_ProgressBarLabel.Text = "              ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                return;
            }
            else
            {
                MessageBox.Show(Console.ResMan().GetString("OledProgSuccess"), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_ProgressBarLabel.Text = "              ";
                m_ProgressBar.Visible = false;
                // The chosen file and folder are written under HKEY_CURRENT_USER only after a
                // confirmed success.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7OLEDProgramFileName", m_CT7OLEDProgramFileName);
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7UpdateFolder", m_CT7DSPProgramDirectory);

                EnableUpdate(true);
                return;
            }

        } // end OLEDUpdate_Click



        private void DeviceManagement_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every repaint and shifts the splitter by the gap between
            // m_MeasureBtn.Location.Y and 15. The distance stops changing only when that gap
            // is zero.
            splitContainer1.SplitterDistance = splitContainer1.SplitterDistance
                        + m_MeasureBtn.Location.Y - 15;
        }


        /// <summary>
        /// Reads the device clock first. mGetCT7TimeBtn_Click sets m_CT7TimeOK, and when that is
        /// false, m_ProposeExportPCClock decides whether to go on; a false return cancels. After
        /// the modal Calibration dialog closes, the two Console flags decide which grid rows are
        /// added: false for the R result, true for the D result. Either, both or neither may be
        /// added.
        /// </summary>
        void m_CalibrationBtn_Click(object sender, EventArgs e)
        {
            mGetCT7TimeBtn_Click(null, null);

            if (! m_CT7TimeOK)
            {
                if (! m_ProposeExportPCClock())
                    return;
            }

            Calibration _Calibration = new Calibration();
            FormStartPosition a = new FormStartPosition();
            // The assigned value replaces the freshly constructed one, so the dialog opens centred
            // over its parent.
            a = FormStartPosition.CenterParent;
            _Calibration.StartPosition = a;
            _Calibration.ShowDialog();

            if (Console.m_CalibrationRDone)
                AddCalibrationToDataGrid(false);

            if (Console.m_CalibrationDDone)
                AddCalibrationToDataGrid(true);

         }



        #endregion



        /// <summary>
        /// Maps the selected list index to a timer interval in milliseconds. For example, index 4
        /// gives 120000 ms, which is 2 minutes. Both index -1 (nothing selected) and any index
        /// above 10 fall back to 500 ms.
        /// </summary>
        private void m_PeriodSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (m_PeriodSelect.SelectedIndex)
            {
                case -1:  // 0.5 sec
                    m_MeasureTimer.Interval = 500;
                    break;

                case 0:  // 10 s
                    m_MeasureTimer.Interval = 10000;
                    break;

                case 1:  // 15 s
                    m_MeasureTimer.Interval = 15000;
                    break;

                case 2:  // 30 s
                    m_MeasureTimer.Interval = 30000;
                    break;

                case 3:  // 60 s
                    m_MeasureTimer.Interval = 60000;
                    break;

                case 4:  // 2 min
                    m_MeasureTimer.Interval = 120000;
                    break;

                case 5:  // 5 min
                    m_MeasureTimer.Interval = 300000;
                    break;

                case 6:  // 10 min
                    m_MeasureTimer.Interval = 600000;
                    break;

                case 7:  // 15 min
                    m_MeasureTimer.Interval = 900000;
                    break;

                case 8:  // 30 min
                    m_MeasureTimer.Interval = 1800000;
                    break;

                case 9:  // 60 min
                    m_MeasureTimer.Interval = 3600000;
                    break;

                case 10: // 120 min
                    m_MeasureTimer.Interval = 7200000;
                    break;

                default : // 0.5 sec
                    m_MeasureTimer.Interval = 500;
                    break;
            }      

            // Resetting the wait counter makes the next period count from zero under the new
            // interval.
            m_WaitPeriodCounter = 0;
        }



         /// <summary>
         /// Switches the device into its OLED update mode and then closes the console. Unlike
         /// m_ModeUpdateOLED_Click, it selects no file and starts no loader. A timeout or a reply
         /// other than "SLOUOK\n" leaves the console open.
         /// </summary>
         private void m_ModeUpdateOLEDtoSDK_Click(object sender, EventArgs e){   
  
             string response;
             if (!Console.CT7SendReceive(false, "SLOU\n", out response, 10))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeOutRQOledUpdateMode"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (response != "SLOUOK\n")
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorRQOledUpdateMode"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return; 
            }

            MessageBox.Show(Console.ResMan().GetString("OLEDUpdateMode"), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Console.GetConsole().Close();
             
         }



        /// <summary>
        /// The order matters. Step 1 picks the firmware and writes the script files. Only when it
        /// returns true is the device switched with the same mode command. Only after "SLOUOK\n"
        /// does step 2 run the loader, and then the console closes.
        /// </summary>
        private void m_ModeUpdateOLED_Click(object sender, EventArgs e)
        {
            if (!m_OLED_ExternalLoaderStep1())
                return;


            string response;
            if (!Console.CT7SendReceive(false, "SLOU\n", out response, 10))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeOutRQOledUpdateMode"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (response != "SLOUOK\n")
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorRQOledUpdateMode"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // This text tells the user what the display should show during loading and that a
            // reset is needed afterwards.
            MessageBox.Show(" You are going to UPDATE OLED firmware\n  CT7 will be put into OLED update mode\n" +
                            " After short black blink the display will show:\n" +
                            " 1. static start screen of the current version\n" +
                            " 2. black screen with inversed green text \"Load\"\n" +
                            " 3. static start screen of the new version\n" +
                            "\nYou shall RESET CT7 (hole at the back)\n\n" +
                            "CT7 Console will be closed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.None);
            
            // Step 2 rebuilds the file paths from m_CT7DSPProgramDirectory, so that field must
            // still hold the folder chosen in step 1.
            m_OLED_ExternalLoaderStep2();
            Console.GetConsole().Close();
        }


        /// <summary>
        /// Asks for a .4xe firmware file and requires a .cfg file with the same base name beside
        /// it. It saves the choice to the registry and writes a loader script and batch file into
        /// the same folder. It returns false on cancel, on a wrong extension or on a missing .cfg.
        /// It returns true only once both files are written.
        /// </summary>
        bool m_OLED_ExternalLoaderStep1()
        {
            m_OpenFileDialog.FileName = "CT7*.4xe";
            m_OpenFileDialog.Filter = "(*.4xe)|*.4xe";
            m_OpenFileDialog.InitialDirectory = m_CT7DSPProgramDirectory;

            DialogResult result = m_OpenFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return false;
            }


            System.Threading.Thread.Sleep(500); // provide enough time for dialog box to disappear

            m_CT7OLEDProgramFileName = m_OpenFileDialog.FileName;
            m_CT7DSPProgramDirectory = m_CT7OLEDProgramFileName.Substring(0, m_CT7OLEDProgramFileName.LastIndexOf('\\'));
            string Jusr4xe = m_CT7OLEDProgramFileName.Substring(m_CT7OLEDProgramFileName.LastIndexOf('\\') + 1);
            // JustName drops the last four characters. For example, "CT7_v2.4xe" gives "CT7_v2".
            // That base name is used in the warning text and in the load line of the script.
            string JustName = Jusr4xe.Substring(0, Jusr4xe.Length - 4);

            // The extension check is case-insensitive because the last four characters are
            // upper-cased before comparing with ".4XE".
            if (Jusr4xe.ToUpper().Substring(Jusr4xe.Length - 4) != ".4XE")
            {
                MessageBox.Show("Only .4xe", Console.ResMan().GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // The .cfg path swaps the last four characters of the full path. For example,
            // "...\CT7_v2.4xe" becomes "...\CT7_v2.cfg".
            string CT7OLEDProgramCfgFileName = m_CT7OLEDProgramFileName.Substring(0, m_CT7OLEDProgramFileName.Length - 4)
                + ".cfg";

            bool cfgExist = File.Exists(CT7OLEDProgramCfgFileName);
            if (cfgExist)
            {
            }
            else
            {
                MessageBox.Show("OLED bin file missing\n" + JustName + ".cfg", Console.ResMan().GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The registry values and EnableUpdate(true) are applied even when the .cfg is
            // missing. The false return for that case comes only afterwards.
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7OLEDProgramFileName", m_CT7OLEDProgramFileName);
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7UpdateFolder", m_CT7DSPProgramDirectory);
            EnableUpdate(true);

            // A missing .cfg stops the method before either script file is written.
            if (!cfgExist) return false;

            ////////////////////////////////////////////

            String COM = Console.CT7SerialPortName;


            // All four paths sit in the chosen firmware folder. The script file and the project
            // path share the base name "upload_OLED".
            var ScriptfilePath = m_CT7DSPProgramDirectory + "\\upload_OLED.4DSCRIPT";
            var ScriptBatch = m_CT7DSPProgramDirectory + "\\upload_OLED.bat";

            var scriptcPath = m_CT7DSPProgramDirectory + "\\scriptc";
            var scriptcProjektPath = m_CT7DSPProgramDirectory + "\\upload_OLED";

            // The script's first line names the serial port from Console.CT7SerialPortName with
            // 9600 and the other fixed settings. The second line loads the firmware by its base
            // name, without extension, into Flash. The false argument makes StreamWriter overwrite
            // any earlier file.
            using (var w = new StreamWriter(ScriptfilePath, false)) // overwrite
            {
                string SeqLine = "#Run(Goldelox," + COM + ",9600,5,Wrap)";
                w.WriteLine(SeqLine);
                SeqLine = "$4DGLLoadProgram (\"" + m_CT7DSPProgramDirectory + "\\" + JustName + "\",Flash)";
                w.WriteLine(SeqLine);
                w.Close();
            }



            // The batch file's first line runs the scriptc program from the same folder, with the
            // quoted project path. Its "cmd /k" line keeps a command window open after the run.
            using (var w = new StreamWriter(ScriptBatch, false)) // overwrite
            {
                w.WriteLine("\"" + scriptcPath + "\" \"" + scriptcProjektPath + "\"");
                w.WriteLine("cmd /k");  // keep console open
                w.Close();
            }

            return true;

        }   // OLED_ExternalLoaderStep1


        /// <summary>
        /// Runs the batch file written by step 1, waits, tells the user to switch the device off,
        /// and then deletes both generated files.
        /// </summary>
        void m_OLED_ExternalLoaderStep2()
        {

            var ScriptfilePath = m_CT7DSPProgramDirectory + "\\upload_OLED.4DSCRIPT";
            var ScriptBatch = m_CT7DSPProgramDirectory + "\\upload_OLED.bat";

            var scriptcPath = m_CT7DSPProgramDirectory + "\\scriptc";
            var scriptcProjektPath = m_CT7DSPProgramDirectory + "\\upload_OLED";


            try
            {
                // Any exception from this call is swallowed, so the loader still starts even if
                // the call fails.
                Console.CallSubpanelFunction(2001);
            }
            catch
            {
                ;
            }

            Process scriptc = new Process();
            scriptc.StartInfo.FileName = ScriptBatch;
            // Start returns without waiting for the batch to finish.
            scriptc.Start();

            // This 12-second sleep blocks the UI thread. Together with the message box, it is all
            // that separates starting the loader from deleting the files it uses.
            System.Threading.Thread.Sleep(12000);

            MessageBox.Show("CT7 Console will be closed now.\n"
            + "\nSwitch OFF CT7 (Reset btn)\n", "Information", MessageBoxButtons.OK, MessageBoxIcon.None);

            System.Threading.Thread.Sleep(500);
            // File.Delete does not throw when the file is already gone, so a second run finds no
            // leftovers to trip over.
            File.Delete(ScriptfilePath);
            File.Delete(ScriptBatch);
        }



        /// <summary>
        /// Opens the status dialog modally, centred over its parent.
        /// </summary>
        private void m_StatusBtn_Click(object sender, EventArgs e)
        {
            CT7Status _CT7Status = new CT7Status();
            FormStartPosition a = new FormStartPosition();
            a = FormStartPosition.CenterParent;
            _CT7Status.StartPosition = a;
            _CT7Status.ShowDialog();
        }


        /// <summary>
        /// Runs one measurement per entry in LineDeviation, provided PreMeasure succeeds. The
        /// progress value before each step is (100.0/7)*i. For example, i = 3 gives 42, and the bar
        /// returns to 0 at the end.
        /// </summary>
        private void m_LintestBtn_Click(object sender, EventArgs e)
        {
            int i;
            int[] LineDeviation = { 120, 110, 100, 90, 80, 60, 40 };
            int l = LineDeviation.Length;
            int l0 = 0;

            if (!PreMeasure())
                return;

            m_testProgressBar1.Minimum = 0;
            m_testProgressBar1.Maximum = 100;
            m_testProgressBar1.Value = 0;

            for (i = l0; i < l; i++)
            {
                m_testProgressBar1.Value = (int)((100.0 / l) * i);

                // Each deviation is integer-divided by 10. A failed measurement sets i to
                // 1000, which ends the loop.
                if (!Measure(LineDeviation[i]/10,true))
                    i = 1000;

            }

            m_testProgressBar1.Value = 0;
        }


        /// <summary>
        /// Runs the analysis with no name suffix on the grid labels.
        /// </summary>
        private void m_AnalysisBtn_Click(object sender, EventArgs e)
        {
            m_Analysis("");

        }



        /// <summary>
        /// Drives an analysis sequence on the device. An enabling ASIS command comes first, then a
        /// measurement. After that, one RASI query is sent for every checked combination of signal,
        /// data and type, and each reply is added to the grid. The sequence closes with an ASIS
        /// command whose second field is 0. A_Name is appended to every grid label.
        /// </summary>
        private void m_Analysis(string A_Name)
        {
            int i;
            string Response;

            int a = 0;
            int x = 100;

            string Parameters;

            string StatusFile = "Asis";


            // Each of the four checked lists gets its first item checked if nothing is checked.
            // This keeps every count at least 1, so the product a is never 0.
            if (m_AsisBoxSignal.CheckedItems.Count == 0)
                m_AsisBoxSignal.SetItemChecked(0, true);
            if (m_AsisBoxData.CheckedItems.Count == 0)
                m_AsisBoxData.SetItemChecked(0, true);
            if (m_AsisBoxType.CheckedItems.Count == 0)
                m_AsisBoxType.SetItemChecked(0, true);
            if (m_AsisBoxValue.CheckedItems.Count == 0)
                m_AsisBoxValue.SetItemChecked(0, true);

            // a is the number of combinations across all four lists. For example, 2 signals × 1
            // data × 3 types × 1 value gives 6. It is sent in every RASI command. The value list
            // adds only to this count, since its items are not iterated below.
            a = m_AsisBoxSignal.CheckedItems.Count * m_AsisBoxData.CheckedItems.Count
                * m_AsisBoxType.CheckedItems.Count * m_AsisBoxValue.CheckedItems.Count;

            if (PreMeasure())
            {
                m_testProgressBar1.Minimum = 0;
                m_testProgressBar1.Maximum = 100;
                m_testProgressBar1.Value = 0;

                // Only combined measurment? so issue only one time the measurement command
                int Anfang, Ende;
                // Combined mode runs i from 1 up to 13; otherwise i runs from 10 up to 11.
                if (m_AsisCombinedBox.Checked)
                {
                    Anfang = 1;  // constant data, measure only one time
                    Ende = 13;

                }
                else
                {
                    Anfang = 10; // measure for every analysis one time
                    Ende = 11;
                }



                // The combined setting gives 12 passes (i = 1 to 12); otherwise there is one pass
                // with i = 10. Progress is (100/13.0)*i, so the single pass shows 76.
                for (i = Anfang; i < Ende; i++)
                {
                    Parameters = "ASIS;1;0;0;0;100\n";

                    // A failed or unexpected reply here disables both timers and returns straight
                    // away. The closing ASIS command at the end is then not sent.
                    if ((!Console.CT7SendReceive(false, Parameters, out Response)) || (Response != "ASISOK\n"))   // send command to CT7 for making a measurement
                    {
                        MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        m_MeasureTimer.Enabled = false;
                        m_RefreshTimer.Enabled = false;
                        return;
                    }

                    m_testProgressBar1.Value = (int)((100 / 13.0) * i);

                    // x = 10 * i labels every row added during this pass.
                    x = 10 * i;

                    // i is passed as the measurement point, and the display checkbox decides the
                    // second argument.
                    if (!Measure(i,m_AxisDisplayResultsCheck.Checked)) // make a measurement for certain calibration point
                        x = 10 * i;



                    foreach (object Signalitem in m_AsisBoxSignal.CheckedItems) //  Selected item?
                    {
                        // IndexOf returns the position in the full item list, not among the
                        // checked items. Checking items 0 and 2 therefore sends 0 and 2.
                        int idSignal = m_AsisBoxSignal.Items.IndexOf(Signalitem);
                        foreach (object Dataitem in m_AsisBoxData.CheckedItems) //  Selected item?
                        {
                            int idData = m_AsisBoxData.Items.IndexOf(Dataitem);
                            foreach (object Type in m_AsisBoxType.CheckedItems) //  Selected item?
                            {
                                int idType = m_AsisBoxType.Items.IndexOf(Type);

                                // Example label: "100 " followed by the signal, data and type
                                // texts separated by spaces, then A_Name.
                                StatusFile = x.ToString() + " " + Signalitem.ToString() + " " + Dataitem.ToString()
                                     + " " + Type.ToString();

                                Parameters = "RASI;" + a.ToString() + ";" + idSignal.ToString() + ";" + idData.ToString()
                                    + ";" + idType.ToString() + ";100\n";



                                // A timeout stops both timers and shows a message, but the loops
                                // carry on with the remaining combinations.
                                if (!Console.CT7SendReceive(false, Parameters, out Response,10))   // send command to CT7 for fast measurement
                                {
                                    MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    m_MeasureTimer.Enabled = false;
                                    m_RefreshTimer.Enabled = false;
                                }
                                else
                                {
                                    AddReplyToDataGrid(Response, 100, 1, StatusFile + A_Name);  // Add to Datagrid
                                }

                            }
                        }
                    }
                }
            }
            m_testProgressBar1.Value = 0;


            // This command also runs when PreMeasure fails, so the device is sent the closing
            // setting in that case too.
            Parameters = "ASIS;0;0;0;0;100\n";
            if ((!Console.CT7SendReceive(false, Parameters, out Response)) || (Response != "ASISOK\n"))   // send command to CT7 for making a measurement
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

        } // end Analysis



        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }



        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void m_AnalysisTab_Click(object sender, EventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {

        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }



        private void m_TestcheckBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the phase delay before the STS setting. The read handler below fetches them in
        /// the same order.
        /// </summary>
        private void m_PLL_writeBtn_Click(object sender, EventArgs e)
        {
            SetPhaseDelayScat();
            SetSTS();
        }

        private void m_PLL_readBtm_Click(object sender, EventArgs e)
        {
            GetPhaseDelayScat();
            GetSTS();
        }



        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each parameter button first converts decimal commas to dots, then calls one setter, and
        /// shows the same write-error message when that setter returns false.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetCalibParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetTcalParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetTDcalParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetMirrorParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetModulParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetDcalParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetDTcoefParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        /// <summary>
        /// This button calls the same setter as button3_Click.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetModulParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetLEDdcParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }



        #region Time


        /// <summary>
        /// Copies the PC clock into the six numeric fields first, because SetCT7Time builds its
        /// command from those fields and not from the DateTime directly.
        /// </summary>
        private void m_TimePCBtn_Click(object sender, EventArgs e)
        {

            DateTime NowPCtime = new DateTime();


            NowPCtime = System.DateTime.Now;

            m_TimeYearNum.Value = NowPCtime.Year;
            m_TimeMonthNum.Value = NowPCtime.Month;
            m_TimeDayNum.Value = NowPCtime.Day;

            m_TimeHourNum.Value = NowPCtime.Hour;
            m_TimeMinNum.Value = NowPCtime.Minute;
            m_TimeSecNum.Value = NowPCtime.Second;

            if (!SetCT7Time())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }





        /// <summary>
        /// Only the temperature part is shown. The date string returned by GetTimeDataTemp is
        /// discarded.
        /// </summary>
        private void m_GetTempBtn_Click(object sender, EventArgs e)
        {
            String DateSt = "";
            String TSt = "";
            GetTimeDataTemp(out DateSt, out TSt);
            m_CT7TempNum.Text = TSt + " °C";
        }


        private void m_SetTime_Click(object sender, EventArgs e)
        {
            if (!SetCT7Time())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        /// <summary>
        /// Builds the command from the six fields, each padded to at least two digits. For example,
        /// 2014, 9, 9, 23, 59, 55 gives "STIM2014-09-09 23:59:55\n". If that exchange fails, a bare
        /// newline is sent once more, and a message appears only if that also fails.
        /// </summary>
        bool SetCT7Time()
        {
            string Response;
            string CommandString = "STIM" + m_TimeYearNum.Value.ToString("00") + "-" + m_TimeMonthNum.Value.ToString("00") + "-"
            + m_TimeDayNum.Value.ToString("00") + " "
            + m_TimeHourNum.Value.ToString("00") + ":" + m_TimeMinNum.Value.ToString("00") + ":" + m_TimeSecNum.Value.ToString("00") +
            "\n";


            if (!Console.CT7SendReceive(false, CommandString, out Response, 20))
            {
                if (!Console.CT7SendReceive(false, "\n", out Response))
                {
                    MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return true;
                }
            }
            return true;
        } // end Set CT7 Time

        /// <summary>
        /// Only fills the fields with a moment five seconds before midnight. Nothing is sent until
        /// SetCT7Time is called, for example from the set-time button.
        /// </summary>
        private void mTestBugTimeBtn_Click(object sender, EventArgs e)
        {
            //  09-10 Rollover

            m_TimeYearNum.Value = 2014;
            m_TimeMonthNum.Value = 9;
            m_TimeDayNum.Value = 9;

            m_TimeHourNum.Value = 23;
            m_TimeMinNum.Value = 59;
            m_TimeSecNum.Value = 55;


        } // end test Bugs


        /// <summary>
        /// Clears m_CT7TimeOK and sends the query. Only a reply that does not start with "G137" is
        /// reported. The reply is otherwise unused, and the flag is never set back to true here.
        /// </summary>
        private void mGetDS1307timeBtn_Click(object sender, EventArgs e)
        {
            m_CT7TimeOK = false;
            string Response;
            if (Console.CT7SendReceive(false, "G137\n", out Response))
            {
                if (!Response.StartsWith("G137"))
                {
                    MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
        }

        /// <summary>
        /// m_CT7TimeOK is cleared first, so a timeout, a wrong prefix or a parse failure all leave
        /// it false for m_CalibrationBtn_Click. Only a fully parsed reply sets it true and fills
        /// the fields.
        /// </summary>
        private void mGetCT7TimeBtn_Click(object sender, EventArgs e)
        {
            m_CT7TimeOK = false;
            string Response;

            if (Console.CT7SendReceive(false, "GTIM\n", out Response, 20))
            {
                if (!Response.StartsWith("GTIM"))
                {
                    MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else
                {
                    DateTime NowDSPtime = new DateTime();

                    try
                    {
                        // The date text starts after the four-character "GTIM" prefix and is
                        // 19 characters long. DateTime.Parse reads it with the current culture.
                        NowDSPtime = System.DateTime.Parse(Response.Substring(4, 19));
                    }
                    catch
                    {
                        MessageBox.Show("         Unable to convert date\n"
                            + "         Date reading aborted. \n" + "Try writing the date to CT7  again, than retry reading it.", "Data Format error");
                        return;
                    }


                    m_TimeYearNum.Value = NowDSPtime.Year;
                    m_TimeMonthNum.Value = NowDSPtime.Month;
                    m_TimeDayNum.Value = NowDSPtime.Day;

                    m_TimeHourNum.Value = NowDSPtime.Hour;
                    m_TimeMinNum.Value = NowDSPtime.Minute;
                    m_TimeSecNum.Value = NowDSPtime.Second;

                    // The parsed time is also stored in m_CT7Params, next to the six display
                    // fields.
                    m_CT7Params.CT7Time = NowDSPtime;

                    m_CT7TimeOK = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Sends the stop command. Both the outcome and the reply are ignored.
        /// </summary>
        private void m_SleepBtn_Click(object sender, EventArgs e)
        {
            string Response;

            Console.CT7SendReceive(false, "STOP\n", out Response);
        }



        /// <summary>
        /// Reads the version over three chained exchanges. The reply to the version command fills
        /// the first label and m_CT7Params.DSPversion. A bare newline then fetches the next line
        /// for the second label and DSPBuiltDate. A third newline reads one more line, which is
        /// discarded. The first failed exchange shows a message and skips the rest.
        /// </summary>
        private void m_DSPVerBtn_Click(object sender, EventArgs e)
        {
            string Response;
            if (!Console.CT7SendReceive(false, "GVER\n", out Response))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                m_DSPVersionLbl1.Text = Response;
                m_CT7Params.DSPversion = m_DSPVersionLbl1.Text;

                if (!Console.CT7SendReceive(false, "\n", out Response))
                {
                    MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    m_DSPVersionLbl2.Text = Response;
                    m_CT7Params.DSPBuiltDate = m_DSPVersionLbl2.Text;

                    if (!Console.CT7SendReceive(false, "\n", out Response))
                    {
                        MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }


            }

        }

    } // End Class

}
