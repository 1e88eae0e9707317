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
            int[] DColumns = { col_Dcal, col_DTcal, col_DTcoef, col_Dmodul, col_GDR, col_IDR, 16 };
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
    }
}
