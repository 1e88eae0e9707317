#region Using Directives
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
#endregion

namespace CT7
{
    /// <summary>
    /// The event handlers that the Designer parts wire and that no other piece holds.
    /// </summary>
    public partial class DeviceManagement : System.Windows.Forms.UserControl
    {
        #region Designer leftovers

        private void label40_Click(object sender, EventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void label36_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Channel parameter columns

        /// <summary>
        /// Sets the R and D repeat counts (columns 9 and col_DMC, written as WRMC and WDMC) of the
        /// seven channels to 1, the count CT7Params starts with.
        /// </summary>
        private void m_Set_RD_repeat_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[9].Value = "1";
                ChannelParametersDGV.Rows[i].Cells[col_DMC].Value = "1";
            }
        }

        private void m_SetDNOTo0Btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_DNO].Value = "0.00";
            }
        }

        /// <summary>
        /// Takes the D values of the last measurement in the results grid as the DNO of each
        /// channel. The D columns are the ones the dust chart reads, in channel order.
        /// </summary>
        private void m_GuessDNOBtn_Click(object sender, EventArgs e)
        {
            int[] DColumns = { 10, 11, 12, 13, 14, 15, 16 };
            DataGridViewRow LastRow = null;

            foreach (DataGridViewRow gridRow in MeasureDGV.Rows)
            {
                if (gridRow.IsNewRow || gridRow.Cells[0].Value == null) break;
                LastRow = gridRow;
            }

            if (LastRow == null)
            {
                MessageBox.Show(Console.ResMan().GetString("SelectMeasureFirst"), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[col_DNO].Value = LastRow.Cells[DColumns[i]].Value;
            }
        }

        private void m_WDNO_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WDNO", col_DNO))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the R repeat count column (9), the one column write of SetParams_Click that has
        /// no button of its own besides the D repeat count below.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WRMC", 9))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the D repeat count column (col_DMC).
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            CommaToDot();
            if (!SetColumnOfParams("WDMC", col_DMC))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the chosen STS in m_CT7Params, as GetSTS does; SetSTS sends it.
        /// </summary>
        private void m_STS_CBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CT7Params.STSselect = m_STS_CBox.SelectedIndex;
        }

        private void m_StartNumbX_ValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Measurement

        /// <summary>
        /// One single measurement.
        /// </summary>
        private void m_Measure_Click(object sender, EventArgs e)
        {
            if (!PreMeasure())
                return;

            Measure(0, false);
        }

        /// <summary>
        /// The measurement behind the RAW all-LED charts button: the raw data overview of all
        /// channels (50 frames, the stop count that button sets).
        /// </summary>
        private void mMeasure_btn_Click1()
        {
            ShowRawDataOverview();
        }

        /// <summary>
        /// Starts the continuous measurement: one measurement at once, then one each
        /// m_MeasureTimer tick at the period chosen in m_PeriodSelect. A second click while it
        /// runs stops it, as the stop button does.
        /// </summary>
        private void m_ContinousMeasure_Click(object sender, EventArgs e)
        {
            if (m_MeasureTimer.Enabled)
            {
                m_ContinousMeasureStopBtn_Click(null, null);
                return;
            }

            if (!PreMeasure())
                return;

            // Sets the timer interval from the period selection and resets the wait counter.
            m_PeriodSelect_SelectedIndexChanged(null, null);

            m_ContinousMeasureBtn.Text = "Stop";
            m_ContinousMeasureStopBtn.Enabled = true;
            SaveDataGridBtn.Enabled = false;
            EnableUpdate(false);

            if (!Measure(0, true))
            {
                m_ContinousMeasureStopBtn_Click(null, null);
                return;
            }

            m_WaitPeriodLbl.Visible = true;
            m_MeasureTimer.Enabled = true;
            m_RefreshTimer.Enabled = true;
        }

        private void m_MeasureTimer_Tick(object sender, EventArgs e)
        {
            m_WaitPeriodCounter = 0;

            if (!Measure(0, true))
                m_ContinousMeasureStopBtn_Click(null, null);
        }

        /// <summary>
        /// Counts the refresh ticks since the last measurement and shows the time left until the
        /// next one.
        /// </summary>
        private void m_RefreshTimer_Tick(object sender, EventArgs e)
        {
            m_WaitPeriodCounter++;

            int Remaining = (m_MeasureTimer.Interval - m_WaitPeriodCounter * m_RefreshTimer.Interval) / 1000;
            if (Remaining < 0)
                Remaining = 0;

            m_WaitPeriodLbl.Text = Remaining.ToString() + " s";
        }

        private void m_ExternalDataChkBox_CheckedChanged(object sender, EventArgs e)
        {
            m_ExternalDataFlag = m_ExternalDataChkBox.Checked;
        }

        /// <summary>
        /// Saves the results grid as a TAB separated text, header line first, like the log file.
        /// </summary>
        private void SaveDataGridBtn_Click(object sender, EventArgs e)
        {
            string ct7_default_directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CT7");
            m_CT7Folders.Results = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "MeasureDirectory", Path.Combine(ct7_default_directory, "Results"));

            m_saveFileDialogParams.FileName = "CT7_Results_SN" + m_CT7Params.CT7Serial + ".csv";
            m_saveFileDialogParams.Filter = "CSV Files|*.csv|Text Files|*.txt|All Files|*.*";
            m_saveFileDialogParams.InitialDirectory = m_CT7Folders.Results;
            DialogResult result = m_saveFileDialogParams.ShowDialog();
            if (result != DialogResult.OK)
                return;

            try
            {
                Writer = File.CreateText(m_saveFileDialogParams.FileName);
            }
            catch
            {
                MessageBox.Show("Can not acess selected file. \n Check whether the file is not open in another application.", "File Acces Denied",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                Writer = null;
                return;
            }

            string Line = "";
            foreach (DataGridViewColumn Column in MeasureDGV.Columns)
            {
                if (Column.Visible)
                    Line += Column.HeaderText + "\t";
            }
            Writer.Write(Line + "\r\n");

            foreach (DataGridViewRow gridRow in MeasureDGV.Rows)
            {
                if (gridRow.IsNewRow)
                    continue;
                Line = "";
                foreach (DataGridViewColumn Column in MeasureDGV.Columns)
                {
                    if (Column.Visible)
                        Line += Convert.ToString(gridRow.Cells[Column.Index].Value) + "\t";
                }
                Writer.Write(Line + "\r\n");
            }

            Writer.Close();
            Writer = null;
        }

        #endregion

        #region Charts and precision

        /// <summary>
        /// Precision of the measurement: the R and D repeat counts (columns 9 and col_DMC) of all
        /// channels, written to the device at once. The chosen button is highlighted.
        /// </summary>
        private void m_SetPrecisionRepeat(int count, Button chosen)
        {
            for (int i = 0; i < 7; i++)
            {
                ChannelParametersDGV.Rows[i].Cells[9].Value = count.ToString();
                ChannelParametersDGV.Rows[i].Cells[col_DMC].Value = count.ToString();
            }

            if (!(SetColumnOfParams("WRMC", 9) && SetColumnOfParams("WDMC", col_DMC)))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_PrecisionLowBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            m_PrecisionMidBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            m_PrecisionHighBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            chosen.BackColor = System.Drawing.Color.LightGreen;
        }

        private void m_PrecisionLowBtn_Click(object sender, EventArgs e)
        {
            m_SetPrecisionRepeat(1, m_PrecisionLowBtn);
        }

        private void m_PrecisionMidBtn_Click(object sender, EventArgs e)
        {
            m_SetPrecisionRepeat(4, m_PrecisionMidBtn);
        }

        private void m_PrecisionHighBtn_Click(object sender, EventArgs e)
        {
            m_SetPrecisionRepeat(16, m_PrecisionHighBtn);
        }

        /// <summary>
        /// Opens the reflection and dust charts of the results grid.
        /// </summary>
        private void m_MultiChartBtn_Click(object sender, EventArgs e)
        {
            m_MgntPanelChartBtn_Click(null, null);
        }

        private void m_ReloadMultiChartBtn1_Click(object sender, EventArgs e)
        {
            RefreshChartsForSelectedData();
        }

        #endregion

        #region Hardware and control

        /// <summary>
        /// Analog power on: IO bits 1 and 5 (the analog +5/-5V supply that VerifySupplyVoltages
        /// checks) are set in the IO word and the word is sent.
        /// </summary>
        private void m_APowerONBtn_Click(object sender, EventArgs e)
        {
            m_IO16ListBox.SetItemChecked(1, true);
            m_IO16ListBox.SetItemChecked(5, true);
            m_IO16SendBtn_Click(null, null);
        }

        private void m_APowerOFFBtn_Click(object sender, EventArgs e)
        {
            m_IO16ListBox.SetItemChecked(1, false);
            m_IO16ListBox.SetItemChecked(5, false);
            m_IO16SendBtn_Click(null, null);
        }

        private void m_TestPowerBtn_Click(object sender, EventArgs e)
        {
            VerifySupplyVoltages(true);
        }

        private void m_LastCalibrBtn_Click_1(object sender, EventArgs e)
        {
            m_getCalibdates_Click(null, null);
        }

        private void m_BeepToggleBtn_Click(object sender, EventArgs e)
        {
            m_BeepBtn_Click(null, null);
        }

        /// <summary>
        /// Reads "GCT7;type;battery;variant" into m_CT7Params and Console, and shows it.
        /// </summary>
        private void m_GetCT7typeBtn_Click(object sender, EventArgs e)
        {
            char[] Delimiters = new char[] { ';', '\n' };
            string response;
            if (!Console.CT7SendReceive(false, "GCT7\n", out response))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorReadingParameters"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string[] Parameters = response.Split(Delimiters);
            if (Parameters[0] != "GCT7" || Parameters.Length < 4)
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorReadingParameters"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                m_CT7Params.CT7type = Convert.ToInt16(Parameters[1]);
                m_CT7Params.CT7battery = Convert.ToInt16(Parameters[2]);
                m_CT7Params.CT7variant = Convert.ToInt16(Parameters[3]);
            }
            catch
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorReadingParameters"), Console.ResMan().GetString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Console.CT7type = m_CT7Params.CT7type;

            m_BattChemLbl.Text = "Type " + m_CT7Params.CT7type.ToString() + "  Battery " + m_CT7Params.CT7battery.ToString()
                + "  Variant " + m_CT7Params.CT7variant.ToString();
        }

        /// <summary>
        /// Keeps the first I-LED checkbox in step with this one; its handler sends SILD.
        /// </summary>
        private void m_ILEDChBox2_CheckedChanged(object sender, EventArgs e)
        {
            m_ILEDbox.Checked = m_ILEDChBox2.Checked;
        }

        /// <summary>
        /// Checks the sine fit on a known sine: generates one, analyses it, regenerates the fit
        /// and shows the fitted values and the fit error as the raw readout does.
        /// </summary>
        private void mtestSinusBtn_Click(object sender, EventArgs e)
        {
            double[] sine = new double[4801];
            double[] fit = new double[4801];
            double m_ampl, m_bias, m_phase, m_error;
            int n = 49;

            sinus_generate(sine, 1000, 100, 1.0, 0, n);
            sinus_analyse(sine, out m_ampl, out m_bias, out m_phase, out m_error, n);
            sinus_generate(fit, m_ampl, m_bias, m_phase, m_error, n);
            m_error = sinus_compare(sine, fit, n);

            m_sin_Ampl.Text = m_ampl.ToString("0.0");
            m_sin_Bias.Text = m_bias.ToString("0.0");
            m_sin_Phase.Text = m_phase.ToString("0.00");
            m_phase_i_deg_LBL.Text = "(i= " + Math.Floor(m_phase).ToString("0.") + " theta= "
                + ((m_phase - Math.Floor(m_phase)) * 360 / (2 * Math.PI)).ToString("0.00")
                + "° )";
            m_sin_RMS.Text = m_error.ToString("0.000");
        }

        private void m_GPIO_11_R_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region GPIO and I2C

        // No serial command of the CT7 protocol that the console speaks reads or writes the DSP
        // GPIO pins or the I2C bus (RIOP/WIOP serve the 16 bit IO word of m_IO16ListBox), so these
        // buttons send nothing.
        private void m_GPIOREADBtn_Click(object sender, EventArgs e)
        {

        }

        private void m_GPIOSendBtn_Click(object sender, EventArgs e)
        {

        }

        private void m_readI2CBtn_Click(object sender, EventArgs e)
        {

        }

        private void m_writeI2CBtn_Click(object sender, EventArgs e)
        {

        }

        private void m_ReadRhBtn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes the address of the chosen known I2C device (the first word of its entry) as the
        /// address to read and write.
        /// </summary>
        private void m_useI2CpreBtn_Click(object sender, EventArgs e)
        {
            if (m_knownI2C_CBox.SelectedIndex < 0)
                return;

            string[] words = m_knownI2C_CBox.Text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 0)
                m_I2CAddressBox.Text = words[0];
        }

        #endregion

        #region Sphere

        private void m_ShowSpherePanelBtn_Click(object sender, EventArgs e)
        {
            m_SpherePanel.Visible = true;
            m_SpherePanel.BringToFront();
        }

        private void m_SpherePanelHideBtn_Click(object sender, EventArgs e)
        {
            m_SpherePanel.Visible = false;
        }

        private void m_sphere_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Shows the names of the checked detectors.
        /// </summary>
        private void m_SphereDetBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string names = "";
            foreach (object item in m_SphereDetBox.CheckedItems)
                names += item.ToString() + " ";
            m_SphereDetNamesLbl.Text = names;
        }

        /// <summary>
        /// Builds the sphere pairs: every checked reference detector with every checked signal
        /// detector other than itself (8 detectors give at most the 56 pairs of m_CT7Sphere).
        /// </summary>
        private void m_SetSphereBtn_Click(object sender, EventArgs e)
        {
            int count = 0;
            foreach (int r in m_SphereRefBox.CheckedIndices)
            {
                foreach (int s in m_SphereSigBox.CheckedIndices)
                {
                    if (r == s || count >= m_CT7Sphere.Pair.Length)
                        continue;
                    SpherePair pair = m_CT7Sphere.Pair[count];
                    pair.Index = count;
                    pair.IdxR = r;
                    pair.IdxS = s;
                    pair.Name = m_SphereRefBox.Items[r].ToString() + "/" + m_SphereSigBox.Items[s].ToString();
                    pair.ChartName = "Sphere " + pair.Name;
                    pair.ChartDrawFlag = true;
                    count++;
                }
            }
            m_CT7Sphere.count = count;
            m_SphereUpdateListBtn_Click(null, null);
        }

        /// <summary>
        /// Lists the sphere pairs and the open chart windows.
        /// </summary>
        private void m_SphereUpdateListBtn_Click(object sender, EventArgs e)
        {
            m_ChartListChkdBox.Items.Clear();
            for (int i = 0; i < m_CT7Sphere.count; i++)
                m_ChartListChkdBox.Items.Add(m_CT7Sphere.Pair[i].ChartName, m_CT7Sphere.Pair[i].ChartDrawFlag);

            m_GraphListChkdBox.Items.Clear();
            foreach (Form2 chart in ChartData)
                if (chart != null && !chart.IsDisposed)
                    m_GraphListChkdBox.Items.Add(chart.FileName ?? chart.Text, chart.Visible);
            foreach (Form2 chart in ChartDataD)
                if (chart != null && !chart.IsDisposed)
                    m_GraphListChkdBox.Items.Add(chart.FileName ?? chart.Text, chart.Visible);
        }

        private void m_SphereCreateChartsBtn_Click(object sender, EventArgs e)
        {
            m_MgntPanelChartBtn_Click(null, null);
            m_SphereUpdateListBtn_Click(null, null);
        }

        private void m_SphereShowChartsBtn_Click(object sender, EventArgs e)
        {
            foreach (Form2 chart in ChartData)
                if (chart != null && !chart.IsDisposed)
                {
                    chart.Show();
                    chart.WindowState = FormWindowState.Normal;
                    chart.BringToFront();
                }
            foreach (Form2 chart in ChartDataD)
                if (chart != null && !chart.IsDisposed)
                {
                    chart.Show();
                    chart.WindowState = FormWindowState.Normal;
                    chart.BringToFront();
                }
            m_SphereUpdateListBtn_Click(null, null);
        }

        private void m_SphereHideChartsBtn_Click(object sender, EventArgs e)
        {
            foreach (Form2 chart in ChartData)
                if (chart != null && !chart.IsDisposed)
                    chart.Hide();
            foreach (Form2 chart in ChartDataD)
                if (chart != null && !chart.IsDisposed)
                    chart.Hide();
            m_SphereUpdateListBtn_Click(null, null);
        }

        private void m_SphereDeleteChartsBtn_Click(object sender, EventArgs e)
        {
            m_DeleteChartBtn_Click(null, null);
            m_SphereUpdateListBtn_Click(null, null);
        }

        private void m_ReloadChartsBtn_Click(object sender, EventArgs e)
        {
            RefreshChartsForSelectedData();
        }

        /// <summary>
        /// Applies the shift and scale a, b and the Y range to every open chart.
        /// </summary>
        private void ApplySphereChartsParams_Btn_Click(object sender, EventArgs e)
        {
            foreach (Form2 chart in ChartData)
                if (chart != null && !chart.IsDisposed)
                    chart.SetParams(a_numUpDown.Value, b_numUpDown.Value, Ymax_numUpDown.Value, Ymin_numUpDown.Value);
            foreach (Form2 chart in ChartDataD)
                if (chart != null && !chart.IsDisposed)
                    chart.SetParams(a_numUpDown.Value, b_numUpDown.Value, Ymax_numUpDown.Value, Ymin_numUpDown.Value);
        }

        private void m_SphereHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Sphere:\n\n"
                + "Check the reference and signal detectors, then Set builds the detector pairs.\n"
                + "Create opens the reflection and dust charts of the results, Show / Hide shows or hides them,\n"
                + "Delete closes them and Reload redraws them from the results grid.\n"
                + "Apply sets the chart shift and scale (a, b) and the Y range (Ymax, Ymin).\n"
                + "Calibrate runs the calibration; Reset sets the calibration factors of all pairs back to their start value.",
                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void m_CalibrationStyleCBX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void m_CalibrateSphereBtn_Click(object sender, EventArgs e)
        {
            m_CalibrationBtn_Click(null, null);
        }

        private void m_CalibrateSphereResetBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_CT7Sphere.Pair.Length; i++)
                m_CT7Sphere.Pair[i].SphereCalVector = new SpherePair().SphereCalVector;
        }

        #endregion
    }
}
