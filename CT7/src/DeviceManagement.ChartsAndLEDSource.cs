/*
 * Adds chart windows, LED source settings and device commands to the DeviceManagement control. Two
 * Form2 windows, held in ChartData[0] and ChartDataD[0], are created on demand. They are filled
 * from MeasureDGV rows turned into tab-separated lines, with one pass for the reflection columns
 * and one for the dust columns. LED source settings move between fixed preset tables, m_CT7Params,
 * the m_ChannelNameDGV grid and the device: presets and device reads fill m_CT7Params and the
 * grid, and the write methods go through SetLEDLambda, SetLEDcurrent and SetLEDindex. Other
 * handlers send fixed text commands through Console.CT7SendReceive to force one measurement, set
 * SILD, and read or write the serial number.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace CT7
{
    public partial class DeviceManagement : UserControl
    {
        /// <summary>
        /// In-place radix-2 complex FFT with 1-based indexing. Sample k's real part is in
        /// data[2k+1] and its imaginary part in data[2k+2], so data needs at least 2*nn+1 elements
        /// and data[0] is never touched. nn must be a power of two, and isign of +1 or -1 sets the
        /// sign of the exponent. Nothing is divided by nn, so a pass with one sign followed by a
        /// pass with the other returns the input times nn.
        /// </summary>
        void four1(double[] data, int nn, int isign)
        {
            int n, mmax, m, j, istep, i;
            double wtemp, wr, wpr, wpi, wi, theta;
            double tempr, tempi;

            // n counts doubles, not complex points; i and j step by 2 over real-part slots, and
            // this loop swaps each point with its bit-reversed partner.
            n = nn << 1;
            j = 1;
            for (i = 1; i < n; i += 2)
            {
                if (j > i)
                {
                    tempr = data[j]; data[j] = data[i]; data[i] = tempr;
                    tempr = data[j + 1]; data[j + 1] = data[i + 1]; data[i + 1] = tempr;
                }
                // Propagates the carry for a reversed binary increment of j. For nn=4 (n=8), j
                // runs 1,5,3,7, so only i=3 swaps with j=5, which exchanges complex points 1 and 2
                // (binary 01 and 10).
                m = n >> 1;
                while (m >= 2 && j > m)
                {
                    j -= m;
                    m >>= 1;
                }
                j += m;
            }

            // mmax is the current butterfly span in doubles (2, 4, 8 and so on); each outer pass
            // doubles it until it reaches n.
            mmax = 2;

            while (n > mmax)
            {
                istep = 2 * mmax;
                theta = 6.28318530717959 / (isign * mmax);
                wtemp = Math.Sin(0.5 * theta);
                wpr = -2.0 * wtemp * wtemp;
                wpi = Math.Sin(theta);
                wr = 1.0;
                wi = 0.0;
                for (m = 1; m < mmax; m += 2)
                {
                    for (i = m; i <= n; i += istep)
                    {
                        // j is the partner of i half a span away; the pair gets the butterfly i ±
                        // w·j, and both values are written back in place.
                        j = i + mmax;
                        tempr = wr * data[j] - wi * data[j + 1];
                        tempi = wr * data[j + 1] + wi * data[j];
                        data[j] = data[i] - tempr;
                        data[j + 1] = data[i + 1] - tempi;
                        data[i] += tempr;
                        data[i + 1] += tempi;
                    }
                    wr = (wtemp = wr) * wpr - wi * wpi + wr;
                    wi = wi * wpr + wtemp * wpi + wi;
                }
                mmax = istep;
            }
        }


        /// <summary>
        /// Only index 0 is used. The window title and its FileName are both set to the caption with
        /// m_CT7Params.CT7Serial, and a minimized window is restored and raised.
        /// </summary>
        private void CreateChartsForSelectedDataR()
        {
            String title;
            int indx = 0;


            title = "Reflection CT7 #" + m_CT7Params.CT7Serial;
            ChartData[indx].SetTitle(title);
            ChartData[indx].FileName = title;
            ChartData[indx].Show();
            ChartData[indx].WindowState = FormWindowState.Normal;
            ChartData[indx].BringToFront();
        }

        /// <summary>
        /// Same steps as CreateChartsForSelectedDataR, applied to the dust window ChartDataD[0].
        /// </summary>
        private void CreateChartsForSelectedDataD()
        {
            String title;
            int indx = 0;


            title = "Dust Index CT7 #" + m_CT7Params.CT7Serial;
            ChartDataD[indx].SetTitle(title);
            ChartDataD[indx].FileName = title;
            ChartDataD[indx].Show();
            ChartDataD[indx].WindowState = FormWindowState.Normal;
            ChartDataD[indx].BringToFront();
        }




        /// <summary>
        /// The references stay set after disposal; m_MgntPanelChartBtn_Click then sees IsDisposed
        /// and builds new windows.
        /// </summary>
        private void DisposeChartsData()
        {
            if (ChartData[0] != null)
                if (!ChartData[0].IsDisposed)
                    ChartData[0].Dispose();

            if (ChartDataD[0] != null)
                if (!ChartDataD[0].IsDisposed)
                    ChartDataD[0].Dispose();
        }

        /// <summary>
        /// Clears and re-shows whichever windows are open, then replots every grid row from point
        /// number 0. Only element 0 of each 64-slot counter array is used, as the running point
        /// number of its window.
        /// </summary>
        private void RefreshChartsForSelectedData()
        {
            int i;
            string Points;
            int[]
                chartsIndex = new int[64];
            int[]
                chartsIndexD = new int[64];
         
            if (ChartData[0]!= null && !ChartData[0].IsDisposed)
            {
                // Points are cleared before the window is re-shown and refilled, so repeated
                // refreshes do not pile up duplicate points.
                ChartData[0].ClearPoints();
                CreateChartsForSelectedDataR();
            }
            if (ChartDataD[0] != null && !ChartDataD[0].IsDisposed)
            {
                ChartDataD[0].ClearPoints();
                CreateChartsForSelectedDataD();
            }

            i = 0;
            foreach (DataGridViewRow gridRow in MeasureDGV.Rows)
            {
                // The first row with an empty column 2 ends the reflection pass. Columns 0 to 9 of
                // every earlier row must be non-null, or ToString throws.
                if (gridRow.Cells[2].Value == null) break;
                // Each field, the last one included, is followed by a tab, e.g. "a\tb\t…\tj\t" for
                // columns 0 through 9.
                Points = gridRow.Cells[0].Value.ToString() + "\t" +
                    gridRow.Cells[1].Value.ToString() + "\t"
                    + gridRow.Cells[2].Value.ToString() + "\t"
                    + gridRow.Cells[3].Value.ToString() + "\t"
                    + gridRow.Cells[4].Value.ToString() + "\t"
                    + gridRow.Cells[5].Value.ToString() + "\t"
                    + gridRow.Cells[6].Value.ToString() + "\t"
                    + gridRow.Cells[7].Value.ToString() + "\t"
                    + gridRow.Cells[8].Value.ToString() + "\t"
                    + gridRow.Cells[9].Value.ToString() + "\t";
                // Needs ChartData[0]; when the reflection window is absent, the point is skipped.
                if (ChartData[0] != null && !ChartData[0].IsDisposed)
                    ChartData[0].updatechart(chartsIndex[0]++, Points, false);
            }

            i = 0;
            // The dust pass stops on an empty column 0 instead. It takes fields 4 to 9 from
            // columns 10 to 15 and the last one from column 16.
            foreach (DataGridViewRow gridRow in MeasureDGV.Rows)
            {
                if (gridRow.Cells[0].Value == null) break;
                Points = gridRow.Cells[0].Value.ToString() + "\t" +
                   gridRow.Cells[1].Value.ToString() + "\t"
                   + gridRow.Cells[2].Value.ToString() + "\t"
                   + gridRow.Cells[10].Value.ToString() + "\t"
                   + gridRow.Cells[11].Value.ToString() + "\t"
                   + gridRow.Cells[12].Value.ToString() + "\t"
                   + gridRow.Cells[13].Value.ToString() + "\t"
                   + gridRow.Cells[14].Value.ToString() + "\t"
                   + gridRow.Cells[15].Value.ToString() + "\t"
                   + gridRow.Cells[16].Value.ToString() + "\t";
                if (ChartDataD[0] != null && !ChartDataD[0].IsDisposed)
                    ChartDataD[0].updatechart(chartsIndexD[0]++, Points, false);
            }
        }
        /// <summary>
        /// Builds a Form2 for each slot that is null or disposed, shows and raises both windows,
        /// then fills them from the grid.
        /// </summary>
        private void m_MgntPanelChartBtn_Click(object sender, EventArgs e)
        {
            if (ChartData[0] == null)
            {
                ChartData[0] = new Form2();
            }
            if (ChartData[0] == null)  CreateChartsForSelectedDataR();
            else if (ChartData[0].IsDisposed)
            {
                ChartData[0] = new Form2();
                CreateChartsForSelectedDataR();
            }

            if (ChartDataD[0] == null)
            {
                ChartDataD[0] = new Form2();
            }
            if (ChartDataD[0] == null) CreateChartsForSelectedDataD();
            else if (ChartDataD[0].IsDisposed)
            {
                ChartDataD[0] = new Form2();
                CreateChartsForSelectedDataD();
            }
            try
            {
                ChartData[0].Show();
                ChartData[0].WindowState = FormWindowState.Normal;
                ChartData[0].BringToFront();

                ChartDataD[0].Show();
                ChartDataD[0].WindowState = FormWindowState.Normal;
                ChartDataD[0].BringToFront();

                RefreshChartsForSelectedData();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Close runs before the references are cleared. If ChartData[0] is null, Close throws, the
        /// exception is caught, and neither slot is set to null.
        /// </summary>
        private void m_DeleteChartBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ChartData[0].Close();
                ChartDataD[0].Close(); 
                ChartData[0] = null;
                ChartDataD[0] = null; 
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Sends the full LED source parameter set (level 9) to the device.
        /// </summary>
        private void mWriteLEDToCT7_btn_Click(object sender, EventArgs e)
        {
            mWriteLEDsrcToCT7();
        }
        private void mWriteLEDsrcToCT7()
        {
            int level = 9; // write all LED source parameters to CT-7
            mWriteLEDsrcToCT7(level);
        }

        /// <summary>
        /// level 1 or more sends the wavelength labels, and level 2 or more also sends currents and
        /// indices; 0 or less sends nothing and shows no error. Because of &amp;=, SetLEDcurrent
        /// runs even when SetLEDLambda failed, but &amp;&amp; skips SetLEDindex once SetLEDcurrent
        /// fails.
        /// </summary>
        private void mWriteLEDsrcToCT7(int level)
        {
            bool retval = true;
           
           if (level > 0) retval = SetLEDLambda();
           if (level > 1) { retval &= (SetLEDcurrent() && SetLEDindex());}
 
           if (!retval)
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Sends one fixed command with a timeout argument of 20; neither the result nor the reply
        /// is checked.
        /// </summary>
        private void mWriteSRCEEPROM_btn_Click(object sender, EventArgs e)
        {
            string Buffer;
            Console.CT7SendReceive(false, "WSLM\n", out Buffer, 20);
        }

        /// <summary>
        /// Same levels as mWriteLEDsrcToCT7(int), but the chained &amp;&amp; stops at the first
        /// failure. If SetLEDLambda fails, the current and index are never sent.
        /// </summary>
        private void mWriteSRCEEPROM(int level)
        {
            bool retval = true;

            if (level > 0) retval = SetLEDLambda();
            if (level > 1)
            { 
                retval = retval && SetLEDcurrent();
                retval = retval && SetLEDindex();
            }


            if (!retval)
                MessageBox.Show(Console.ResMan().GetString("ErrorWritingParameters"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        private void mLEDChannel_btn_Click(object sender, EventArgs e)
        {
            m_ApplyLEDChannels();
        }

        /// <summary>
        /// For each of the 7 grid rows, keeps only the digits of the column 1 label, clamps the
        /// number to 0..3000 and writes "&lt;n&gt;nm" back to the grid, m_CT7Params.Channels and
        /// Console.ChannelNames, then calls ChannelNamesUpdate once. For example, "62.5nm" becomes
        /// "625nm" and "4050nm" becomes "3000nm".
        /// </summary>
        private void m_ApplyLEDChannels()
        {
            int i;
            string[] s = new string[7];
            string[] sdigit = new string[7];
            for (i = 0; i < 7; i++)
            {
                sdigit[i] = GetDigitsFromString( (string)m_ChannelNameDGV.Rows[i].Cells[1].Value);
                double value = Convert.ToDouble(sdigit[i]);
                if (value < 0) value = 0;
                if (value > 3000) value = 3000;
                short svalue = (short)value;
                sdigit[i] = svalue.ToString();
                s[i] = sdigit[i] + "nm";
                m_ChannelNameDGV.Rows[i].Cells[1].Value = s[i];
                m_CT7Params.Channels[i] = s[i];
                Console.ChannelNames[i] = s[i];
            }
            ChannelNamesUpdate();
        }

        /// <summary>
        /// char.IsDigit also accepts non-ASCII Unicode decimal digits. A null input makes Where
        /// throw ArgumentNullException.
        /// </summary>
        private string GetDigitsFromString(string input)
        {
            return new string(input.Where(char.IsDigit).ToArray());
        }

        private void m_LEDpreset_cBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo position maps to a preset code, so the items must stay in this order. A code
            // with no case in m_LEDsourcePresets gets the default table.
            switch (m_LEDpreset_cBox.SelectedIndex)
            {
                case -1: // non-selected
                    break;
                case 0:
                    m_LEDsourcePresets(0);
                     break;
                case 1:
                    m_LEDsourcePresets(111);
                    break;
                case 2:
                    m_LEDsourcePresets(101);
                    break;
                case 3:
                    m_LEDsourcePresets(91);
                    break;
                case 4:
                    m_LEDsourcePresets(81);
                    break;
                case 5:
                    m_LEDsourcePresets(71);
                    break;
                case 6:
                    m_LEDsourcePresets(61);
                    break;
                case 7:
                    m_LEDsourcePresets(51);
                    break;
                case 8:
                    m_LEDsourcePresets(41);
                    break;
                case 9:
                    m_LEDsourcePresets(31);
                      break;
                case 10:
                    m_LEDsourcePresets(21);
                    break;
                case 11:
                    m_LEDsourcePresets(5);
                    break;
                case 12:
                    m_LEDsourcePresets(4);
                    break;
                case 13:
                    m_LEDsourcePresets(3);
                    break;
                case 14:
                    m_LEDsourcePresets(2);
                    break;
                  case 15:
                    m_LEDsourcePresets(99);
                    break;
                default:
                     m_LEDsourcePresets(0);
                    break;
            }
        }

        private void m_readCT7src_Btn_Click(object sender, EventArgs e)
        {
           m_LEDsrcParamsFromCT7();
        }

        /// <summary>
        /// Fills 7 LED slots of m_CT7Params from a table chosen by code, then shows them in the
        /// grid. Nothing is sent to the device here. Some current tables hold 8 entries and some 7;
        /// only the first 7 of each array are copied. Codes -1 and unknown values give the same
        /// values as code 0.
        /// </summary>
        private void m_LEDsourcePresets(int LEDsrcNum)
        {
                int[]
                    LEDnm3 = { 300, 400, 500, 600, 700, 800, 900 };
            int[] LEDIndex =  { 0, 1, 2, 3, 4, 5, 6, 7 } ;
                int[]
                    LEDcur = { 10, 10, 10, 10, 10, 10, 10, 10 };

                switch (LEDsrcNum)
                {
                    case -1:
                        //   keep as is
                        break;
                    case 0:
                        LEDnm3 = new int[]{ 300, 400, 500, 600, 700, 800, 900};
                        LEDcur = new int[]{ 10, 10, 10, 10, 10, 10, 10};
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 2:
                        LEDnm3 = new int[] {365, 404, 464, 522, 624, 760, 970};
                         LEDcur = new int[] { 100, 100, 100, 100, 100, 100, 100, 100};
                        LEDIndex = new int[] { 0, 1, 4, 5, 6, 2, 3, 7 };
                        break;
                    case 3:
                        LEDnm3 = new int[] { 325, 375, 468, 523, 660, 850, 940 };
                        LEDcur = new int[] { 100, 100, 100, 100, 100, 100, 100, 100 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 4:
                        LEDnm3 = new int[]{375, 411, 528, 620, 750, 850, 940};
                        LEDcur = new int[]{ 100, 100, 100, 100, 100, 100, 100, 100};
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 5:
                        LEDnm3 = new int[] { 340, 411, 528, 620, 750, 850, 940 };
                        LEDcur = new int[] { 100, 100, 100, 100, 100, 100, 100, 100 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 21:
                        LEDnm3 = new int[] { 365, 404, 464, 522, 624, 760, 970 };
                        LEDcur = new int[] { 20, 20, 50, 50, 20, 20, 20};
                        LEDIndex = new int[] { 0, 1, 4, 5, 6, 2, 3, 7 };
                        break;
                    case 31:
                        LEDnm3 = new int[] { 325, 375, 468, 523, 660, 850, 940 };
                        LEDcur = new int[] { 100, 20, 20, 20, 20, 50, 20 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 41:
                        LEDnm3 = new int[] { 375, 411, 528, 620, 750, 850, 940 };
                        LEDcur = new int[] { 20, 20, 20, 50, 50, 50, 50 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 51:
                        LEDnm3 = new int[] { 340, 411, 528, 620, 750, 850, 940 };
                        LEDcur = new int[] { 20, 20, 20, 50, 50, 50, 50 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 61:
                        LEDnm3 = new int[] { 365, 420, 528, 625, 750, 850, 940 };
                        LEDcur = new int[] { 20, 15, 20, 50, 40, 50, 50};
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 71:
                        LEDnm3 = new int[] { 365, 411, 528, 625, 750, 850, 940 };
                        LEDcur = new int[] { 20, 15, 20, 50, 40, 50, 50 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 81:
                        LEDnm3 = new int[] { 270, 325, 365, 430, 528, 590, 625 };
                        LEDcur = new int[] { 100, 100, 20, 20, 20, 70, 40 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 91:
                        LEDnm3 = new int[] { 365, 420, 528, 625, 730, 850, 940 };
                        LEDcur = new int[] { 20, 15, 20, 40, 40, 50, 50 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 101:
                        LEDnm3 = new int[] { 365, 411, 528, 625, 730, 850, 940 };
                        LEDcur = new int[] { 20, 20, 20, 40, 40, 50, 50 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 111:
                        LEDnm3 = new int[] { 375, 420, 528, 660, 730, 860, 940 };
                        LEDcur = new int[] { 20, 20, 20, 40, 40, 50, 50 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                    case 99:
                        LEDnm3 = new int[] { 255,  256, 257,    1023, 1024, 1025,  2999};
                        LEDcur = new int[] { 0, 10,   20,    30,      40,      50,    60, 100 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 7, 6, 5, 4 };
        break;
                    default:
                        LEDnm3 = new int[] { 300, 400, 500, 600, 700, 800, 900 };
                        LEDcur = new int[] { 10, 10, 10, 10, 10, 10, 10 };
                        LEDIndex = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 };
                        break;
                }
                
                // Worked example for code 21: slot 2 gets label 464, index 4 and current 50.
                for (int i = 0; i < 7; i++)
                {
                    m_CT7Params.LEDlabels[i] = LEDnm3[i];
                    m_CT7Params.LEDindex[i] = LEDIndex[i];
                    m_CT7Params.LEDcurrent[i] = LEDcur[i];
                }
          LEDsrcParamsToGrid();
          }

        /// <summary>
        /// Grid layout is column 0 index, column 1 label with an "nm" suffix, and column 2 current;
        /// LEDsrcParamsFromGrid reads the same columns back.
        /// </summary>
        private void LEDsrcParamsToGrid()
        {
            for (int i = 0; i < 7; i++)
            {
                m_ChannelNameDGV.Rows[i].Cells[1].Value = m_CT7Params.LEDlabels[i].ToString() + "nm";
                m_ChannelNameDGV.Rows[i].Cells[0].Value = m_CT7Params.LEDindex[i].ToString();
                m_ChannelNameDGV.Rows[i].Cells[2].Value = m_CT7Params.LEDcurrent[i].ToString();
            }
        }

        /// <summary>
        /// Each cell is reduced to its digits before conversion, so "625nm" gives 625 and "-3"
        /// gives 3. An empty or digit-free cell makes Convert.ToInt32 throw, and a null cell throws
        /// on ToString.
        /// </summary>
        private void LEDsrcParamsFromGrid()
        {
            for (int i = 0; i < 7; i++)
            {
                m_CT7Params.LEDlabels[i] = Convert.ToInt32(GetDigitsFromString(m_ChannelNameDGV.Rows[i].Cells[1].Value.ToString()));
                m_CT7Params.LEDindex[i] = Convert.ToInt32(GetDigitsFromString(m_ChannelNameDGV.Rows[i].Cells[0].Value.ToString()));
                m_CT7Params.LEDcurrent[i] = Convert.ToInt32(GetDigitsFromString(m_ChannelNameDGV.Rows[i].Cells[2].Value.ToString()));
            }
        }



        /// <summary>
        /// Picks what to read from the value returned by m_GetNumericDSPVersion. Preset 2 is always
        /// loaded first. Below 1700 nothing is read from the device; from 1700 to 1999, preset 3 is
        /// loaded and only the channels are read (1850 takes this path); from 2000 up, channels,
        /// index and current are read and the labels are normalized by m_ApplyLEDChannels.
        /// </summary>
        private void m_LEDsrcParamsFromCT7()
        {
            int retvalue = m_GetNumericDSPVersion();
            m_LEDsourcePresets(2);
            if  (retvalue < 1700)
            {
                m_LEDsourcePresets(2);
            }
        
            else if ( retvalue < 2000)
            {
                m_LEDsourcePresets(3);
                if (!GetLEDchannels())
                    MessageBox.Show(Console.ResMan().GetString("ErrorReadingParameters"),Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
    
                
            }
            else 
            {
                // If GetLEDchannels fails, && skips GetLEDindex, but GetLEDcurrent is still
                // called. The error box here uses a literal text instead of a resource string.
                if (!(GetLEDchannels() && GetLEDindex()) || !GetLEDcurrent())
                    MessageBox.Show("ErrorReading SRC Parameters", Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                      m_ApplyLEDChannels();
            }

            // Copies m_CT7Params.Channels into Console.ChannelNames on every path, then runs the
            // grid's end-edit handler with null arguments to bring the dependent display in line.
            for (int i = 0; i < 7; i++)
            {
                Console.ChannelNames[i] = m_CT7Params.Channels[i];
            }
            m_ChannelNameDGV_CellEndEdit(null, null);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }


        // assistance  window
        private void button11_Click_1(object sender, EventArgs e)
        {
            // Fixed help text for the LED source grid; its values are shown to the user and not
            // used anywhere in this code.
            MessageBox.Show("LED source Software definition:\n\nLED position-index, channel label, I_max current.\n\n'channel label' defines label for LED[i] e.g. '625nm'\n'index[i]' defines source socket position of LED \nto read for the result grid column[i]\n\nI_Max (0-100 mA) reflects  maximum source current\n for nominal settings: Modulation 0.8, LedDC 160\n\nCT-7s made before 2019 have harware current limit\nfor them I-max always shall be set to 100%\nMore recent CT-7s have a parametric source: '@100mA'\nfor them I-max always shall be set to real value \n\nNote: peak current=(DC_level+sine amplitude)\n\nThe very maximum peak current of 195mA is obtained when:\n I_Max=100,  Modulation=1.0, LedDC=255\nthen:\nSine amplitude= 73mA  on top of\nLedDC current = 122mA \n "
                + " \nSRC Write btn  copy settings to CT7 , then writes them to Smart Source EEPROM\n",
                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void m_Control_Click(object sender, EventArgs e)
        {
        }

        private void mTimeBox_Enter(object sender, EventArgs e)
        {
        }

        private void m_SpecialFunctionsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
           
            // The column-write box is visible only while the special functions box is checked.
            m_ColumnWrite_Box.Visible = m_SpecialFunctionsCheckBox.Checked;
        }



        private void m_RAWallLEDcharts_Click(object sender, EventArgs e)
        {
 // Align host and CT-7 Time
            mGetCT7TimeBtn_Click(null,null);
            // Waits 300 ms after the time request before m_CT7TimeOK is checked. If the time is
            // not OK and m_ProposeExportPCClock returns false, the method leaves before any
            // setting is changed.
            Thread.Sleep(300);
            if (!m_CT7TimeOK)
                if  (!m_ProposeExportPCClock())
                    return;
         // The user's stop count is saved and replaced by 50 for this run, then restored once
         // mMeasure_btn_Click1 returns.
         int stopNumb    = (int)m_StopNumbX.Value;
         m_StopNumbX.Value = 50; // stop batch at 50

         // Sends the same "SILD;0" line that m_set_Imon(0) builds, and clears both LED check boxes
         // before measuring.
         String imonCompletePackageEnable_btn_l = "SILD;" + "0" + "\n";
         m_ILEDbox.Checked = false;
         m_ILEDChBox2.Checked = false;
         String RetStr;
         Console.CT7SendReceive(false, imonCompletePackageEnable_btn_l, out RetStr);
         mMeasure_btn_Click1();

         m_StopNumbX.Value = (decimal)stopNumb;



     }
        /// <summary>
        /// Any value other than 1 sends "0". Returns whether the exchange succeeded.
        /// </summary>
        private bool m_set_Imon(int on_off)
        {
            string enableImon = "SILD;" + (on_off == 1 ? "1" : "0") + "\n";
            string buffer;
            return Console.CT7SendReceive(false, enableImon, out buffer);
        }



        /// <summary>
        /// m_Led is clamped to 0..6 and m_Type to 0..1, so the 14 flags hold exactly one "1", at
        /// position m_Type*7+m_Led. For example, m_Led=2 and m_Type=1 give
        /// "SM000;00;Test;0;0;0;0;0;0;0;0;0;1;0;0;0;0;100\n".
        /// </summary>
        private bool ForceMeasFunction(int m_Led, int m_Type)
        {
            string buffer;
            if (m_Led < 0) m_Led = 0;
            else if (m_Led > 6) m_Led = 6;
            if (m_Type < 0) m_Type = 0;
            else if (m_Type > 1) m_Type = 1;

            String s = "SM000;00;Test;" + (((m_Type == 0 && m_Led == 0)) ? "1" : "0") + ";"
                + (((m_Type == 0 && m_Led == 1)) ? "1" : "0") + ";"
                + (((m_Type == 0 && m_Led == 2)) ? "1" : "0") + ";"
                + (((m_Type == 0 && m_Led == 3)) ? "1" : "0") + ";"
                + (((m_Type == 0 && m_Led == 4)) ? "1" : "0") + ";"
                + (((m_Type == 0 && m_Led == 5)) ? "1" : "0") + ";"
                + (((m_Type == 0 && m_Led == 6)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 0)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 1)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 2)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 3)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 4)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 5)) ? "1" : "0") + ";"
                + (((m_Type == 1 && m_Led == 6)) ? "1" : "0") + ";"
               + "100" + "\n";


            // The first reply either starts with "Progress" and enters the loop, or ends the
            // measurement straight away.
            if (!Console.CT7SendReceive(false, s, out buffer, ResponseTimeout))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Replies starting with "Progress" carry the percent from character 9 on, and each
            // "\n" asks for the next reply. The value must lie within the bar's Minimum..Maximum.
            while (buffer.StartsWith("Progress"))
            {
                m_ProgressBar.Value = Convert.ToInt32(buffer.Substring(9));
                m_ProgressBar.Refresh();
                if (!Console.CT7SendReceive(false, "\n", out buffer, ResponseTimeout))
                {
                    MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // The progress bar and its label are hidden only on success; a timeout returns false
            // first and leaves them as they were.
            m_ProgressBar.Visible = false;
            m_ProgressBarLabel.Visible = false;
 
            return true;
        }

        /// <summary>
        /// The first 4 characters of the reply are skipped, and the text up to the first ';' or
        /// newline is shown, so "abcd1234;x" shows "1234". A reply shorter than 4 characters makes
        /// Substring throw.
        /// </summary>
        private void m_ReadSN_btn_Click(object sender, EventArgs e)
        {
            char[] delim = {';', '\n'};
            string Buffer;
            if (!Console.CT7SendReceive(true, "GSNB\n", out Buffer))
            {
                MessageBox.Show(Console.ResMan().GetString("SNReadError"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_CurrentSN_lbl.Text = "no readout";
                return;
            }
            
                string[] temporaryString = Buffer.Substring(4).Split(delim);
                m_CurrentSN_lbl.Text = temporaryString[0];
 
       }

  // write serial number procedure
        private void m_WriteSN_Btn_Click(object sender, EventArgs e)
        {
                // The three commands must go in this order: unlock, then the new number taken from
                // m_NewSN_lbl, then the final command with a timeout argument of 0. None of their
                // results are checked; the re-read at the end is the only check.
                string Buffer;
                Console.CT7SendReceive(true, "SLDO\n", out Buffer);  // unlock device to allow SN write
                String sw_question = "SSNB" + m_NewSN_lbl.Text +"\n";
                Console.CT7SendReceive(true, sw_question, out Buffer) ;
            // initiate flash ops
                Console.CT7SendReceive(false, "B\n", out Buffer, 0) ;

            // verify SN change
            m_ReadSN_btn_Click(null, null);
        }
 

        /// <summary>
        /// Joins four two-digit pairs in the order SN1_1/2, SN1_3/4, SN0_1/2, SN0_3/4. Digits
        /// 1,2,3,4 in the SN1 controls and 5,6,7,8 in the SN0 controls give "12345678". A control
        /// above 9 widens its pair: 12 and 3 give 123, shown as "123".
        /// </summary>
        private void m_ComposeSN_Btn_Click(object sender, EventArgs e)
        {
            int Numb01;
            int Numb23;
            int Numb45;
            int Numb67;
            Numb23 = ((int)m_SN1_1_num.Value) * 10 + (int)m_SN1_2_num.Value;
            Numb45 = ((int)m_SN1_3_num.Value) * 10 + (int)m_SN1_4_num.Value;
            Numb01 = ((int)m_SN0_1_num.Value) * 10 + (int)m_SN0_2_num.Value;
            Numb67 = ((int)m_SN0_3_num.Value) * 10 + (int)m_SN0_4_num.Value;
            m_NewSN_lbl.Text = Numb23.ToString("00") + Numb45.ToString("00") + Numb01.ToString("00") + Numb67.ToString("00");
       }

        /// <summary>
        /// Replots only windows that are already open and never creates new ones; the grid rows are
        /// still read even when both windows are closed.
        /// </summary>
        private void m_RefreshDataPanelChartBtn_Click(object sender, EventArgs e)
        {
            RefreshChartsForSelectedData();
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets
        /// UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
