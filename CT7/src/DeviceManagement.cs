/*
 * Exchanges CT7 instrument settings over a line-based text protocol, moving values between the
 * ChannelParametersDGV grid, the phase, filter and STS combo boxes, and m_CT7Params. Each read
 * method sends a four-letter command ending in '\n' through Console.CT7SendReceive, splits the
 * reply on ';' and '\n', and requires the first field to echo the command before it fills the grid
 * and m_CT7Params. Each write method joins grid cells into a "W..." command and succeeds only on
 * the exact reply "<command>OK\n". The Get and Set button handlers chain these calls with &&, so
 * the first failure stops the chain and one error box is shown. The firmware handler streams a
 * file to the device in checksummed blocks, stores its path in the registry and then asks the
 * device to reboot.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Linq;
using System.Globalization;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

namespace CT7
{
    public partial class DeviceManagement : UserControl
    {
        /// <summary>
        /// Sends the col_DTcoef column of rows 0 to 6 as seven ';'-separated fields. Cell values
        /// are concatenated as they stand, so a null cell becomes an empty field rather than
        /// throwing.
        /// </summary>
        private Boolean SetDTcoefParams()
        {

            String reply;
            string cmd;

            // Example: seven cells holding 1.5 give "WDTC;1.5;1.5;1.5;1.5;1.5;1.5;1.5\n".
            cmd = "WDTC;" + ChannelParametersDGV.Rows[0].Cells[col_DTcoef].Value
                + ";" + ChannelParametersDGV.Rows[1].Cells[col_DTcoef].Value + ";" + ChannelParametersDGV.Rows[2].Cells[col_DTcoef].Value
                + ";" + ChannelParametersDGV.Rows[3].Cells[col_DTcoef].Value + ";" + ChannelParametersDGV.Rows[4].Cells[col_DTcoef].Value
                + ";" + ChannelParametersDGV.Rows[5].Cells[col_DTcoef].Value + ";" + ChannelParametersDGV.Rows[6].Cells[col_DTcoef].Value + "\n";

            // A transport failure and any reply other than the exact acknowledgement, trailing
            // newline included, both return false.
            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WDTCOK\n")
                return false;
            else return true;
        }


        /// <summary>
        /// Reads seven Dcal values. The expected reply "RDCA;d0;...;d6\n" splits into nine fields,
        /// with an empty last one from the newline. Fields 1 to 7 map to rows 0 to 6, so a reply
        /// with fewer than eight fields throws IndexOutOfRangeException, which is not caught here.
        /// </summary>
        private Boolean GetDcalParams()
        {
            char[] delimite = { ';', '\n' };
            string reply;
            if (!Console.CT7SendReceive(false, "RDCA\n", out reply))
                return false;
            else
            {
                string[] datampattern = reply.Split(delimite);
                if (datampattern[0] != "RDCA")
                    return false;
                else
                {
                    for (int i = 0; i < 7; i++)
                    {
                        // The grid gets the raw text exactly as received, while m_CT7Params gets
                        // the parsed number.
                        ChannelParametersDGV.Rows[i].Cells[col_Dcal].Value = datampattern[i + 1];
                        // Parsing with InvariantCulture reads "0.25" as 0.25 on any Windows
                        // locale. Non-numeric text throws FormatException partway through the
                        // loop, leaving earlier rows already updated.
                        m_CT7Params.Dcal[i] = System.Convert.ToDouble(datampattern[i + 1], CultureInfo.InvariantCulture);
                    }
                    return true;
                }
            }
        }

        private Boolean SetDcalParams()
        {
            String reply;
            string cmd;

            cmd = "WDCA;" + ChannelParametersDGV.Rows[0].Cells[col_Dcal].Value
                + ";" + ChannelParametersDGV.Rows[1].Cells[col_Dcal].Value + ";" + ChannelParametersDGV.Rows[2].Cells[col_Dcal].Value
                + ";" + ChannelParametersDGV.Rows[3].Cells[col_Dcal].Value + ";" + ChannelParametersDGV.Rows[4].Cells[col_Dcal].Value
                + ";" + ChannelParametersDGV.Rows[5].Cells[col_Dcal].Value + ";" + ChannelParametersDGV.Rows[6].Cells[col_Dcal].Value + "\n";

            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WDCAOK\n")
                return false;
            else return true;
        }

        /// <summary>
        /// Same read pattern as GetDcalParams, but the values are parsed as integers into
        /// m_CT7Params.LEDdc.
        /// </summary>
        private Boolean GetLEDdcParams()
        {
            char[] delimite = { ';', '\n' };
            string reply;
            if (!Console.CT7SendReceive(false, "RLDC\n", out reply))
                return false;
            else
            {
                string[] datampattern = reply.Split(delimite);
                if (datampattern[0] != "RLDC")
                    return false;
                else
                {
                    for (int i = 0; i < 7; i++)
                    {
                        ChannelParametersDGV.Rows[i].Cells[col_LEDdc].Value = datampattern[i + 1];
                        // Convert.ToInt32 without a culture accepts only whole numbers, so a field
                        // such as "12.5" throws FormatException.
                        m_CT7Params.LEDdc[i] = System.Convert.ToInt32(datampattern[i + 1]);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Writes the col_LEDdc column of rows 0 to 6 and expects "WLDCOK\n".
        /// </summary>
        private Boolean SetLEDdcParams()
        {

            String reply;
            string cmd;

            cmd = "WLDC;" + ChannelParametersDGV.Rows[0].Cells[col_LEDdc].Value
                + ";" + ChannelParametersDGV.Rows[1].Cells[col_LEDdc].Value + ";" + ChannelParametersDGV.Rows[2].Cells[col_LEDdc].Value
                + ";" + ChannelParametersDGV.Rows[3].Cells[col_LEDdc].Value + ";" + ChannelParametersDGV.Rows[4].Cells[col_LEDdc].Value
                + ";" + ChannelParametersDGV.Rows[5].Cells[col_LEDdc].Value + ";" + ChannelParametersDGV.Rows[6].Cells[col_LEDdc].Value + "\n";

            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WLDCOK\n")
                return false;
            else return true;
        }


        /// <summary>
        /// Uses grid column 3 by literal index; GetMirrorParams reads the same column, so the two
        /// must stay in step.
        /// </summary>
        private Boolean SetMirrorParams()
        {
            string reply;
            string cmd;

            cmd = "WMIR;" + ChannelParametersDGV.Rows[0].Cells[3].Value
                + ";" + ChannelParametersDGV.Rows[1].Cells[3].Value + ";" + ChannelParametersDGV.Rows[2].Cells[3].Value
                + ";" + ChannelParametersDGV.Rows[3].Cells[3].Value + ";" + ChannelParametersDGV.Rows[4].Cells[3].Value
                + ";" + ChannelParametersDGV.Rows[5].Cells[3].Value + ";"+ ChannelParametersDGV.Rows[6].Cells[3].Value + "\n";

            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WMIROK\n")
                return false;
            else return true;
        }

        /// <summary>
        /// Reads seven values into grid column 3 and into m_CT7Params.RTCoef.
        /// </summary>
        private Boolean GetMirrorParams()
        {
            char[] delimite = { ';', '\n' };
            string reply;
            if (!Console.CT7SendReceive(false, "RMIR\n", out reply))
                return false;
            else
            {
                string[] datampattern = reply.Split(delimite);
                if (datampattern[0] != "RMIR")
                    return false;
                else
                {
                    for (int i = 0; i < 7; i++)
                    {
                        ChannelParametersDGV.Rows[i].Cells[3].Value = datampattern[i + 1];
                        m_CT7Params.RTCoef[i] = System.Convert.ToDouble(datampattern[i + 1], CultureInfo.InvariantCulture);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// The RMOD reply carries fourteen values. Fields 1 to 7 go to column 4 and RModul, and
        /// fields 8 to 14 go to col_Dmodul and DModul. Example: row 2 takes fields 3 and 10.
        /// </summary>
        private Boolean GetModulParams()
        {
            char[] delimite = { ';', '\n' };
            string reply;
            if (!Console.CT7SendReceive(false, "RMOD\n", out reply))
                return false;
            else
            {
                string[] datampattern = reply.Split(delimite);
                if (datampattern[0] != "RMOD")
                    return false;
                else
                {
                    for (int i = 0; i < 7; i++)
                    {
                        ChannelParametersDGV.Rows[i].Cells[4].Value = datampattern[i + 1];
                        ChannelParametersDGV.Rows[i].Cells[col_Dmodul].Value = datampattern[i + 8];
                        m_CT7Params.RModul[i] = System.Convert.ToDouble(datampattern[i + 1], CultureInfo.InvariantCulture);
                        m_CT7Params.DModul[i] = System.Convert.ToDouble(datampattern[i + 8], CultureInfo.InvariantCulture);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Reads one STS selector value and shows it in m_STS_CBox.
        /// </summary>
        private Boolean GetSTS()
        {
            char[] delimite = { ';', '\n' };
            string reply;
            Int32 i_sts;
            if (!Console.CT7SendReceive(false, "RSTS\n", out reply))
                return false;
            else
            {
                string[] datampattern = reply.Split(delimite);
                if (datampattern[0] != "RSTS")
                    return false;
                else
                {
                    // The field is parsed as a decimal and then cast, so a fractional value such
                    // as "1.9" is truncated to 1.
                    i_sts = (int)System.Convert.ToDecimal(datampattern[1]);
                    // Values outside 0 to 2 are forced to 0, so the index assigned to the combo
                    // box stays within that range. For example, a reply of "5" selects index 0.
                    if (i_sts > 2 || i_sts < 0) i_sts = 0;
                    m_STS_CBox.SelectedIndex = i_sts;
                    // STSselect is copied from the combo box after the assignment, so it always
                    // matches what is shown.
                    m_CT7Params.STSselect = m_STS_CBox.SelectedIndex;
                    return true;
                }
            }
        }

        /// <summary>
        /// Sends the selected STS index as a single integer field. With nothing selected,
        /// SelectedIndex is -1 and "WSTS;-1\n" is sent.
        /// </summary>
        private Boolean SetSTS()
        {
            String reply;
            string cmd;

            cmd = "WSTS;" + m_STS_CBox.SelectedIndex.ToString("0") + "\n";

            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WSTSOK\n")
                return false;
            else return true;
        }

        /// <summary>
        /// Sends seven fields in this order: the three "1" boxes (fine reference, coarse reference,
        /// coarse signal), the same three unsuffixed boxes, then the filter index.
        /// </summary>
        private Boolean SetPhaseDelayScat()
        {
            String reply;
            string cmd;
            int finemoved1, coarsemoved1, sigmoved1, finemoved, coarsemoved, sigmoved;

            // The fine phase is sent as its index times 4, and GetPhaseDelayScat divides by 4 on
            // the way back. Example: index 4 is sent as 16.
            finemoved1 = m_RefPhaseFinebox1.SelectedIndex * 4;
            coarsemoved1 = m_RefPhaseCoarseBox1.SelectedIndex;
            sigmoved1 = m_SigPhaseCoarseBox1.SelectedIndex;

            finemoved = m_RefPhaseFinebox.SelectedIndex * 4;
            coarsemoved = m_RefPhaseCoarseBox.SelectedIndex;
            sigmoved = m_SigPhaseCoarseBox.SelectedIndex;

            cmd = "WPCS;" + finemoved1.ToString("0") + ";" + coarsemoved1.ToString("0")
                + ";" + sigmoved1.ToString("0") + ";" + finemoved.ToString("0") + ";" + coarsemoved.ToString("0")
                + ";" + sigmoved.ToString("0") + ";" + m_FilterSelectBox.SelectedIndex.ToString("0") + "\n";


            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WPCSOK\n")
                return false;
            else return true;
        }

        /// <summary>
        /// Loads the seven phase and filter selections from the device into the combo boxes, then
        /// mirrors those indexes into m_CT7Params.
        /// </summary>
        private Boolean GetPhaseDelayScat()
        {

            char[] delimite = { ';', '\n' };
            string reply;

            if (!Console.CT7SendReceive(false, "RPCS\n", out reply))
                return false;
            else
            {
                string[] datampattern = reply.Split(delimite);
                if (datampattern[0] != "RPCS")
                    return false;
                else
                {
                    // The cast applies before the division, so this is integer division. For
                    // example, 16 gives index 4 and 18 also gives 4. A result outside the box's
                    // item range makes the SelectedIndex assignment throw.
                    m_RefPhaseFinebox1.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[1]) / 4;
                    m_RefPhaseCoarseBox1.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[2]);
                    m_SigPhaseCoarseBox1.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[3]);
                    m_RefPhaseFinebox.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[4]) / 4;
                    m_RefPhaseCoarseBox.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[5]);
                    m_SigPhaseCoarseBox.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[6]);
                    m_FilterSelectBox.SelectedIndex = (int)System.Convert.ToDecimal(datampattern[7]);
                    // GetSTS's result is ignored, so a failed STS read leaves the STS box
                    // unchanged and this method still returns true.
                    this.GetSTS();

                    m_CT7Params.DSPFilter = m_FilterSelectBox.SelectedIndex;
                    // m_CT7Params receives combo box indexes, not device values, so the fine phase
                    // is stored before the ×4 scaling. The "1" boxes feed the R fields and the
                    // unsuffixed boxes feed the D fields.
                    m_CT7Params.DSPFinePhaseR = m_RefPhaseFinebox1.SelectedIndex;
                    m_CT7Params.DSPCoarseDelayR_R = m_RefPhaseCoarseBox1.SelectedIndex;
                    m_CT7Params.DSPCoarseDelayR_S = m_SigPhaseCoarseBox1.SelectedIndex;
                    m_CT7Params.DSPFinePhaseD = m_RefPhaseFinebox.SelectedIndex;
                    m_CT7Params.DSPCoarseDelayD_R = m_RefPhaseCoarseBox.SelectedIndex;
                    m_CT7Params.DSPCoarseDelayD_S = m_SigPhaseCoarseBox.SelectedIndex;

                    return true;
                }
            }

        }

        /// <summary>
        /// Sends fourteen values: column 4 for rows 0 to 6, then col_Dmodul for rows 0 to 6. This
        /// is the same order that GetModulParams reads back.
        /// </summary>
        private Boolean SetModulParams()
        {
            String reply;
            string cmd;

            cmd = "WMOD;" + ChannelParametersDGV.Rows[0].Cells[4].Value
                + ";" + ChannelParametersDGV.Rows[1].Cells[4].Value + ";" + ChannelParametersDGV.Rows[2].Cells[4].Value
                + ";" + ChannelParametersDGV.Rows[3].Cells[4].Value + ";" + ChannelParametersDGV.Rows[4].Cells[4].Value
                + ";" + ChannelParametersDGV.Rows[5].Cells[4].Value + ";" + ChannelParametersDGV.Rows[6].Cells[4].Value
                + ";" + ChannelParametersDGV.Rows[0].Cells[col_Dmodul].Value
                + ";" + ChannelParametersDGV.Rows[1].Cells[col_Dmodul].Value + ";" + ChannelParametersDGV.Rows[2].Cells[col_Dmodul].Value
                + ";" + ChannelParametersDGV.Rows[3].Cells[col_Dmodul].Value + ";" + ChannelParametersDGV.Rows[4].Cells[col_Dmodul].Value
                + ";" + ChannelParametersDGV.Rows[5].Cells[col_Dmodul].Value + ";" + ChannelParametersDGV.Rows[6].Cells[col_Dmodul].Value + "\n";

            if (!Console.CT7SendReceive(false, cmd, out reply))
                return false;
            else if (reply != "WMODOK\n")
                return false;
            else return true;
        }

        /// <summary>
        /// Returns a numeric DSP version, or 0 when the GVER exchange fails or the reply does not
        /// start with one of the three accepted tokens.
        /// </summary>
        private int m_GetNumericDSPVersion()
        {
            String reply;
            // '.' and ' ' are separators here as well, so the first token is only the leading word
            // of the reply.
            char[] delimite = { ';', '.', ' ', '\n' };
            int thisDSPVersion = 0;

            if (!Console.CT7SendReceive(false, "GVER\n", out reply))
            {
                // Only a transport failure shows an error box. An unexpected first token returns 0
                // silently.
                MessageBox.Show(Console.ResMan().GetString("ErrorReadingParameters"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return thisDSPVersion;
            }
            string[] datampattern = reply.Split(delimite);
            if (datampattern[0] != "DSP" && datampattern[0] != "NOOLED" && datampattern[0] != "SPHERE")
            //try again for SPE problems
            {
                // On the rejected path, two bare newlines are sent and their replies discarded,
                // just as on the success path below.
                Console.CT7SendReceive(false, "\n", out reply);
                Console.CT7SendReceive(false, "\n", out reply);
                return thisDSPVersion;
            }
            // The number is taken from the whole reply string, not from the split tokens.
            thisDSPVersion = System.Convert.ToInt16(GetDigitsFromString(reply));
            //SPE problems....
            Console.CT7SendReceive(false, "\n", out reply);
            Console.CT7SendReceive(false, "\n", out reply);
            return thisDSPVersion;
        }


        /// <summary>
        /// Reloads the LED source list from the device.
        /// </summary>
        private void m_GetLEDlistBtn_Click(object sender, EventArgs e)
        {
            m_LEDsrcParamsFromCT7();
        }

        private void m_ApplyLEDlistBtn_Click(object sender, EventArgs e)
        {
            // Reuses the channel-name end-edit handler, which ignores its sender and event
            // arguments, so null for both is accepted.
            m_ChannelNameDGV_CellEndEdit(null, null);
        }


        /// <summary>
        /// Clears the parameter grid, the measurement grid and the chart after confirmation. Only
        /// the No answer returns early.
        /// </summary>
        private void m_ResetDataGridsBtn_Click(object sender, EventArgs e)
        {
            int cols;
            DialogResult result;

            result = MessageBox.Show("You are connecting CT7 instrument while some results are already present.\n Press YES to clear existing data and continue.\n Press NO  to keep existing data and continue.\n\nDo you want to CLEAR previous results now?",
            "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No) return;

                cols = ChannelParametersDGV.ColumnCount;

            foreach (DataGridViewRow r in ChannelParametersDGV.Rows)
            {
                // Column 0 of each row is left untouched, and every other column is set to null.
                for (int j = 1; j < cols; j++) r.Cells[j].Value = null;
            }
            this.MeasureDGV.Rows.Clear();
            this.MeasureDGV.Refresh();
            // The chart handler is called directly with null arguments.
            m_DeleteChartBtn_Click(null, null);
        }


        /// <summary>
        /// Copies channel names from column 1 of rows 0 to 6 of m_ChannelNameDGV into
        /// m_CT7Params.Channels and Console.ChannelNames, then refreshes the LED source data and
        /// the displayed names.
        /// </summary>
        private void m_ChannelNameDGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            String[] s = new String[7];

            try
            {
                for (int i = 0; i < 7; i++)
                {
                    // A null cell casts to a null string without throwing. A non-string value or
                    // missing row throws and sends control to the catch block.
                    s[i] = (String)m_ChannelNameDGV.Rows[i].Cells[1].Value;
                    m_CT7Params.Channels[i] = s[i];
                    Console.ChannelNames[i] = s[i];
                }
            }
            catch
            {
                // On any exception, all seven names are replaced with "100", including those
                // already copied before the failure.
                for (int i = 0; i < 7; i++)
                {
                    s[i] = (String)"100";
                    m_CT7Params.Channels[i] = s[i];
                    Console.ChannelNames[i] = s[i];
                }
            }
            // These two calls run whether the copy succeeded or fell back to "100".
            LEDsrcParamsFromGrid();
            ChannelNamesUpdate();
        }

        /// <summary>
        /// Refreshes the LED list, then reads every parameter block. Because of &amp;&amp;
        /// short-circuiting, the first failing read stops the rest, and later columns keep their
        /// previous grid values. Parse exceptions thrown inside the read methods are not caught
        /// here.
        /// </summary>
        private void GetParams_Click(object sender, EventArgs e)
        {
            m_GetLEDlistForNewConnection();
            // GetSTS sits after ||, so it runs only when every earlier read succeeded. If any
            // earlier read fails, the left side is already true and GetSTS is skipped.
            if (!(GetCalibParams() && GetMirrorParams() && GetModulParams() && GetDTcoefParams() && GetDcalParams()
                && GetTcalParams() && GetTDcalParams() && GetLEDdcParams() && GetColumnOfInt16Params("RGRR", 5, m_CT7Params.GRRcoef)
                && GetColumnOfInt16Params("RGRS", 7, m_CT7Params.GRScoef) && GetColumnOfInt16Params("RGDR", col_GDR, m_CT7Params.GDRcoef)
                && GetColumnOfInt16Params("RGDS", 16, m_CT7Params.GDScoef) && GetColumnOfInt16Params("RIRR", 6, m_CT7Params.IRRcoef)
                && GetColumnOfInt16Params("RIRS", 8, m_CT7Params.IRScoef) && GetColumnOfInt16Params("RIDR", col_IDR, m_CT7Params.IDRcoef)
                && GetColumnOfInt16Params("RIDS", col_IDS, m_CT7Params.IDScoef)
                && GetColumnOfDoubleParams("RDNO", col_DNO, m_CT7Params.DNOparam)
                && GetColumnOfInt16Params("RRMC", 9, m_CT7Params.RMCount)
                && GetColumnOfInt16Params("RDMC", col_DMC, m_CT7Params.DMCount))
                || (!this.GetSTS()))

            {
                MessageBox.Show(Console.ResMan().GetString("ErrorReadingParameters"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Rewrites comma decimals as dot decimals in columns 1 to PARAM_lastColumn-1 of rows 0 to
        /// 6. Example: "0,5" becomes "0.5". Text with two commas, such as "1,234,5", becomes
        /// "1.234.5", and the invariant parse throws FormatException.
        /// </summary>
        private void CommaToDot()
        {
            string cell, dot;

            for (int line = 0; line < 7; line++)
            {
                for (int colmn = 1; colmn < PARAM_lastColumn; colmn++)
                {
                    cell = ChannelParametersDGV.Rows[line].Cells[colmn].FormattedValue.ToString();
                    if (cell.Contains(","))
                    {
                        dot = cell.Replace(',', '.');
                        ChannelParametersDGV.Rows[line].Cells[colmn].Value = System.Convert.ToDouble(dot, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Validates and normalises the grid, warns if any cell is empty, then writes every
        /// parameter block to the device.
        /// </summary>
        private void SetParams_Click(object sender, EventArgs e)
        {
            // anyEmpty starts true and becomes false once any cell's formatted text is empty. That
            // false value is what triggers the warning below.
            Boolean anyEmpty = true;
            String cell, dot;

            for (int line = 0; line < 7; line++)
            {
                for (int colmn = 1; colmn < PARAM_lastColumn; colmn++)
                {
                    cell = ChannelParametersDGV.Rows[line].Cells[colmn].FormattedValue.ToString();
                    // An empty cell is not normalised and would be sent as an empty field by the
                    // Set methods.
                    if (String.IsNullOrEmpty(cell)) anyEmpty = false;
                    else if (cell.Contains(","))
                    {
                        dot = cell.Replace(',', '.');
                        // A comma decimal is rewritten with a dot and stored back as dot-decimal text.
                        // This keeps the command text free of an extra separator, since fields are
                        // split on ';'.
                        ChannelParametersDGV.Rows[line].Cells[colmn].Value = System.Convert.ToDouble(dot, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }

            // The warning appears only when at least one cell was empty. Any answer other than Yes
            // returns before anything is written.
            if (!anyEmpty)
            {
                DialogResult result = MessageBox.Show("You are going to write some not initialized values to CT7.\nDo you want to continue?",
                    "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) return;

                if (result != DialogResult.Yes) return;
            }

            // The writes run in this order and stop at the first failure. WDMC sits after ||, so
            // it is sent only when every earlier write succeeded. Either way, one error box is
            // shown.
            if (!(SetCalibParams() && SetMirrorParams() && SetModulParams() && SetDcalParams() && SetDTcoefParams() && SetTcalParams()
               && SetTDcalParams() && SetLEDdcParams()
                && SetColumnOfParams("WGRR", 5) && SetColumnOfParams("WGRS", 7) && SetColumnOfParams("WGDR", col_GDR)
               && SetColumnOfParams("WGDS", 16) && SetColumnOfParams("WIRR", 6) && SetColumnOfParams("WIRS", 8)
               && SetColumnOfParams("WIDR", col_IDR) && SetColumnOfParams("WIDS", col_IDS) && SetColumnOfParams("WDNO", col_DNO)
               && SetColumnOfParams("WRMC", 9)) || !SetColumnOfParams("WDMC", col_DMC))
            {
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Factory initialisation: sends WINI, restores defaults in the UI, sets fixed phase,
        /// filter, STS and LED-preset selections, writes the PLL, LED source and grid parameters,
        /// and finally sends WEEP.
        /// </summary>
        private void m_FactInit_Btn_Click(object sender, EventArgs e)
        {
            string reply;
            // A timeout of 20 is passed as the extra argument of this overload of CT7SendReceive. The
            // reply is not checked here, nor for WEEP or REEP.
            Console.CT7SendReceive(false, "WINI\n", out reply, 20);

            m_SetDafaultsBtn_Click(null, null);
            // These indexes are fixed factory choices, set before the PLL write handler and
            // SetParams_Click run.
            m_FilterSelectBox.SelectedIndex = 1;
            m_STS_CBox.SelectedIndex = 2;
            m_RefPhaseFinebox1.SelectedIndex = 0;
            m_RefPhaseCoarseBox1.SelectedIndex = 0;
            m_SigPhaseCoarseBox1.SelectedIndex = 0;
            m_RefPhaseFinebox.SelectedIndex = 4;
            m_SigPhaseCoarseBox.SelectedIndex = 0;
            m_RefPhaseCoarseBox.SelectedIndex = 0;
            m_PLL_writeBtn_Click(null, null);
            m_LEDpreset_cBox.SelectedIndex = 1;
            m_LEDpreset_cBox_SelectedIndexChanged(null, null);
            mWriteLEDsrcToCT7();
            // SetParams_Click can still show its empty-cell warning here. Answering No skips the
            // grid writes, but WEEP is sent on the next line regardless.
            SetParams_Click(null, null);
            m_W_EEPROM_Btn_Click(null, null);
        }

        private void m_W_EEPROM_Btn_Click(object sender, EventArgs e)
        {
            string reply;
            // WEEP is sent with the same extra argument as WINI, and the reply is discarded.
            Console.CT7SendReceive(false, "WEEP\n", out reply, 20);
        }

        private void m_R_EEPROM_Btn_Click(object sender, EventArgs e)
        {
            string reply;
            // REEP is sent the same way, and its reply is also discarded.
            Console.CT7SendReceive(false, "REEP\n", out reply, 20);
        }



        //Change CT7 software if needed.
        private void m_UpdateCT7Soft_Click(object sender, EventArgs e)
        {
            // The file is read once into this 64 KiB buffer, so only the first read of up to 65536
            // bytes is uploaded.
            byte[] buffer = new byte[65536];
            int length = 0, i, cmpteur = 0;
            // Block frame: byte 0 is 0, byte 1 is the byte count, then the bytes, then one
            // checksum byte. The largest frame uses index 130.
            byte[] data = new byte[256];
            string reply;

            DialogResult result = MessageBox.Show("You are going to upload new firmware to CT7 instrument\n" +
                    "\n" +
                    "WARNING: New firmware may sometimes change the physical location in non-volatile memory of configuration parameters.\n" +
                     "With functions EXPORT and IMPORT Parms.  you may save CT7 parameters to a file and restore them after upgrade.\n" +
                    "\n" +
                    "Do you want to upload new firmware now?\n-YES: continue with upload\n-NO: return to Console and EXPORT parameters manualy.\n\n",
               "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Only No cancels; Yes continues to the file dialog.
            if (result == DialogResult.No) return;

            m_OpenFileDialog.FileName = "CT7_DSP.BIN";
            m_OpenFileDialog.Filter = "(*.bin)|*.bin";
            m_OpenFileDialog.InitialDirectory = m_CT7DSPProgramDirectory;
            DialogResult openresult = m_OpenFileDialog.ShowDialog();
            // Only Cancel returns here; other dialog results continue.
            if (openresult == DialogResult.Cancel) return;
            //allow for 32M PCs
            System.Threading.Thread.Sleep(500);
            m_CT7DSPProgramFileName = m_OpenFileDialog.FileName;
            // The folder is taken up to the last backslash or slash so the next dialog opens there again.
            // It is also written to the registry after a successful upload.
            m_CT7DSPProgramDirectory = m_CT7DSPProgramFileName.Substring(0, m_CT7DSPProgramFileName.LastIndexOfAny(new char[] { '\\', '/' }));

            //Check file validity
            String fNameSelected = m_CT7DSPProgramFileName.Substring(m_CT7DSPProgramFileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            // The name check is case-insensitive through ToUpper. Any other file name is rejected
            // before the file is opened.
            if (fNameSelected.ToUpper() != "CT7_DSP.BIN")
            {
                MessageBox.Show(Console.ResMan().GetString("OnlyCT7DSPBIN"), Console.ResMan().GetString("Warning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FileStream f;
            try
            {
                // Any exception while opening is reported with one generic message.
                f = File.OpenRead(m_CT7DSPProgramFileName);
            }
            catch
            {
                MessageBox.Show("Can not access file. Close it in other applications and retry.", Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // length is the number of bytes this single read returned, and it sets both the
            // progress bar range and the final size check.
            length = f.Read(buffer, 0, 65536);
            cmpteur = 0;

            m_ProgressBarLabel.Text = Console.ResMan().GetString("UpdateCT7DSPProgram");
            m_ProgressBarLabel.Refresh();
            m_ProgressBar.Minimum = 0;
            m_ProgressBar.Maximum = length;
            m_ProgressBar.Value = cmpteur;
            m_ProgressBar.Visible = true;
            m_ProgressBar.Refresh();

            // From PCUP onward, every exit path hides the progress bar, calls EnableUpdate(true)
            // and closes the file.
            if (!Console.CT7SendReceive(false, "PCUP\n", out reply))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutUpdateRq"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_ProgressBarLabel.Text = "              ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                f.Close();
                return;
            }
            // The device must answer "NB\n" to request the first block before any data is sent.
            if (reply != "NB\n")
            {
                MessageBox.Show(Console.ResMan().GetString("BadReplyUpdate"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_ProgressBarLabel.Text = "             ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                f.Close();
                return;
            }

            // Each "NB\n" reply requests one more block, and "PCUPOK\n" ends the loop.
            while (reply == "NB\n")
            {
                i = 0;
                UInt16 checksum = 0;
                // Once cmpteur reaches length, i stays 0. If the device still asks for data, a
                // frame with count 0 and checksum 0 is sent.
                if (cmpteur < length)
                {
                    // Copies up to 128 bytes. When the last byte of the file is copied, i is
                    // incremented so it is counted, and the loop breaks. Example with length 300:
                    // blocks of 128, 128, then 44 bytes (256 to 299), leaving cmpteur at 300.
                    for (i = 0; i < 128; i++)
                    {
                        data[i + 2] = buffer[cmpteur + i];
                        // The checksum is a 16-bit running sum of the block's bytes. Only its low
                        // byte is sent; for example, 0xFF plus 0x02 gives 0x101, and 0x01 is sent.
                        checksum = (ushort)(checksum + buffer[cmpteur + i]);
                        if (!((cmpteur + i) < (length - 1)))
                        {
                            i += 1;
                            break;
                        }
                    }
                }
                cmpteur += i;
                data[0] = 0;
                data[1] = (byte)i;
                // The checksum byte goes right after the last data byte, at index count + 2.
                data[i + 2] = (byte)(checksum & 0x00FF);
                if (!Console.CT7SendBlockReceive(data, out reply))
                {
                    MessageBox.Show(Console.ResMan().GetString("TimeoutDataBlock"), Console.ResMan().GetString("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_ProgressBarLabel.Text = "         ";
                    m_ProgressBar.Visible = false;
                    EnableUpdate(true);
                    f.Close();
                    return;
                }
                if ((reply != "NB\n") && (reply != "PCUPOK\n"))
                {
                    // "KO\n" is reported as a checksum error. Any other unexpected reply gets the
                    // bad-reply message.
                    if (reply == "KO\n")
                        MessageBox.Show(Console.ResMan().GetString("CheckSumError"), Console.ResMan().GetString("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(Console.ResMan().GetString("BadReplyOnDataBlock"), Console.ResMan().GetString("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_ProgressBarLabel.Text = "        ";
                    m_ProgressBar.Visible = false;
                    EnableUpdate(true);
                    f.Close();
                    return;
                }
                m_ProgressBar.Value = cmpteur;
                m_ProgressBar.Refresh();
            }

            // Success requires the final "PCUPOK\n" and an exact match between bytes sent and
            // bytes read.
            if ((reply != "PCUPOK\n") || (cmpteur != length))
            {
                MessageBox.Show(Console.ResMan().GetString("UpdateErrorSize"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_ProgressBarLabel.Text = "        ";
                m_ProgressBar.Visible = false;
                EnableUpdate(true);
                f.Close();
                return;
            }
            else
            {
                MessageBox.Show(Console.ResMan().GetString("UpdateSuccess"));
                m_ProgressBarLabel.Text = "          ";
                EnableUpdate(true);
                f.Close();
                m_ProgressBar.Visible = false;

            }
            try
            {
                f.Close();
            }
            catch
            {
                ;

            }
            //Now reboot CT7.
            Microsoft.Win32.Registry.
                                SetValue("HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7DSPProgramFileName", m_CT7DSPProgramFileName);
            // Both values are stored under HKEY_CURRENT_USER\SOFTWARE\CT7 only after a successful
            // upload. The folder comes from the chosen file path.
            Microsoft.Win32.Registry.
                                SetValue("HKEY_CURRENT_USER\\SOFTWARE\\CT7", "CT7UpdateFolder", m_CT7DSPProgramDirectory);

            MessageBox.Show(Console.ResMan().GetString("StopCT7"), Console.ResMan().GetString("Warning"),
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            // REBT asks the device to reboot and must be acknowledged with "REBTOK\n".
            if (!Console.CT7SendReceive(false, "REBT\n", out reply))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutSleepRq"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                EnableUpdate(true);
                return;
            }
            if (reply != "REBTOK\n")
            {
                MessageBox.Show(Console.ResMan().GetString("BadReplyUpdate"), Console.ResMan().GetString("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableUpdate(true);
                return;
            }
            MessageBox.Show(Console.ResMan().GetString("RestartCT7"), "Action",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Disposing the serial port ends the current connection once the reboot has been
            // acknowledged.
            Console.CT7Serial.Dispose();
            // Mono's SerialPort raises no Disposed event: the handler is called here.
            if (Type.GetType("Mono.Runtime") != null) Console.GetConsole().m_CT7Serial_Disposed(Console.CT7Serial, null);
            // Upload controls are re-enabled on this final path as well.
            EnableUpdate(true);

        }
    }


}
