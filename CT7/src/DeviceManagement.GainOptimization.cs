/*
 * Handles gain calibration and housekeeping readings for the CT7 device from the DeviceManagement
 * control. The read helpers send a short command through Console.CT7SendReceive and check that the
 * reply echoes the command. They then split the reply on ';' and newline and push the parsed
 * fields into labels and m_CT7Params. The button handlers fill, copy or write the PGA gain and
 * input columns of ChannelParametersDGV through SetColumnOfParams, with columns 5–8 on the R side
 * and col_GDR, col_IDR, 16 and col_IDS on the D side. m_OptimizePGA runs a closed loop: write the
 * gains, run an analysis, read back the last measurement rows, and step each gain toward its
 * target in dB until every wavelength is done or 15 passes have run. Other handlers sweep the LED
 * DC offset, restore default targets, stop continuous measurement and toggle measurement-grid
 * columns.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace CT7
{
    public partial class DeviceManagement : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Get the internal battery temperature 2
        /// </summary>
        private bool GetBattTemp(out double Btemp)
        {

            // Splitting on both ';' and newline turns a reply such as "TLE2;23.5\n" into words[0]
            // = "TLE2", words[1] = "23.5" and a trailing empty entry.
            char[] delimiterChars = { ';', '\n' };

            // The caller receives 99.9 whenever false is returned, because the out value has to be
            // set before the first early return.
            Btemp = 99.9;

            string response;

            // A failed exchange returns false before the label or m_CT7Params is touched.
            if (!Console.CT7SendReceive(false, "TLE2\n", out response))
            {
                return false;
            }
            // Split string
            string[] words = response.Split(delimiterChars);

            // The reply must echo the command as its first field; any other first field is treated
            // as a failed read.
            if (words[0] != "TLE2")
            {
                return false;
            }

            // The invariant culture makes '.' the decimal separator whatever the system locale is.
            // Text that is not a number throws FormatException instead of returning false.
            Btemp = Convert.ToDouble(words[1], CultureInfo.InvariantCulture);

            // The label is formatted with the current culture, so the separator shown can differ
            // from the one the device sent.
            m_LEDTemp2Lbl.Text = Btemp.ToString() + "°C";
            m_CT7Params.Tbat = Btemp;
            return true;
        }

        /// <summary>
        /// Get the battery voltage
        /// </summary>
        private bool GetBattVolt(out double Bvolts)
        {

            char[] delimiterChars = { ';', '\n' };

            // -10 is left in Bvolts only if the VBAT exchange fails. Once VBAT succeeds, Bvolts
            // keeps that value even if the GBST step fails afterwards.
            Bvolts = -10;

            string response;
            double Bvadc = -20;

            // This makes two exchanges in a row. VBAT supplies the value returned through Bvolts.
            // GBST supplies the charge state and the voltage that end up in the labels and in
            // m_CT7Params.
            if (!Console.CT7SendReceive(false, "VBAT\n", out response))
            {
                return false;
            }
            // Split string
            string[] words = response.Split(delimiterChars);

            if (words[0] != "VBAT")
            {
                return false;
            }

            Bvolts = Convert.ToDouble(words[1], CultureInfo.InvariantCulture);

            m_BattVoltLbl.Text = Bvolts.ToString() + "V";

            if (!Console.CT7SendReceive(false, "GBST\n", out response))
            {
                return false;
            }


            // Split string
            words = response.Split(delimiterChars);

            if (words[0] != "GBST")
            {
                return false;
            }

            // GBST fields are read by position: words[1] is shown with a percent sign, words[2] as
            // text beside it, and words[3] as a voltage. A reply with fewer than four fields
            // throws IndexOutOfRangeException.
            Bvadc = Convert.ToDouble(words[3], CultureInfo.InvariantCulture);

            m_BattStateLbl.Text = words[1] + "% " + words[2];
            // This replaces the VBAT text set above. After a full success, the label and
            // m_CT7Params.Vbat show the GBST voltage while the out parameter holds the VBAT one.
            m_BattVoltLbl.Text = Bvadc.ToString() + "V";
            m_CT7Params.Vbat = Bvadc;
            return true;
        }


        private void m_BattVoltBtn_Click(object sender, EventArgs e)
        {
            double Bv;
            // Only the success flag is used here; GetBattVolt updates the labels itself.
            if (!GetBattVolt(out Bv))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Sets both D gain columns (col_GDR and 16) of all seven wavelength rows to the text "12".
        /// This changes the grid only; nothing reaches the device until a write button or the
        /// optimizer sends the columns.
        /// </summary>
        private void m_Set_D_PGA_btn_Click_1(object sender, EventArgs e)
        {

            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_GDR].Value = "12";
                ChannelParametersDGV.Rows[i].Cells[16].Value = "12";
            }
        }

        /// <summary>
        /// Same as the D preset, applied to the R gain columns 5 and 7.
        /// </summary>
        private void m_Set_R_PGA_btn_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[5].Value = "12";
                ChannelParametersDGV.Rows[i].Cells[7].Value = "12";
            }
        }



        /// <summary>
        /// Copies the R settings to the D side row by row. Gain columns map 5 to col_GDR and 7 to
        /// 16, and input columns map 6 to col_IDR and 8 to col_IDS. This is the same pairing the
        /// write buttons use for their commands, and the cell values are assigned as they are,
        /// without parsing.
        /// </summary>
        private void m_CopyPGA_RToD_Btn_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_GDR].Value = ChannelParametersDGV.Rows[i].Cells[5].Value;
                ChannelParametersDGV.Rows[i].Cells[16].Value = ChannelParametersDGV.Rows[i].Cells[7].Value;
                ChannelParametersDGV.Rows[i].Cells[col_IDR].Value = ChannelParametersDGV.Rows[i].Cells[6].Value;
                ChannelParametersDGV.Rows[i].Cells[col_IDS].Value = ChannelParametersDGV.Rows[i].Cells[8].Value;
            }
        }


        private void m_Optimize_R_PGA_gainBtn_Click(System.Object sender, System.EventArgs e)
        {
            // The R run tunes gain columns 5 and 7. Its targets and PGA limit come from the
            // numeric boxes, with the decimal values truncated to int.
            m_OptimizePGA("R", 5, 7, (int)m_R_TargetNumeric.Value, (int)m_R_ref_TargetNumeric.Value, (int)m_R_PGALimitNumeric.Value);
        }

        private void m_Optimize_D_PGA_gainBtn_Click(System.Object sender, System.EventArgs e)
        {
            // The D run tunes col_GDR and column 16 with the D targets and D PGA limit.
            m_OptimizePGA("D", col_GDR, 16, (int)m_D_TargetNumeric.Value, (int)m_D_ref_TargetNumeric.Value, (int)m_D_PGALimitNumeric.Value);
        }

        /// <summary>
        /// Optimize PGA gain value for DSP at constant LED diode current
        /// </summary>
        private void m_OptimizePGA(string Channel, int col_OPTI_X1, int col_OPTI_X2, int Target, int RefTarget, int Limit)
        {

            // Only rows 1 and 2 and columns 0–6 of the 4×15 arrays are read or written. Row 1
            // holds the gain in col_OPTI_X1, whose reading is compared with RefTarget. Row 2 holds
            // the gain in col_OPTI_X2, whose reading is compared with Target. Each column is one
            // wavelength.
            bool AChannel;
            string X1str;
            string X2str;
            int kol;
            double d;
            double[,] m_V = new double[4, 15];
            int n2;
            int n3;
            int nl;
            int[,] m_D2 = new int[4, 15];
            double ALFA = 1.5;
            double BETA = 0.5;
            double[,] deltaD = new double[4, 15];
            // maxED marks a gain as finished. minED records that the gain has hit a clamp or the
            // tolerance once, so a second clamp at 0 or Limit finishes it.
            bool[,] maxED = new bool[4, 15];
            bool[,] minED = new bool[4, 15];
            // m_wave0 keeps the configuration's wavelength selection so it can be restored at the
            // end. m_wave is the working copy and loses wavelengths as they finish.
            bool[] m_wave = new bool[7];
            bool[] m_wave0 = new bool[7];
            double[] Vtarget = new double[7];
            double[] Vref = new double[7];
            double[] V0 = new double[7];
            double[] V1 = new double[7];
            int wl;
            int nj;
            int nk;
            // This is the tolerance in measurement units. A reading within 500 of its target
            // counts as reached; for example, 41600 against a RefTarget of 42000 counts.
            int ChannelCalibrate = 500;
            // This is the first-pass step. It is divided by 6 or 3 for readings that are already
            // close to the target.
            int ncorr1 = 6;



            // Any Channel value other than "D" is treated as the R channel, with its own write
            // commands.
            if (Channel == "D")
            {
                AChannel = false;
                X1str = "WGDR";
                X2str = "WGDS";
            }
            else
            {
                AChannel = true;
                X1str = "WGRR";
                X2str = "WGRS";
            }


            DialogResult result;
            if (AChannel)
            {
                // Only Cancel aborts; the OK branches are empty. The warning text differs between
                // R and D.
                result = MessageBox.Show(Console.ResMan().GetString("CalibWarning"), Console.ResMan().GetString("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                result = MessageBox.Show(Console.ResMan().GetString("CalibDWarning"), Console.ResMan().GetString("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Set measure mode to "single"                         
            m_AsisBoxSignal.SetItemChecked(0, true);
            m_AsisBoxSignal.SetItemChecked(1, true);
            m_AsisBoxData.SetItemChecked(0, true);
            m_AsisBoxType.SetItemChecked(0, true);
            m_AsisBoxType.SetItemChecked(1, false);
            m_AsisBoxType.SetItemChecked(2, false);
            m_AsisBoxType.SetItemChecked(3, false);
            m_AsisBoxValue.SetItemChecked(0, true);
            // These analysis options stay as set here for the whole run; the method does not put
            // the earlier checkbox states back afterwards.
            m_AnalysisLoopChk.Checked = false;
            m_AsisCombinedBox.Checked = false;
            m_AxisDisplayResultsCheck.Checked = false;
            m_ASISBattCheckBox.Checked = false;



            int mcIndex;
            MeasureConfiguration mc;
            DataGridViewRow r;
            // The selected measurement configuration decides which wavelengths are tuned: Rx for R
            // and Sx for D. Its grid row r is the one whose WVL check cells are rewritten during
            // the run.
            mcIndex = m_MeasureConfig.MeasureConfigIndex;
            mc = m_MeasureConfig.MeasureConfigList[mcIndex];
            r = m_MeasureConfig.m_MeasureCfgDGV.Rows[mcIndex];
            nl = 0;
               //Считываем текущую комбинацию длин волн
                if (AChannel)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        m_wave0[i] = mc.Rx[i];
                        m_wave[i] = m_wave0[i];
                        if (m_wave0[i])
                            nl++;
                    }
                }
                else
                {
                    for( int i = 0; i < 7; i++ )
                    {
                        m_wave0[i] = mc.Sx[i];
                        m_wave[i] = m_wave0[i];
                        if (m_wave0[i])
                            nl++;
                    }
                }

            // With no wavelength enabled there is nothing to tune, so the method returns before
            // the device is read or written.
            if (nl == 0)
            {
                return;
            }


            // Считываем значения усиления из CT7
            GetParams_Click(null, null);
            // Делаем активными только длины волн, по которым есть данные
            if (AChannel)
            {
                // Copies the configuration's own selection into the row's check cells before the
                // loop starts. The R side uses the WVL…T columns and the D side uses the WVL…D
                // columns.
                r.Cells["WVL1T"].Value = m_wave0[0];
                r.Cells["WVL2T"].Value = m_wave0[1];
                r.Cells["WVL3T"].Value = m_wave0[2];
                r.Cells["WVL4T"].Value = m_wave0[3];
                r.Cells["WVL5T"].Value = m_wave0[4];
                r.Cells["WVL6T"].Value = m_wave0[5];
                r.Cells["WVL7T"].Value = m_wave0[6];

            }
            else
            {
                r.Cells["WVL1D"].Value = m_wave0[0];
                r.Cells["WVL2D"].Value = m_wave0[1];
                r.Cells["WVL3D"].Value = m_wave0[2];
                r.Cells["WVL4D"].Value = m_wave0[3];
                r.Cells["WVL5D"].Value = m_wave0[4];
                r.Cells["WVL6D"].Value = m_wave0[5];
                r.Cells["WVL7D"].Value = m_wave0[6];
            }




            m_MeasureConfig.m_MeasureCfgDGV.Refresh();

            // Every measurement buffer starts at zero for this run.
            for (int i = 0; i < 7; i++)
            {
                m_wave[i] = m_wave0[i];
                Vtarget[i] = 0;
                Vref[i] = 0;
                V0[i] = 0;
                V1[i] = 0;
            }



            // Each call starts with no accumulated error and no gain marked as finished.
            for (nk = 0; nk < 7; nk++)
            {
                for (nj = 1; nj < 3; nj++)
                {
                    deltaD[nj, nk] = 0.0;
                    maxED[nj, nk] = false;
                    minED[nj, nk] = false;

                }
            }

            // Starting gains come from the grid as refreshed by GetParams_Click. Disabled
            // wavelengths keep 0 in m_D2. A null cell converts to 0, and text that is not an
            // integer throws FormatException.
            for (nk = 0; nk < 7; nk++)
            {
                if (m_wave[nk])
                    m_D2[1, nk] = Convert.ToInt32(ChannelParametersDGV.Rows[nk].Cells[col_OPTI_X1].Value);
                if (m_wave[nk])
                    m_D2[2, nk] = Convert.ToInt32(ChannelParametersDGV.Rows[nk].Cells[col_OPTI_X2].Value);
            }


            int s = 0;
            bool criterion_val = false;
            bool writeFailed = false;
            // Each pass writes the gains, runs one analysis and corrects them. The loop stops
            // after 15 passes, or after a pass in which no wavelength was still active. That
            // last pass still writes the gains and runs an analysis.
            while (s++ < 15 && !criterion_val)
            {
                //Начинаем измерения. Устанавливаем рабочую комбинацию длин волн
                criterion_val = true;
                // Only active wavelengths have their grid cells rewritten. Finished ones keep the
                // last value written for them.
                for (nk = 0; nk < 7; nk++)
                {
                    if (m_wave[nk])
                        ChannelParametersDGV.Rows[nk].Cells[col_OPTI_X1].Value = m_D2[1, nk].ToString("0");
                    if (m_wave[nk])
                        ChannelParametersDGV.Rows[nk].Cells[col_OPTI_X2].Value = m_D2[2, nk].ToString("0");
                }
                // Записываем данные на CT7
                if ( !SetColumnOfParams(X1str, col_OPTI_X1)) { writeFailed = true; break; }
                // A failed write on either column stops the loop at once. The error is reported
                // only after the wavelength selection has been restored below.
                if (!SetColumnOfParams(X2str, col_OPTI_X2)) { writeFailed = true; break; }

                ChannelParametersDGV.Refresh();
                // The analysis runs with the gains just written. The readback below parses the
                // rows it leaves in MeasureDGV.
                m_AnalysisBtn_Click(null, null);
                // Читаем данные из таблицы

                for (nk = 0; nk < 7; nk++)
                {
                    if (m_wave[nk])
                    {
                        // Uses the two rows before the last one in MeasureDGV. Row Count-3 gives
                        // the value compared with RefTarget, and row Count-2 gives the value
                        // compared with Target; with 10 rows, for example, rows 7 and 8 are read.
                        n3 = MeasureDGV.Rows.Count - 2;

                        // This is the column offset: R readings sit in columns 3–9 and D readings
                        // in columns 10–16, one per wavelength.
                        if (AChannel)
                            kol = 3;
                        else
                            kol = 10;

                        m_V[1, nk] = Convert.ToDouble(MeasureDGV.Rows[n3 - 1].Cells[kol + nk].Value, CultureInfo.InvariantCulture);
                        m_V[2, nk] = Convert.ToDouble(MeasureDGV.Rows[n3].Cells[kol + nk].Value, CultureInfo.InvariantCulture);

                        // Pass 1 stores its readings in V0 and Vtarget, later passes in V1 and
                        // Vref. The correction below reads V1 and Vref only from pass 2 on; on
                        // pass 1 it compares m_V with the targets directly.
                        if (1 == s)
                        {// если первый шаг
                            V0[nk] = m_V[1, nk];
                            Vtarget[nk] = m_V[2, nk];
                        }
                        else
                        {
                            V1[nk] = m_V[1, nk];
                            Vref[nk] = m_V[2, nk];
                        }

                        // A reading inside the tolerance finishes that gain by setting both flags.
                        // No flag is cleared again during this call.
                        if (Math.Abs(m_V[1, nk] - RefTarget) < ChannelCalibrate)
                        {
                            maxED[1, nk] = true;
                            minED[1, nk] = true;
                        }
                        if (Math.Abs(m_V[2, nk] - Target) < ChannelCalibrate)
                        {
                            maxED[2, nk] = true;
                            minED[2, nk] = true;
                        }

                        criterion_val = false;
                    }

                }

                // ALFA weights the current dB error and BETA the error summed over passes, which
                // gives a proportional-plus-integral step. These values replace the initial 1.5
                // and 0.5 before any correction uses them.
                ALFA = 1;
                BETA = 0.3; 


                for (nk = 0; nk < 7; nk++)
                {
                    if (m_wave[nk])
                    {
                        
                        if (!(maxED[1, nk]))
                        {
                                
                            if (1 < s)
                            {
                                // This is the error in dB between RefTarget and the latest
                                // reading. For example, RefTarget 42000 and V1 21000 give d ≈
                                // 6.02, deltaD 6.02 on pass 2, and a step of (int)(6.02 +
                                // 0.3·6.02) = (int)7.83 = 7. A reading above the target makes d
                                // and the step negative, and the cast truncates toward zero.
                                d = 20 * Math.Log10(RefTarget / (double)V1[nk]);
                                deltaD[1, nk] += d;

                                m_D2[1, nk] += (Int32)(ALFA * d + BETA * deltaD[1, nk]);
                                V0[nk] = V1[nk];
                            }
                            else
                            {
                                // On the first pass there is no earlier reading, so a fixed step
                                // is used instead of the dB error. With integer division it is
                                // ncorr1/6 = 1 above 90% of RefTarget, ncorr1/3 = 2 above 70%,
                                // and ncorr1 = 6 otherwise.
                                if (m_V[1, nk] > 0.9 * RefTarget)
                                    m_D2[1, nk] += ncorr1 / 6;
                                else if (m_V[1, nk] > 0.7 * RefTarget)
                                    m_D2[1, nk] += ncorr1 / 3;
                                else
                                    m_D2[1, nk] += ncorr1;

                            }
                        }
                        if (!(maxED[2, nk]))
                        {
                            if (1 < s)
                            {
                                // The Target gain uses a factor of 60 instead of 20, so the same
                                // ratio gives three times the error. For example, Target 56000 and
                                // Vref 28000 give d ≈ 18.06, and on pass 2 a step of (int)(18.06 +
                                // 0.3·18.06) = (int)23.48 = 23.
                                d = 60 * Math.Log10(Target / (double)Vref[nk]);
                                deltaD[2, nk] += d;
                                m_D2[2, nk] += (Int32)(ALFA * d + BETA * deltaD[2, nk]);
                                Vtarget[nk] = Vref[nk];
                            }
                            else
                            {
                                // Uses the same fixed first-pass steps of 1, 2 or 6 as the
                                // RefTarget gain, measured against Target.
                                if (m_V[2, nk] > 0.9 * Target)
                                    m_D2[2, nk] += ncorr1 / 6;
                                else
                                    if (m_V[2, nk] > 0.7 * Target)
                                        m_D2[2, nk] += ncorr1 / 3;
                                    else
                                        m_D2[2, nk] += ncorr1;
                            }
                        }
                    }
                        
              
                    // Clamping runs for every wavelength, active or not, and keeps each gain
                    // within 0..Limit. The first clamp, or an earlier tolerance hit, sets minED. A
                    // clamp while minED is already set marks the gain finished, so a gain pushed
                    // past a bound on two passes stops being adjusted.
                    for (n2 = 1; n2 < 3; n2++)
                    {
                        if (m_D2[n2,nk] > Limit)
                        {
                            m_D2[n2,nk] = Limit;
                            if (minED[n2, nk])
                            {
                                maxED[n2, nk] = true;
                            }
                            minED[n2, nk] = true;
                        }

                        if (m_D2[n2, nk] < 0)
                        {
                            m_D2[n2, nk] = 0;
                            if (minED[n2, nk])
                            {
                                maxED[n2, nk] = true;
                            }
                            minED[n2, nk] = true;


                        }
                    }
                }
                for (wl = 0; wl < 7; wl++)
                {
                    // A wavelength stays active until both of its gains are finished.
                    m_wave[wl] = (m_wave[wl]) && (!maxED[1, wl] || !maxED[2, wl]);
                }

                if (AChannel)
                {
                    // The configuration row's check cells are set to the wavelengths still active
                    // before the next pass begins.
                    r.Cells["WVL1T"].Value = m_wave[0];
                    r.Cells["WVL2T"].Value = m_wave[1];
                    r.Cells["WVL3T"].Value = m_wave[2];
                    r.Cells["WVL4T"].Value = m_wave[3];
                    r.Cells["WVL5T"].Value = m_wave[4];
                    r.Cells["WVL6T"].Value = m_wave[5];
                    r.Cells["WVL7T"].Value = m_wave[6];
                }
                else
                {
                    r.Cells["WVL1D"].Value = m_wave[0];
                    r.Cells["WVL2D"].Value = m_wave[1];
                    r.Cells["WVL3D"].Value = m_wave[2];
                    r.Cells["WVL4D"].Value = m_wave[3];
                    r.Cells["WVL5D"].Value = m_wave[4];
                    r.Cells["WVL6D"].Value = m_wave[5];
                    r.Cells["WVL7D"].Value = m_wave[6];
                }
                m_MeasureConfig.m_MeasureCfgDGV.Refresh();
            }

            ChannelParametersDGV.Refresh();
            // The configuration row gets the original selection back after the loop, whether it
            // ended by finishing, by the pass limit or by a failed write.
            if (AChannel)
            {
                r.Cells["WVL1T"].Value = m_wave0[0];
                r.Cells["WVL2T"].Value = m_wave0[1];
                r.Cells["WVL3T"].Value = m_wave0[2];
                r.Cells["WVL4T"].Value = m_wave0[3];
                r.Cells["WVL5T"].Value = m_wave0[4];
                r.Cells["WVL6T"].Value = m_wave0[5];
                r.Cells["WVL7T"].Value = m_wave0[6];

            }
            else
            {
                r.Cells["WVL1D"].Value = m_wave0[0];
                r.Cells["WVL2D"].Value = m_wave0[1];
                r.Cells["WVL3D"].Value = m_wave0[2];
                r.Cells["WVL4D"].Value = m_wave0[3];
                r.Cells["WVL5D"].Value = m_wave0[4];
                r.Cells["WVL6D"].Value = m_wave0[5];
                r.Cells["WVL7D"].Value = m_wave0[6];
            }


            m_MeasureConfig.m_MeasureCfgDGV.Refresh();


            // After a write failure the error is shown and neither the final write nor the last
            // analysis takes place.
            if (writeFailed)
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Sends both gain columns as they stand in the grid, which are the values written at
            // the start of the last pass. A failure here returns without a message.
            if (!SetColumnOfParams(X1str, col_OPTI_X1)) return ;
            if (!SetColumnOfParams(X2str, col_OPTI_X2)) return ;

            ChannelParametersDGV.Refresh();
            ChannelParametersDGV.Refresh();
            // Reads the parameters back from the device, then runs one last analysis with the
            // final gains.
            GetParams_Click(null, null);

            // Выполняем команду "Analysis"
            m_AnalysisBtn_Click(null, null);


        }

        private void m_OptimizeMirrorBtn_Click_1(object sender, System.EventArgs e)
        {
            // Uses the same R targets as the PGA optimizer, but passes the R LED current limit
            // instead of the PGA limit.
            m_Optimize("R", (int)m_R_TargetNumeric.Value, (int)m_R_ref_TargetNumeric.Value, (int)m_R_LEDLimitNumeric.Value);
        }

        private void m_OptimizeDustBtn_Click_1(object sender, System.EventArgs e)
        {
            // The D counterpart passes the D targets and the D LED current limit.
            m_Optimize("D", (int)m_D_TargetNumeric.Value, (int)m_D_ref_TargetNumeric.Value, (int)m_D_LEDLimitNumeric.Value);
        }

        /// <summary>
        /// Sets the R input columns 6 and 8 to "1" in all seven rows, in the grid only.
        /// </summary>
        private void m_Set_R_PGA_Rin_btn_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[6].Value = "1";
                ChannelParametersDGV.Rows[i].Cells[8].Value = "1";
            }
        }

        /// <summary>
        /// Sets the D input columns col_IDR and col_IDS to "1" in all seven rows, in the grid only.
        /// </summary>
        private void m_Set_D_PGA_Rin_btn_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_IDR].Value = "1";
                ChannelParametersDGV.Rows[i].Cells[col_IDS].Value = "1";
            }
        }


        /// <summary>
        /// Sweeps the LED DC offset of all seven rows through 40, 60, …, 220, which is ten values.
        /// Each value is written to the device and an analysis labelled " DC:" plus the value is
        /// run. The offsets read before the sweep are restored at the end.
        /// </summary>
        private void m_LEDoffestTestBtn_Click(System.Object sender, System.EventArgs e)
        {
            int[] savenValue = new int[7];

            //Save LED offset
            GetParams_Click(null, null);
            for (int ir = 0; ir < 7; ir++)
            {
                // Offsets are taken from the grid after GetParams_Click has refreshed it; a null
                // cell converts to 0.
                savenValue[ir] = Convert.ToInt32(ChannelParametersDGV.Rows[ir].Cells[col_LEDdc].Value);
            }
            for (int idt = 40; idt < 240; idt += 20)
            {
                // Writing of DC offset value
                for (int ir = 0; ir < 7; ir++)
                {
                    ChannelParametersDGV.Rows[ir].Cells[col_LEDdc].Value = idt;
                }
                // Write results inside the sweep are not checked; only the final restoring write
                // reports an error.
                SetLEDdcParams();
                m_Analysis(" DC:" + idt.ToString());
            }

            // Restore value of DC offset
            for (int ir = 0; ir < 7; ir++)
            {
                ChannelParametersDGV.Rows[ir].Cells[col_LEDdc].Value = savenValue[ir];
            }

            if (!SetLEDdcParams())
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void m_OptiRestoreDefaultsBtn_Click(System.Object sender, System.EventArgs e)
        {
            // Both channels get their LED limits reset to m_LEDcurrent_Default, targets to 56000,
            // reference targets to 42000 and PGA limits to 40.
            m_R_LEDLimitNumeric.Value = Convert.ToDecimal(m_LEDcurrent_Default);
            m_R_TargetNumeric.Value = 56000;
            m_R_ref_TargetNumeric.Value = 42000;
            m_R_PGALimitNumeric.Value = 40M;
            m_D_LEDLimitNumeric.Value = Convert.ToDecimal(m_LEDcurrent_Default);
            m_D_TargetNumeric.Value = 56000;
            m_D_ref_TargetNumeric.Value = 42000;
            m_D_PGALimitNumeric.Value = 40;
        }


        /// <summary>
        ///  Writting of parameter fields from DataGridView PARAM to CT7 DSP and FRAM memory
        /// </summary>
        private void m_GRR_btn_Click_1(object sender, System.EventArgs e)
        {
            // CommaToDot is called before the column is sent, as in every write button below. Each
            // button pairs one device command with one grid column and shows the same error
            // message on failure.
            CommaToDot();
            if (!SetColumnOfParams("WGRR", 5))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void m_IRR_btn_Click_1(object sender, System.EventArgs e)
        {
            CommaToDot();
            // The R input column 6 is paired with WIRR, mirroring WIDR on col_IDR for the D side.
            if (!SetColumnOfParams("WIRR", 6))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void m_GRS_btn_Click_1(object sender, System.EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WGRS", 7))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        private void m_IRS_btn_Click_1(object sender, System.EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WIRS", 8))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_GDR_btn_Click_1(object sender, System.EventArgs e)
        {
            CommaToDot();
            // D-side writes use the col_GDR, col_IDR and col_IDS fields and column 16, matching
            // columns 5–8 on the R side.
            if (!SetColumnOfParams("WGDR", col_GDR))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_IDR_btn_Click_1(object sender, System.EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WIDR", col_IDR))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_GDS_btn_Click_1(object sender, System.EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WGDS", 16))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_IDS_btn_Click_1(object sender, System.EventArgs e)
        {

            CommaToDot();
            if (!SetColumnOfParams("WIDS", col_IDS))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Get analog CT7 channel voltages and show the LED voltage
        /// </summary>
        private void m_testVAUX_Btn_Click(object sender, EventArgs e)
        {
            // The return value of GetAux is ignored. After a failed read, the label shows whatever
            // VxADC[0] already held.
            GetAux(true);
            m_VLED_Lbl.Text = m_CT7Params.VxADC[0].ToString() + "V";
        }



        /// <summary>
        /// Get board U/I/T
        /// </summary>
        private bool GetAux(bool analog)
        {

            char[] delimiterChars = { ';', '\n' };
            string response;
            int idx;

            string code;
            // The command is GAUX when analog is true and GAUY otherwise. The reply must echo the
            // code and carry at least eight values after it.
            if (analog)
                code = "GAUX";
            else
                code = "GAUY";
            if (!Console.CT7SendReceive(false, code + "\n", out response))
            {
                return false;
            }
                       // Split string
            string[] words = response.Split(delimiterChars);

            if (words[0] != code)
            {
                return false;
            }
            else
            {
                
                // Fills VxADC[0..7] from words[1..8]. A value that fails to parse leaves 0 in its
                // slot and shows a message, the loop continues, and the method still returns true.
                // NumberStyles.Any also accepts ',' as a thousands separator here, so "1,234"
                // reads as 1234. A reply with fewer than nine fields throws
                // IndexOutOfRangeException.
                for (idx = 0; idx < 8; idx++)
                    if (!double.TryParse(words[idx + 1], System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out m_CT7Params.VxADC[idx]))
                    {
                        MessageBox.Show("Voltage conversion, Culture problem: " + words[idx + 1]+" .", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                return true;
            }
        }

        private void m_RTValBtn2_Click(object sender, EventArgs e)
        {
            bool allRowIsNotEmpty = true;
            int R_mirror_TDCOL = 3;

            // Search for not initialized values in channel parameter table
            for (int ichannel = 0; ichannel < 7; ichannel++)
            {
                // An empty display value in column 3 of any of the seven rows marks the table as
                // incomplete.
                if (string.IsNullOrEmpty(ChannelParametersDGV.Rows[ichannel].Cells[R_mirror_TDCOL].FormattedValue.ToString()))
                    allRowIsNotEmpty = false;
            }

            // Exit verification Message 
            if (!allRowIsNotEmpty)
            {

                // No cancels; Yes goes on to button2_Click, which performs the write itself.
                DialogResult result = MessageBox.Show("You are going to write some not initialized values to CT7.\nDo you want to continue?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                    return;
                else if (result == DialogResult.Yes)
                { }
            }

            button2_Click(null, null);
        }

        private void m_DTValBtn2_Click(object sender, EventArgs e)
        {

            bool allRowIsNotEmpty = true;

            // Search for not initialized values in channel parameter table
            for (int ichannel = 0; ichannel < 7; ichannel++)
            {
                // The same completeness check is applied to col_DTcoef before button7_Click is
                // called.
                if (string.IsNullOrEmpty(ChannelParametersDGV.Rows[ichannel].Cells[col_DTcoef].FormattedValue.ToString()))
                    allRowIsNotEmpty = false;
            }

            // Exit verification Message 
            if (!allRowIsNotEmpty)
            {

                DialogResult result = MessageBox.Show("You are going to write some not initialized values to CT7.\nDo you want to continue?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                    return;
                else if (result == DialogResult.Yes)
                { }
            }

            button7_Click(null, null);
        }

        /// <summary>
        /// Stop continuous measurements
        /// </summary>
        private void m_ContinousMeasureStopBtn_Click(object sender, EventArgs e)
        {
            // Reverses the running state. The stop button is disabled, the start and save buttons
            // are re-enabled, and both timers are stopped. The start button's caption is taken
            // from the resources again before EnableUpdate(true).
            m_WaitPeriodLbl.Visible = false;
            m_ContinousMeasureBtn.Enabled = true;
            m_ContinousMeasureStopBtn.Enabled = false;
            SaveDataGridBtn.Enabled = true;
            m_MeasureTimer.Enabled = false;
            m_RefreshTimer.Enabled = false;

            m_ProgressBarLabel.Visible = false;
             m_ProgressBarLabel.Refresh();
            m_ContinousMeasureBtn.Text = Console.ResMan().GetString("Start");
            EnableUpdate(true);
        }

        private void m_ASISBattCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Columns 17–36 are shown only when the master checkbox and their own source checkbox
            // are both checked. Column 17 follows the battery box, 18–20 the LED temperature box,
            // 21–22 the RH box, 23–25 the T_A box, 26–28 the T_B box, and 29–36 m_CT7_AUX_V_Chbox.
            MeasureDGV.Columns[17].Visible = m_ASISBattCheckBox.Checked && m_External_Battery_Chbox.Checked;
            MeasureDGV.Columns[18].Visible = m_ASISBattCheckBox.Checked && m_External_LED_T_Chbox.Checked;
            MeasureDGV.Columns[19].Visible = m_ASISBattCheckBox.Checked && m_External_LED_T_Chbox.Checked;
            MeasureDGV.Columns[20].Visible = m_ASISBattCheckBox.Checked && m_External_LED_T_Chbox.Checked;
            MeasureDGV.Columns[21].Visible = m_ASISBattCheckBox.Checked && m_External_RH_Chbox.Checked;
            MeasureDGV.Columns[22].Visible = m_ASISBattCheckBox.Checked && m_External_RH_Chbox.Checked;
            MeasureDGV.Columns[23].Visible = m_ASISBattCheckBox.Checked && m_External_T_A_Chbox.Checked;
            MeasureDGV.Columns[24].Visible = m_ASISBattCheckBox.Checked && m_External_T_A_Chbox.Checked;
            MeasureDGV.Columns[25].Visible = m_ASISBattCheckBox.Checked && m_External_T_A_Chbox.Checked;
            MeasureDGV.Columns[26].Visible = m_ASISBattCheckBox.Checked && m_External_T_B_Chbox.Checked;
            MeasureDGV.Columns[27].Visible = m_ASISBattCheckBox.Checked && m_External_T_B_Chbox.Checked;
            MeasureDGV.Columns[28].Visible = m_ASISBattCheckBox.Checked && m_External_T_B_Chbox.Checked;
            MeasureDGV.Columns[29].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[30].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[31].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[32].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[33].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[34].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[35].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;
            MeasureDGV.Columns[36].Visible = m_ASISBattCheckBox.Checked && m_CT7_AUX_V_Chbox.Checked;


            // Columns 3 up to 10 follow the reflection checkbox, and 10 up to 17
            // follow the difference checkbox, whatever the master checkbox is.
            for (int i = 3; i < 10; i++)
                MeasureDGV.Columns[i].Visible = m_ReflVisibleChbox.Checked;

            for (int i = 10; i < 17; i++)
                MeasureDGV.Columns[i].Visible = m_DIFFVisibleChbox.Checked;

        }

        /// <summary>
        /// Accepting the dialog is never cancelled here, since e.Cancel is left unchanged.
        /// </summary>
        private void m_openFileDialogParams_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void m_saveFileDialogParams_FileOk(object sender, CancelEventArgs e)
        {

        }


        private void m_OpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {

        }       

        private void m_DSPVersionLbl2_Click(object sender, EventArgs e)
        {

        }

        private void m_ContinousGB_Enter(object sender, EventArgs e)
        {

        }
    }
}
