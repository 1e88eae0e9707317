/*
 * Preset handlers fill the first seven rows of ChannelParametersDGV with fixed text values or copy
 * one column into another, and m_SetDafaultsBtn_Click runs them in a set order. The save handler
 * asks the device for its serial through Console.CT7SendReceive and runs a chain of read handlers,
 * including m_UpdateParamBtn_Click, which first puts the presets back into the grid. It then
 * writes the m_CT7Params fields and several values from HKEY_CURRENT_USER\SOFTWARE\CT7 to an
 * INI-style text file. The state these handlers share is the grid, m_CT7Params, m_CT7Folders,
 * this.Writer and that registry key.
 */
#region Using Directives
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using System.IO;
using System.Resources;
using System.Diagnostics;
#endregion

namespace CT7
{
    public partial class DeviceManagement : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sends "B\n" through Console.CT7SendReceive and ignores both the returned flag and the
        /// reply left in incom, so a failed send shows the user nothing.
        /// </summary>
        private void m_BeepBtn_Click(object sender, System.EventArgs e)
        {
            string incom;
            Console.CT7SendReceive(false, "B\n", out incom, 0);

        }
        #region Event Handlers

        private void m_RefPhaseCoarseBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Writes the text "100.00" into column 3 of rows 0 to 6. Like every preset here, it stores
        /// strings rather than numbers, and the grid must hold at least seven rows or Rows[i]
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void m_SetMirror100Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[3].Value = "100.00";
            }
        }

        /// <summary>
        /// Writes a separate fixed value into column 3 of each of rows 0 to 6, where the preset
        /// above writes one value to all seven. m_SetDafaultsBtn_Click calls this one, not the
        /// 100.00 preset.
        /// </summary>
        private void m_SetMirrorBtn_Click(object sender, System.EventArgs e)
        {

            ChannelParametersDGV.Rows[0].Cells[3].Value = "82.6";
            ChannelParametersDGV.Rows[1].Cells[3].Value = "83.1";
            ChannelParametersDGV.Rows[2].Cells[3].Value = "85.2";
            ChannelParametersDGV.Rows[3].Cells[3].Value = "89.9";
            ChannelParametersDGV.Rows[4].Cells[3].Value = "90.5";
            ChannelParametersDGV.Rows[5].Cells[3].Value = "83.8";
            ChannelParametersDGV.Rows[6].Cells[3].Value = "89.5";
        }

        /// <summary>
        /// Writes "10.00" into col_DTcoef for all seven rows. m_SetScatterongBtn_Click writes
        /// "5.00" into the same column, so whichever of the two runs last sets the value.
        /// m_SetDafaultsBtn_Click calls only this one.
        /// </summary>
        private void m_SetDust100Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_DTcoef].Value = "10.00";
            }
        }

        /// <summary>
        /// Writes "1.00" into column 1 of rows 0 to 6. This is the first step of the defaults
        /// sequence.
        /// </summary>
        private void m_SetCalTo1Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[1].Value = "1.00";
            }
        }

        /// <summary>
        /// Same column as m_SetDust100Btn_Click (col_DTcoef), with "5.00" in every row. The
        /// defaults sequence never calls it.
        /// </summary>
        private void m_SetScatterongBtn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_DTcoef].Value = "5.00";
            }
        }

        /// <summary>
        /// Writes "0.00" into column 2 of rows 0 to 6.
        /// </summary>
        private void m_SetTCalTo0Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[2].Value = "0.00";
            }
        }

        /// <summary>
        /// Writes "0.00" into col_DTcal, which is a different column from the col_DTcoef used by
        /// the two presets above. No other handler here writes col_DTcal.
        /// </summary>
        private void m_SetDTCoefTo0Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_DTcal].Value = "0.00";
            }
        }

        /// <summary>
        /// Writes "1.00" into col_Dcal for all seven rows.
        /// </summary>
        private void m_SetDCalTo1Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_Dcal].Value = "1.00";
            }
        }

        /// <summary>
        /// Writes the m_LEDcurrent_Default field into column 4. The save handler stores the same
        /// field in Con_LEDcurrent, so the grid default and the [CONSOLE] LEDcurrent entry come
        /// from one source.
        /// </summary>
        private void m_DefaulLED_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[4].Value = m_LEDcurrent_Default;
            }

        }

        /// <summary>
        /// Copies each row's column 4 value into col_Dmodul in the same row. The value is copied as
        /// whatever object the cell holds, so it is not parsed or reformatted.
        /// </summary>
        private void m_CopyModulationBtn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_Dmodul].Value = ChannelParametersDGV.Rows[i].Cells[4].Value;
            }
        }

        /// <summary>
        /// Writes the m_LEDDC_Default field into col_LEDdc for all seven rows. The save handler
        /// stores the same field in Con_LEDDC.
        /// </summary>
        private void m_SetLED128Btn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_LEDdc].Value = m_LEDDC_Default;
            }

        }

        /// <summary>
        /// Copies in the reverse direction from m_CopyModulationBtn_Click: col_Dmodul goes into
        /// column 4, row by row. Calling both in turn leaves the two columns equal to whichever was
        /// copied first.
        /// </summary>
        private void m_CopyDModulationBtn_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[4].Value = ChannelParametersDGV.Rows[i].Cells[col_Dmodul].Value;
            }
        }

        /// <summary>
        /// Runs the presets in a fixed order and passes null for sender and e. The shown handlers
        /// never read those arguments. m_DefaulLED_Click has to run before
        /// m_CopyModulationBtn_Click so that col_Dmodul receives the new LED default and not the
        /// old column 4 content.
        /// </summary>
        private void m_SetDafaultsBtn_Click(object sender, System.EventArgs e)
        {
            m_SetCalTo1Btn_Click(null, null);
            m_SetTCalTo0Btn_Click(null, null);
            m_SetMirrorBtn_Click(null, null);
            m_DefaulLED_Click(null, null);
            m_CopyModulationBtn_Click(null, null);

            // This block uses m_SetDust100Btn_Click, so after the defaults col_DTcoef holds
            // "10.00" in every row.
            m_SetDust100Btn_Click(null, null);
            m_SetDCalTo1Btn_Click(null, null);
            m_SetDTCoefTo0Btn_Click(null, null);
            m_SetDNOTo0Btn_Click(null, null);

            m_SetLED128Btn_Click(null, null);

            // These handlers also get null sender and e, so each one has to work without them.
            m_Set_R_PGA_btn_Click_1(null, null);
            m_Set_D_PGA_btn_Click_1(null, null);
            m_Set_R_PGA_Rin_btn_Click(null, null);
            m_Set_D_PGA_Rin_btn_Click(null, null);
            m_Set_RD_repeat_btn_Click(null, null);
            m_defaultFilterBtn_Click(null, null);
        }

        /// <summary>
        /// Puts the presets into the grid first, then calls GetParams_Click, then copies column 4
        /// into col_Dmodul. col_Dmodul therefore ends up matching column 4 as it is after
        /// GetParams_Click, and any cell that GetParams_Click leaves unchanged keeps its preset
        /// value.
        /// </summary>
        private void m_UpdateParamBtn_Click(object sender, System.EventArgs e)
        {
            m_SetDafaultsBtn_Click(null, null);//if DSP is restarted, make sure array is updated
            GetParams_Click(null, null);
            m_CopyModulationBtn_Click(null, null);
        }

        /// <summary>
        /// Asks the device for its serial and stops with an error box if that fails. On success it
        /// refreshes device readouts and the grid, reads folder settings from the registry, lets
        /// the user pick a file and writes all parameters to it. Everything before the dialog runs
        /// even if the user then cancels, including the grid reset done by m_UpdateParamBtn_Click.
        /// </summary>
        private void m_SaveConfigBtn_Click(object sender, System.EventArgs e)
        {
            // Separators used to cut the serial out of the GSNB reply: a piece ends at either ';'
            // or a newline.
            char[] delimiterChars = { ';', '\n' };
            // The out parameter of CT7SendReceive replaces this starting value, so the "\n" is
            // never parsed.
            string incomeText = "\n";


            // If the GSNB request reports failure, only the localized SNReadError message is
            // shown, and no parameters, registry values or files are touched.
            if (!Console.CT7SendReceive(true, "GSNB\n", out incomeText))
            {
                MessageBox.Show(Console.ResMan().GetString("SNReadError"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                //We got the serial
                string[] words = incomeText.Substring(4).Split(delimiterChars);
                // The reply loses its first four characters and is split at ';' or '\n', and the
                // first piece becomes the serial. For a reply "XXXX12345;7\n" the serial is
                // "12345". A reply shorter than four characters makes Substring throw
                // ArgumentOutOfRangeException.
                m_CT7Params.CT7Serial = words[0];
                // The new DateTime is overwritten at once. The single captured now feeds both the
                // time controls below and the file_date header, so the two match to the minute.
                System.DateTime now = new System.DateTime();
                now = System.DateTime.Now;
                // Copies the PC clock into the six time controls before mGetCT7TimeBtn_Click runs
                // further down.
                m_TimeYearNum.Value = now.Year;
                m_TimeMonthNum.Value = now.Month;
                m_TimeDayNum.Value = now.Day;
                m_TimeHourNum.Value = now.Hour;
                m_TimeMinNum.Value = now.Minute;
                m_TimeSecNum.Value = now.Second;

                // The console LED settings come from the default fields, not from the grid, so
                // edits made to grid cells do not reach the [CONSOLE] section.
                m_CT7Params.Con_LEDDC = m_LEDDC_Default;
                m_CT7Params.Con_LEDcurrent = m_LEDcurrent_Default;

                // Reference and signal targets and PGA limits are taken from the numeric controls
                // as integers. The LED limits a few lines down are kept as doubles, so they can
                // carry fractions into the file.
                m_CT7Params.Con_R_TargetRef = System.Convert.ToInt32(m_R_ref_TargetNumeric.Value);
                m_CT7Params.Con_R_TargetSig = System.Convert.ToInt32(m_R_TargetNumeric.Value);
                m_CT7Params.Con_R_GainMax = System.Convert.ToInt32(m_R_PGALimitNumeric.Value);

                m_CT7Params.Con_D_TargetRef = System.Convert.ToInt32(m_D_ref_TargetNumeric.Value);
                m_CT7Params.Con_D_TargetSig = System.Convert.ToInt32(m_D_TargetNumeric.Value);
                m_CT7Params.Con_D_GainMax = System.Convert.ToInt32(m_D_PGALimitNumeric.Value);

                m_CT7Params.Con_R_LEDcurrentTarget = System.Convert.ToDouble(m_R_LEDLimitNumeric.Value);
                m_CT7Params.Con_D_LEDcurrentTarget = System.Convert.ToDouble(m_D_LEDLimitNumeric.Value);
                // Channel names come from column 1 of the first seven rows of m_ChannelNameDGV.
                // Convert.ToString turns a null cell into an empty string, so an empty name is
                // written as an empty field between semicolons and not as an error.
                for (int j = 0; j < 7; j++)
                {
                    m_CT7Params.Channels[j] = System.Convert.ToString(m_ChannelNameDGV.Rows[j].Cells[1].Value);
                }
                // Readout handlers run one after another on the UI thread, each with null
                // arguments, before any file text is built. m_UpdateParamBtn_Click inside this
                // chain resets ChannelParametersDGV to the presets, so saving also changes the
                // grid.
                m_DSPVerBtn_Click(null, null);
                m_UpdateParamBtn_Click(null, null);
                m_PLL_readBtm_Click(null, null);
                mGetCT7TimeBtn_Click(null, null);
                m_CT7VerBtn_Click(null, null);
                m_GetTempBtn_Click(null, null);
                m_BattVoltBtn_Click(null, null);
                m_GetBattTempBtn_Click(null, null);
                m_GetLEDTempBtn_Click(null, null);
                this.GetSTS();
                m_testVAUX_Btn_Click(null, null);

                int timeDelay = 400;		// Time dealay before last action
                // Sleep blocks the UI thread for the full 400 ms, so the control neither repaints
                // nor responds until the second GetParams_Click begins.
                System.Threading.Thread.Sleep(timeDelay);
                // LED source parameters are read from the device first and only then pushed to the
                // grid, so the grid shows the values just read.
                GetParams_Click(null, null);
                //read LED parameters
                m_LEDsrcParamsFromCT7();
                LEDsrcParamsToGrid();
                // Save config file
                string CT7folder = Environment.GetFolderPath(
                    Environment.SpecialFolder.Personal) + "\\CT7";
                // Builds fallback folders under the user's Personal folder. The registry lookups
                // below use them only when the value name is missing; if the CT7 key itself does
                // not exist, Registry.GetValue returns null instead.
                string ConfigFolder = CT7folder + "\\Config";
                // The ?? "" fallback never applies here, because CT7folder was just built by
                // concatenation and cannot be null.
                CT7folder = (string)Registry.GetValue(
                              @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                              "CT7Folder",
                              CT7folder ?? "");
                // This ConfigFolder becomes the dialog's starting directory. A later save starts
                // wherever the user saved last, because the OK branch writes the chosen folder
                // back to this value name.
                ConfigFolder = (string)Registry.GetValue(
                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                    "CT7ConfigFolder",
                    ConfigFolder);

                // Suggests a file name built from the serial, e.g. serial "12345" gives
                // "CT7_Param_SN12345.txt".
                m_saveFileDialogParams.FileName = "CT7_Param_SN" + m_CT7Params.CT7Serial + ".txt";
                m_saveFileDialogParams.Filter = "Text Files|*.txt|All Files|*.*";
                m_saveFileDialogParams.InitialDirectory = ConfigFolder;
                // A second round of reads with "NA" as the fallback collects the values written to
                // [CT7Registers]. It replaces the CT7folder and ConfigFolder read above. Each
                // (string) cast throws InvalidCastException if the stored value is not a string,
                // such as a DWORD.
                CT7folder = (string)Registry.GetValue(
                      @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                      "CT7Folder",
                      "NA");
                // Sets the shared m_CT7Folders.Results field as a side effect, whether or not the
                // user later confirms the dialog.
                m_CT7Folders.Results = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7ResultsFolder",
                                                    "NA");
                // This value is read before the OK branch stores the newly chosen folder, so the
                // file records the config folder that was in effect before this save.
                ConfigFolder = (string)Registry.GetValue(
                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                    "CT7ConfigFolder",
                    "NA");
                string UpdateFolder = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7UpdateFolder",
                                                    "NA");
                string DocDirectory = (string)Registry.GetValue(
                                        @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                        "CT7DocDirectory",
                                        "NA");
                string ExportDirectory = (string)Registry.GetValue(
                                                              @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                              "CT7ExportDirectory",
                                                              "NA");
                string HelpFile = (string)Registry.GetValue(
                                      @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                      "CT7HelpFile",
                                      "NA");
                string SupportWWW = (string)Registry.GetValue(
                                          @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                          "CT7SupportWWW",
                                          "NA");
                string ComPort = (string)Registry.GetValue(
                         @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                         "CT7ComPortName",
                         "NA");
                string updateDSPFile = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7DSPProgramFileName",
                                                    "NA");
                string updateOLEDFile = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7OLEDProgramFileName",
                                                    "NA");
                string ExportFile = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7ExportFileName",
                                                    "NA");
                string measFile = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7ResultFile",
                                                    "NA");
                string measConfigFile = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7MeasConfigFile",
                                                    "NA");
                string logFile = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7LogFile",
                                                    "NA");
                string cons_ver = (string)Registry.GetValue(
                                                    @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                                                    "CT7ConsoleVersion",
                                                    "NA");

                // Only OK continues. Cancel leaves the registry and disk untouched, though the
                // device reads and the grid reset above have already happened.
                DialogResult result = m_saveFileDialogParams.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Stores the chosen directory with a trailing separator. Saving to
                    // C:\Data\a.txt stores "C:\Data\" under CT7ConfigFolder.
                    string folderName = Path.GetDirectoryName(
                                m_saveFileDialogParams.FileName);
                    string newConfigFolder = folderName + Path.DirectorySeparatorChar;
                    //save Config directory in the Registry
                    Registry.SetValue(
                        @"HKEY_CURRENT_USER\SOFTWARE\CT7",
                        "CT7ConfigFolder",
                        newConfigFolder);

                    // With append set to false, an existing file of that name is overwritten. The
                    // writer is kept in this.Writer only until the text is written and closed.
                    this.Writer = new StreamWriter(
                        m_saveFileDialogParams.FileName, false);
                    // The header takes file_date from the captured now. The console version and
                    // build entries are fixed literals here, separate from the registry's
                    // CT7ConsoleVersion value written later under ConsoleVer. Every line ends with
                    // CRLF.
                    string file_data = ";CT7 Parameters file\r\nfile_ver=2.0.00\r\nfile_date="
                        + now.ToString("dd-MM-yyyy HH:mm")
                        + "\r\n[CT7Console]\r\nConsoleSerial=ver 2.1.09"
                        + "\r\nConsoleBuiltDate=Built 2023-11-22"
                        + "\r\n[CT7version]\r\nserial="
                        + m_CT7Params.CT7Serial
                        + "\r\nDSPversion="
                        + m_CT7Params.DSPversion
                        + "\r\nDSPBuiltDate="
                        + m_CT7Params.DSPBuiltDate
                        + "\r\nOLEDversion="
                        + m_CT7Params.OLEDversion
                        + "\r\nOLEDBuiltDate="
                        + m_CT7Params.OLEDBuiltDate
                        + "\r\nOLEDGversion="
                        + m_CT7Params.OLEDGversion
                        + "\r\n";
                    // Array entries are written as {v0;v1;...;v6}. ToString uses the current
                    // culture, so a comma-decimal culture writes values such as 1,5, and ';' still
                    // separates them clearly. Each array needs at least seven elements, and none
                    // may be null, or ToString throws.
                    file_data = file_data
                        + "[SOURCE]\r\nLEDlambda={" + m_CT7Params.LEDlabels[0].ToString()
                        + ";" + m_CT7Params.LEDlabels[1].ToString()
                        + ";" + m_CT7Params.LEDlabels[2].ToString()
                        + ";" + m_CT7Params.LEDlabels[3].ToString()
                        + ";" + m_CT7Params.LEDlabels[4].ToString()
                        + ";" + m_CT7Params.LEDlabels[5].ToString()
                        + ";" + m_CT7Params.LEDlabels[6].ToString()
                        + "}\r\n";
                    // Same seven-value brace layout, taken from the LEDcurrent array of
                    // m_CT7Params and not from the grid's column 4.
                    file_data = file_data
                        + "LEDcurrent={" + m_CT7Params.LEDcurrent[0].ToString()
                        + ";" + m_CT7Params.LEDcurrent[1].ToString()
                        + ";" + m_CT7Params.LEDcurrent[2].ToString()
                        + ";" + m_CT7Params.LEDcurrent[3].ToString()
                        + ";" + m_CT7Params.LEDcurrent[4].ToString()
                        + ";" + m_CT7Params.LEDcurrent[5].ToString()
                        + ";" + m_CT7Params.LEDcurrent[6].ToString()
                        + "}\r\n";
                    // LEDindex closes the [SOURCE] section. The next block opens [CONSOLE]
                    // directly with no blank line, while the [Channels] block later ends with an
                    // extra blank line.
                    file_data = file_data
                       + "LEDindex={" + m_CT7Params.LEDindex[0].ToString()
                        + ";" + m_CT7Params.LEDindex[1].ToString()
                        + ";" + m_CT7Params.LEDindex[2].ToString()
                        + ";" + m_CT7Params.LEDindex[3].ToString()
                        + ";" + m_CT7Params.LEDindex[4].ToString()
                        + ";" + m_CT7Params.LEDindex[5].ToString()
                        + ";" + m_CT7Params.LEDindex[6].ToString()
                        + "}\r\n";

                    // [CONSOLE] writes the Con_ fields filled before the readout chain, so it
                    // reflects the numeric controls and default fields as they stood when the save
                    // began.
                    file_data = file_data
                        + "[CONSOLE]\r\nLED_DC="
                        + m_CT7Params.Con_LEDDC.ToString()
                        + "\r\nLEDcurrent="
                        + m_CT7Params.Con_LEDcurrent.ToString()
                        + "\r\nRrefTarget="
                        + m_CT7Params.Con_R_TargetRef.ToString()
                        + "\r\nRsigTarget="
                        + m_CT7Params.Con_R_TargetSig.ToString()
                        + "\r\nRPGALimit="
                        + m_CT7Params.Con_R_GainMax.ToString()
                        + "\r\nRLEDLimit="
                        + m_CT7Params.Con_R_LEDcurrentTarget.ToString()
                        + "\r\nDrefTarget="
                        + m_CT7Params.Con_D_TargetRef.ToString()
                        + "\r\nDsigTarget="
                        + m_CT7Params.Con_D_TargetSig.ToString()
                        + "\r\nDPGALimit="
                        + m_CT7Params.Con_D_GainMax.ToString()
                        + "\r\nDLEDLimit="
                        + m_CT7Params.Con_D_LEDcurrentTarget.ToString()
                        + "\r\n";
                    //Channels
                    file_data = file_data
                        + "[Channels]\r\nChannels={"
                        + m_CT7Params.Channels[0].ToString()
                        + ";" + m_CT7Params.Channels[1].ToString()
                        + ";" + m_CT7Params.Channels[2].ToString()
                        + ";" + m_CT7Params.Channels[3].ToString()
                        + ";" + m_CT7Params.Channels[4].ToString()
                        + ";" + m_CT7Params.Channels[5].ToString()
                        + ";" + m_CT7Params.Channels[6].ToString()
                        + "}\r\nRcal={" + m_CT7Params.Rcal[0].ToString()
                        + ";" + m_CT7Params.Rcal[1].ToString()
                        + ";" + m_CT7Params.Rcal[2].ToString()
                        + ";" + m_CT7Params.Rcal[3].ToString()
                        + ";" + m_CT7Params.Rcal[4].ToString()
                        + ";" + m_CT7Params.Rcal[5].ToString()
                        + ";" + m_CT7Params.Rcal[6].ToString()
                        + "}\r\nTRcal={" + m_CT7Params.TRcal[0].ToString()
                        + ";" + m_CT7Params.TRcal[1].ToString()
                        + ";" + m_CT7Params.TRcal[2].ToString()
                        + ";" + m_CT7Params.TRcal[3].ToString()
                        + ";" + m_CT7Params.TRcal[4].ToString()
                        + ";" + m_CT7Params.TRcal[5].ToString()
                        + ";" + m_CT7Params.TRcal[6].ToString()
                        + "}\r\nRTcoef={" + m_CT7Params.RTCoef[0].ToString()
                        + ";" + m_CT7Params.RTCoef[1].ToString()
                        + ";" + m_CT7Params.RTCoef[2].ToString()
                        + ";" + m_CT7Params.RTCoef[3].ToString()
                        + ";" + m_CT7Params.RTCoef[4].ToString()
                        + ";" + m_CT7Params.RTCoef[5].ToString()
                        + ";" + m_CT7Params.RTCoef[6].ToString()
                        + "}\r\nRModul={" + m_CT7Params.RModul[0].ToString()
                        + ";" + m_CT7Params.RModul[1].ToString()
                        + ";" + m_CT7Params.RModul[2].ToString()
                        + ";" + m_CT7Params.RModul[3].ToString()
                        + ";" + m_CT7Params.RModul[4].ToString()
                        + ";" + m_CT7Params.RModul[5].ToString()
                        + ";" + m_CT7Params.RModul[6].ToString()
                        + "}\r\nRMCount={" + m_CT7Params.RMCount[0].ToString()
                        + ";" + m_CT7Params.RMCount[1].ToString()
                        + ";" + m_CT7Params.RMCount[2].ToString()
                        + ";" + m_CT7Params.RMCount[3].ToString()
                        + ";" + m_CT7Params.RMCount[4].ToString()
                        + ";" + m_CT7Params.RMCount[5].ToString()
                        + ";" + m_CT7Params.RMCount[6].ToString()
                        + "}\r\nDcal={" + m_CT7Params.Dcal[0].ToString()
                        + ";" + m_CT7Params.Dcal[1].ToString()
                        + ";" + m_CT7Params.Dcal[2].ToString()
                        + ";" + m_CT7Params.Dcal[3].ToString()
                        + ";" + m_CT7Params.Dcal[4].ToString()
                        + ";" + m_CT7Params.Dcal[5].ToString()
                        + ";" + m_CT7Params.Dcal[6].ToString()
                        + "}\r\nTDcal={" + m_CT7Params.TDcal[0].ToString()
                        + ";" + m_CT7Params.TDcal[1].ToString()
                        + ";" + m_CT7Params.TDcal[2].ToString()
                        + ";" + m_CT7Params.TDcal[3].ToString()
                        + ";" + m_CT7Params.TDcal[4].ToString()
                        + ";" + m_CT7Params.TDcal[5].ToString()
                        + ";" + m_CT7Params.TDcal[6].ToString()
                        + "}\r\nDTCoef={" + m_CT7Params.DTCoef[0].ToString()
                        + ";" + m_CT7Params.DTCoef[1].ToString()
                        + ";" + m_CT7Params.DTCoef[2].ToString()
                        + ";" + m_CT7Params.DTCoef[3].ToString()
                        + ";" + m_CT7Params.DTCoef[4].ToString()
                        + ";" + m_CT7Params.DTCoef[5].ToString()
                        + ";" + m_CT7Params.DTCoef[6].ToString()
                        + "}\r\nDModul={" + m_CT7Params.DModul[0].ToString()
                        + ";" + m_CT7Params.DModul[1].ToString()
                        + ";" + m_CT7Params.DModul[2].ToString()
                        + ";" + m_CT7Params.DModul[3].ToString()
                        + ";" + m_CT7Params.DModul[4].ToString()
                        + ";" + m_CT7Params.DModul[5].ToString()
                        + ";" + m_CT7Params.DModul[6].ToString()
                        + "}\r\nDNOparam={" + m_CT7Params.DNOparam[0].ToString()
                        + ";" + m_CT7Params.DNOparam[1].ToString()
                        + ";" + m_CT7Params.DNOparam[2].ToString()
                        + ";" + m_CT7Params.DNOparam[3].ToString()
                        + ";" + m_CT7Params.DNOparam[4].ToString()
                        + ";" + m_CT7Params.DNOparam[5].ToString()
                        + ";" + m_CT7Params.DNOparam[6].ToString()
                        + "}\r\nDMCount={" + m_CT7Params.DMCount[0].ToString()
                        + ";" + m_CT7Params.DMCount[1].ToString()
                        + ";" + m_CT7Params.DMCount[2].ToString()
                        + ";" + m_CT7Params.DMCount[3].ToString()
                        + ";" + m_CT7Params.DMCount[4].ToString()
                        + ";" + m_CT7Params.DMCount[5].ToString()
                        + ";" + m_CT7Params.DMCount[6].ToString()
                        + "}\r\n\r\n";
                    //DSP channels
                    file_data = file_data
                       + "[DSPchannels]\r\nGRRcoef={"
                        + m_CT7Params.GRRcoef[0].ToString()
                        + ";" + m_CT7Params.GRRcoef[1].ToString()
                        + ";" + m_CT7Params.GRRcoef[2].ToString()
                        + ";" + m_CT7Params.GRRcoef[3].ToString()
                        + ";" + m_CT7Params.GRRcoef[4].ToString()
                        + ";" + m_CT7Params.GRRcoef[5].ToString()
                        + ";" + m_CT7Params.GRRcoef[6].ToString()
                        + "}\r\nGRScoef={" + m_CT7Params.GRScoef[0].ToString()
                        + ";" + m_CT7Params.GRScoef[1].ToString()
                        + ";" + m_CT7Params.GRScoef[2].ToString()
                        + ";" + m_CT7Params.GRScoef[3].ToString()
                        + ";" + m_CT7Params.GRScoef[4].ToString()
                        + ";" + m_CT7Params.GRScoef[5].ToString()
                        + ";" + m_CT7Params.GRScoef[6].ToString()
                        + "}\r\nGDRcoef={" + m_CT7Params.GDRcoef[0].ToString()
                        + ";" + m_CT7Params.GDRcoef[1].ToString()
                        + ";" + m_CT7Params.GDRcoef[2].ToString()
                        + ";" + m_CT7Params.GDRcoef[3].ToString()
                        + ";" + m_CT7Params.GDRcoef[4].ToString()
                        + ";" + m_CT7Params.GDRcoef[5].ToString()
                        + ";" + m_CT7Params.GDRcoef[6].ToString()
                        + "}\r\nGDScoef={" + m_CT7Params.GDScoef[0].ToString()
                        + ";" + m_CT7Params.GDScoef[1].ToString()
                        + ";" + m_CT7Params.GDScoef[2].ToString()
                        + ";" + m_CT7Params.GDScoef[3].ToString()
                        + ";" + m_CT7Params.GDScoef[4].ToString()
                        + ";" + m_CT7Params.GDScoef[5].ToString()
                        + ";" + m_CT7Params.GDScoef[6].ToString()
                        + "}\r\nIRRcoef={" + m_CT7Params.IRRcoef[0].ToString()
                        + ";" + m_CT7Params.IRRcoef[1].ToString()
                        + ";" + m_CT7Params.IRRcoef[2].ToString()
                        + ";" + m_CT7Params.IRRcoef[3].ToString()
                        + ";" + m_CT7Params.IRRcoef[4].ToString()
                        + ";" + m_CT7Params.IRRcoef[5].ToString()
                        + ";" + m_CT7Params.IRRcoef[6].ToString()
                        + "}\r\nIRScoef={" + m_CT7Params.IRScoef[0].ToString()
                        + ";" + m_CT7Params.IRScoef[1].ToString()
                        + ";" + m_CT7Params.IRScoef[2].ToString()
                        + ";" + m_CT7Params.IRScoef[3].ToString()
                        + ";" + m_CT7Params.IRScoef[4].ToString()
                        + ";" + m_CT7Params.IRScoef[5].ToString()
                        + ";" + m_CT7Params.IRScoef[6].ToString()
                        + "}\r\nIDRcoef={" + m_CT7Params.IDRcoef[0].ToString()
                        + ";" + m_CT7Params.IDRcoef[1].ToString()
                        + ";" + m_CT7Params.IDRcoef[2].ToString()
                        + ";" + m_CT7Params.IDRcoef[3].ToString()
                        + ";" + m_CT7Params.IDRcoef[4].ToString()
                        + ";" + m_CT7Params.IDRcoef[5].ToString()
                        + ";" + m_CT7Params.IDRcoef[6].ToString()
                        + "}\r\nIDScoef={" + m_CT7Params.IDScoef[0].ToString()
                        + ";" + m_CT7Params.IDScoef[1].ToString()
                        + ";" + m_CT7Params.IDScoef[2].ToString()
                        + ";" + m_CT7Params.IDScoef[3].ToString()
                        + ";" + m_CT7Params.IDScoef[4].ToString()
                        + ";" + m_CT7Params.IDScoef[5].ToString()
                        + ";" + m_CT7Params.IDScoef[6].ToString()
                        + "}\r\nLEDdc={" + m_CT7Params.LEDdc[0].ToString()
                        + ";" + m_CT7Params.LEDdc[1].ToString()
                        + ";" + m_CT7Params.LEDdc[2].ToString()
                        + ";" + m_CT7Params.LEDdc[3].ToString()
                        + ";" + m_CT7Params.LEDdc[4].ToString()
                        + ";" + m_CT7Params.LEDdc[5].ToString()
                        + ";" + m_CT7Params.LEDdc[6].ToString()
                        + "}\r\n";
                    //DSP params
                    file_data = file_data
                      + "[DSPparams]\r\nDSPFilter="
                        + m_CT7Params.DSPFilter.ToString()
                        + "\r\nDSPFinePhaseR="
                        + m_CT7Params.DSPFinePhaseR.ToString()
                        + "\r\nDSPDSPCoarseDelayR_R="
                        + m_CT7Params.DSPCoarseDelayR_R.ToString()
                        + "\r\nDSPCoarseDelayR_S="
                        + m_CT7Params.DSPCoarseDelayR_S.ToString()
                        + "\r\nDSPFinePhaseD="
                        + m_CT7Params.DSPFinePhaseD.ToString()
                        + "\r\nDSPCoarseDelayD_R="
                        + m_CT7Params.DSPCoarseDelayD_R.ToString()
                        + "\r\nDSPCoarseDelayD_S="
                        + m_CT7Params.DSPCoarseDelayD_S.ToString()
                        + "\r\nSTSselect="
                        + m_CT7Params.STSselect.ToString()
                        + "\r\n";
                    // CT7 status
                    file_data = file_data
                       + "[status]\r\nVbat="
                        + m_CT7Params.Vbat.ToString()
                        + "\r\nTbat="
                        + m_CT7Params.Tbat.ToString()
                        + "\r\nTDet="
                        + m_CT7Params.TDet.ToString()
                        + "\r\nTLED="
                        + m_CT7Params.TLED.ToString()
                        + "\r\nVxADC={"
                        + m_CT7Params.VxADC[0].ToString()
                        + ";" + m_CT7Params.VxADC[1].ToString()
                        + ";" + m_CT7Params.VxADC[2].ToString()
                        + ";" + m_CT7Params.VxADC[3].ToString()
                        + ";" + m_CT7Params.VxADC[4].ToString()
                        + ";" + m_CT7Params.VxADC[5].ToString()
                        + ";" + m_CT7Params.VxADC[6].ToString()
                        + ";" + m_CT7Params.VxADC[7].ToString()
                        + "}\r\nCT7Index="
                        + m_CT7Params.CT7Index.ToString()
                        + "\r\nCT7time="
                        + m_CT7Params.CT7Time.ToString("dd-MM-yyyy HH:mm")
                        + "\r\nLastRcalib="
                        + m_CT7Params.LastRcalib.ToString("dd-MM-yyyy HH")
                        + " h\r\nLastDcalib="
                        + m_CT7Params.LastDcalib.ToString("dd-MM-yyyy HH")
                        + " h\r\nLastRCalibT="
                        + m_CT7Params.LastRcalibT.ToString()
                        + " C\r\nLastDCalibT="
                        + m_CT7Params.LastDcalibT.ToString()
                        + " C\r\n";
                    // Last Registry files
                    file_data = file_data
                     + "[CT7Registers]\r\nConsoleVer="
                        + cons_ver
                        + "\r\nCT7Folder="
                        + CT7folder
                        + "\r\nResultsFolder="
                        + m_CT7Folders.Results
                        + "\r\nConfigFolder="
                        + ConfigFolder
                        + "\r\nUpdateFolder="
                        + UpdateFolder
                        + "\r\nDocFolder="
                        + DocDirectory
                        + "\r\nExportFolder="
                        + ExportDirectory
                        + "\r\nHelpFile="
                        + HelpFile
                        + "\r\nUpdateDSPFile="
                        + updateDSPFile
                        + "\r\nUpdateOLEDFile="
                        + updateOLEDFile
                        + "\r\nExportFile="
                        + ExportFile
                        + "\r\nMeasureFile="
                        + measFile
                        + "\r\nMeasureConfigFile="
                        + measConfigFile
                        + "\r\nLogFile="
                        + logFile
                        + "\r\nSupportWWW="
                        + SupportWWW
                        + "\r\nComPort="
                        + ComPort + "\r\n";
                    // All the text goes out in one Write. Between [CONSOLE] and [CT7Registers] it
                    // also holds [Channels], [DSPchannels], [DSPparams] and [status]. VxADC writes
                    // eight values and every other array seven. The key for DSPCoarseDelayR_R is
                    // written as DSPDSPCoarseDelayR_R, so a reader must match that exact text.
                    // Calibration dates are cut to the hour and followed by " h", and calibration
                    // temperatures are followed by " C".
                    this.Writer.Write(file_data);
                    this.Writer.Close();
                    // Clearing the field after Close keeps a later save from reusing a closed
                    // writer, since each save creates a new StreamWriter anyway.
                    this.Writer = null;
                    try
                    {
                        // The file is already written and closed here, so a failure from
                        // Process.Start only triggers the message below and does not affect the
                        // saved data.
                        Process.Start(m_saveFileDialogParams.FileName);
                    }
                    catch
                    {
                        // The message shows the full saved path. The box title is CT7folder, which
                        // by now holds the registry's CT7Folder value or "NA".
                        string message = "Can not access CT7 Paremeters file: \n"
                            + m_saveFileDialogParams.FileName
                            + "\nPlease check the file path";
                        MessageBox.Show(message, CT7folder, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    }
                    finally { }
                }// End if DialogResult.OK
            }//End if CT7 serial returned

        }

        #endregion

    }
}
