/*
 * Holds the device's shared parameter state and the chart window that plots readings taken from
 * it. Static fields on DeviceManagement keep one CT7Params, CT7Folders and CT7Sphere instance
 * shared by every control instance. ShowRawDataOverview switches the device through measurement
 * modes channel by channel and copies each read-out into a local channel × bank × frame array. It
 * then opens one graph window per bank, and its fifth bank is scaled from the LED settings in
 * m_CT7Params. Form2 takes tab-separated rows through updatechart, adds one X position per row,
 * and keeps the X window and Y range in step with flags set by its buttons. The folder a chart
 * image was last saved to goes back into m_CT7Folders.Results and becomes the start folder of the
 * next save dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;              // StringBuilder, Encoding
using System.Globalization;     // CultureInfo
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

namespace CT7
{
    public partial class DeviceManagement : UserControl
    {
        /// <summary>
        /// Scratch buffer shared by all instances. ShowRawDataOverview fills only its first seven
        /// slots, one per channel, before each GAddNpoints call, so a set of values holds only
        /// until the next fill.
        /// </summary>
        public static double[] data = new double[300];
        public static GraphPop.GLabels m_RAWLabels = default(GraphPop.GLabels);

        public static ushort SphereI2Cbyte1 = 0;
        public static ushort SphereI2Cbyte2 = 0;
        /// <summary>
        /// Single parameter set shared by every DeviceManagement instance and by the nested types.
        /// ShowRawDataOverview reads RModul, LEDcurrent and LEDdc from it, so those arrays must
        /// hold at least seven entries.
        /// </summary>
        public static CT7Params m_CT7Params = new CT7Params();
        /// <summary>
        /// Shared folder holder. Form2's image save starts its dialog in Results and writes back
        /// the folder of the saved file.
        /// </summary>
        public static CT7Folders m_CT7Folders = new CT7Folders();
        /// <summary>
        /// Shared sphere table, created once with its 56 pre-allocated pairs.
        /// </summary>
        public static CT7Sphere m_CT7Sphere = new CT7Sphere();



        /// <summary>
        /// Collects 50 frames from each of the seven channels in five banks and opens one graph
        /// window per bank. For each bank it sets the monitor and measurement mode, then reads both
        /// raw halves of every channel. A failed read shows an error box and returns, and windows
        /// already opened for earlier banks stay open. Bank 0's read fills RAW banks 0 and 1, so
        /// bank 1 needs no mode of its own. Bank 4 blends the measured S value with a current
        /// figure computed from the LED settings.
        /// </summary>
        private void ShowRawDataOverview()
        {
            int j;
            int k;
            int l;

            string message;
            int i = 0;
            int frames = 50;
            int Mod = 60;
            string title;
            int DivCoef;
            // Scale for bank 4: one sixtieth of a raw count, so 6000 counts become 100.
            double DivCoefD = 1.0 / 60.0;
            double[] g_LedCoefDC = new double[7];
            double[] mA_LedCoefAC = new double[7];
            bool reportFlag;
            // Indexed [channel, bank, frame]. The frame axis has Mod + 1 = 61 slots, so frames
            // must stay at or below 61.
            double[,,] RAW = new double[7, 5, Mod + 1];

            // These calls run before the coefficients are computed, and the coefficient loop then
            // reads LEDdc, LEDcurrent and RModul from m_CT7Params in whatever state the calls
            // leave them.
            GetLEDdcParams();
            getLEDsrc("GLSC", 2);
            // Maps a value of 0..255 onto 0..10: 255 gives 10, and 128 gives about 5.02.
            double coef10bit = 10.0 / 255.0;
            for (l = 0; l < 7; l++)
            {
                // Example: RModul 0.6, LEDcurrent 100 and LEDdc 255 give 10/255 × 0.6 × 100 × 255
                // = 600.
                mA_LedCoefAC[l] = coef10bit * m_CT7Params.RModul[l] * m_CT7Params.LEDcurrent[l] * m_CT7Params.LEDdc[l];

            }

            for (k = 0; k < 5; k++)  // k = raw bank            0= R and S,  2= DUST, 3 = I-LED, 4 = I-LED calculated DC
            {
                for (l = 0; l < 7; l++) // The measurement channels 0..6
                {
                    // Bank 1 has no case here, so its pass keeps whatever mode bank 0 left and its
                    // read-out is not stored. Banks 3 and 4 set the same mode and differ only in
                    // how their frames are stored.
                    switch (k)
                    {
                        case 0:
                            m_set_Imon(0);
                            ForceMeasFunction(l, 0);
                            break;
                        case 2:
                            m_set_Imon(0);
                            ForceMeasFunction(l, 1);
                            break;
                        case 3:
                            m_set_Imon(1);
                            ForceMeasFunction(l, 0);
                            break;
                        case 4:
                            m_set_Imon(1);
                            ForceMeasFunction(l, 0);
                            break;
                        default: break;
                    }
                    // The && stops at the first failure, so the second half is not read when the
                    // first read returns false. After both succeed, RRawData and SRawData are read
                    // with [channel, frame] indexing.
                    if (false == (m_ReadRawChannel(l, 1, 0) && m_ReadRawChannel(l, 0, 0)))
                    {
                        message = "Raw data read-out failure. \n";
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Only the first frames (50) entries per channel are copied, so the read-out
                    // must supply at least that many.
                    for (j = 0; j < frames; j++)
                    {
                        switch (k)
                        {
                            case 0:

                                // One read fills two RAW banks: R goes into bank 0 and S into bank
                                // 1.
                                RAW[l, 0, j] = RRawData[l, j];
                                RAW[l, 1, j] = SRawData[l, j];
                                break;
                            case 2:
                                RAW[l, 2, j] = SRawData[l, j];
                                break;
                            case 3:
                                RAW[l, 3, j] = SRawData[l, j];
                                break;
                            case 4:
                                // Example: S = 6000 with mA_LedCoefAC = 600 gives (6000 / 60 +
                                // 600) / 2 = 350.
                                RAW[l, 4, j] = (SRawData[l, j] * DivCoefD + mA_LedCoefAC[l]) / 2;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // show raw data
                GraphPop GRW = new GraphPop();
                GRW.GlabelsVisible(true);
                // Starting range of ±400. It is replaced by fixed limits before the window is
                // shown.
                GRW.GProp.Ymax = 400;
                GRW.GProp.Ymin = -400;
                GRW.GProp.Ymid = 0;
                GRW.GProp.GraphXScale = frames;
                // i stays 0, so the X range is 0..50.
                GRW.GProp.Xmin = i;
                GRW.GProp.Xmax = i + frames;
                FormStartPosition F2sp = FormStartPosition.Manual;
                // Labels are chosen per bank, and every bank centres its window on the parent.
                switch (k)
                {
                    case 0:
                        GRW.GProp.GraphLabelRed = "Reference";
                        GRW.GProp.GraphLabelGreen = "";
                        F2sp = FormStartPosition.CenterParent;
                        break;
                    case 1:
                        GRW.GProp.GraphLabelRed = "";
                        GRW.GProp.GraphLabelGreen = "Reflection";
                        F2sp = FormStartPosition.CenterParent;
                        break;
                    case 2:
                        GRW.GProp.GraphLabelRed = "";
                        GRW.GProp.GraphLabelGreen = "DUST";
                        F2sp = FormStartPosition.CenterParent;
                        break;
                    case 3:
                        GRW.GProp.GraphLabelRed = "I-LED";
                        GRW.GProp.GraphLabelGreen = "counts AC";
                        F2sp = FormStartPosition.CenterParent;
                        break;
                    case 4:
                        GRW.GProp.GraphLabelRed = "I-LED [mA]";
                        GRW.GProp.GraphLabelGreen = "calculated DC";
                        F2sp = FormStartPosition.CenterParent;
                        break;
                    default:
                        break;
                }
                GRW.StartPosition = F2sp;
                title = "RAW data overview";
                GRW.GProp.Title = title;

                // Seven traces, one per channel, each fed one value per GAddNpoints call.
                GRW.GProp.plotCount = 7;
                GRW.GProp.dataCount = 1;
                double vmin = -65000;
                double vmax =  65000;
                // Stops at frames - 1, so 49 of the 50 stored frames (0..48) are plotted.
                for (j = 0; j < frames - 1; j++)
                {
                    for (l = 0; l < 7; l++)
                    {
                        data[l] = (double)(RAW[l, k, j]);
                        vmax = (vmax > data[l]) ? data[l] : vmax;
                        vmin = (vmin < data[l]) ? data[l] : vmin;
                    }

                    GRW.GAddNpoints(data, 7);
                }
                double magnitude = Math.Floor(Math.Log10(vmin));
                bool isNeg = (vmax < 0); // minus sign present?

                magnitude = Math.Pow(10, magnitude);
                vmin = (Math.Round(vmin / magnitude) + 1) * magnitude;

                magnitude = Math.Floor(Math.Log10(Math.Abs(vmax)));
                magnitude = Math.Pow(10, magnitude);
                vmax = Math.Round(Math.Abs(vmax) / magnitude + 1) * magnitude;
                if (isNeg) vmax = -vmax;

                if (vmax < 0)
                {
                    if (vmin > 0)
                    {
                        if (vmin > -vmax) vmax = -vmin;
                        else vmin = -vmax;
                    }
                    else vmin = -vmax;
                }
                else
                {
                    vmax = -vmin;
                }
                // Fixed ±40000 range for banks 0 to 3. Bank 4, which holds the blended current
                // figure, is narrowed to 0..200 below.
                GRW.GProp.Ymax = 40000;
                GRW.GProp.Ymin = -40000;

                switch (k)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        GRW.GProp.Ymax = 200;
                        GRW.GProp.Ymin = 0;
                        break;
                    default:
                        break;
                }
                // Show is modeless, so the loop goes straight on to the next bank and up to five
                // windows can be open together.
                GRW.Show();
            }


        }
        /// <summary>
        /// Mutable holder for the results folder. Results stays null until something assigns it,
        /// and it is then used as the save dialog's starting directory.
        /// </summary>
        public class CT7Folders
        {
            public string Results { get; set; }
            public CT7Folders() { }
        }
        /// <summary>
        /// One sphere entry: an index, the two indices IdxR and IdxS, names, a chart flag and a
        /// seven-value vector. All start at zero, empty strings or false, and each vector entry
        /// starts at 2.
        /// </summary>
        public class SpherePair
        {
            public int Index { get; set; }
            public int IdxR { get; set; }
            public int IdxS { get; set; }
            public string Name { get; set; }
            public string FileName { get; set; }
            public bool ChartDrawFlag { get; set; }
            public string ChartName { get; set; }
            public double[] SphereCalVector { get; set; }
            public SpherePair()
            {
                Index = 0;
                IdxR = 0;
                IdxS = 0;
                Name = "";
                ChartDrawFlag = false;
                ChartName = "";
                FileName = "";
                SphereCalVector = new double[7] { 2, 2, 2, 2, 2, 2, 2 };
            }
        }
        /// <summary>
        /// Pre-allocates 56 SpherePair objects so every slot is non-null. count starts at zero and
        /// is kept separately from the array length.
        /// </summary>
        public class CT7Sphere
        {
            public SpherePair[] Pair { get; set; }
            public int count { get; set; }
            public CT7Sphere()
            {
                count = 0;
                Pair = new SpherePair[56];
                for (int i = 0; i < Pair.Length; i++)
                {
                    Pair[i] = new SpherePair();
                }
            }
        }
        /// <summary>
        /// Per-device parameter set. Most per-channel arrays are created with seven entries
        /// (indices 0..6), matching the seven-channel loops of ShowRawDataOverview, while VxADC has
        /// eight. The parameterless constructor fills every array, so on a fresh instance no array
        /// property is null.
        /// </summary>
        public class CT7Params
        {
            // Device info
            public string CT7Serial { get; set; }

            // Firmware ID
            public string DSPversion { get; set; }
            public string DSPBuiltDate { get; set; }
            public string OLEDversion { get; set; }
            public string OLEDBuiltDate { get; set; }
            public string OLEDGversion { get; set; }
            /// <summary>
            /// Starts at DateTime's default value until it is set.
            /// </summary>
            public DateTime CT7Time { get; set; }
            public bool Connected { get; set; }
            public int CT7type { get; set; }
            public int CT7battery { get; set; }
            public int CT7variant { get; set; }

            // Channel Labels
            public string[] Channels { get; set; }

            //Reference Calibration Values
            public double[] Rcal { get; set; }
            public double[] TRcal { get; set; }
            public double[] RTCoef { get; set; }
            /// <summary>
            /// Read by ShowRawDataOverview as the first factor of the bank 4 current coefficient.
            /// </summary>
            public double[] RModul { get; set; }
            public bool[] gainRR { get; set; }
            public bool[] gainRS { get; set; }
            public int[] RMCount { get; set; }
            //Dust Calibration Values
            public double[] Dcal { get; set; }
            public double[] TDcal { get; set; }
            public double[] DTCoef { get; set; }
            public double[] DModul { get; set; }
            public bool[] gainDR { get; set; }
            public bool[] gainDS { get; set; }
            public int[] DMCount { get; set; }

            /// <summary>
            /// Read by ShowRawDataOverview as the third factor of the bank 4 current coefficient.
            /// </summary>
            public int[] LEDdc { get; set; }

            public int[] LEDlabels { get; set; }
            /// <summary>
            /// Read by ShowRawDataOverview as the second factor of the bank 4 current coefficient.
            /// </summary>
            public int[] LEDcurrent { get; set; }
            public int[] LEDindex { get; set; }
            public double[] DNOparam { get; set; }

            public int[] IRRcoef { get; set; }
            public int[] IRScoef { get; set; }

            public int[] IDRcoef { get; set; }
            public int[] IDScoef { get; set; }
            public int[] GRRcoef { get; set; }
            public int[] GRScoef { get; set; }
            public int[] GDRcoef { get; set; }
            public int[] GDScoef { get; set; }

            public int DSPFilter { get; set; }

            public int DSPFinePhaseD { get; set; }
            public int DSPFinePhaseR { get; set; }
            public int DSPCoarseDelayR_R { get; set; }
            public int DSPCoarseDelayR_S { get; set; }
            public int DSPCoarseDelayD_R { get; set; }
            public int DSPCoarseDelayD_S { get; set; }
            //MeasSTS
            public int STSselect { get; set; }//Which STS are we comparing with?

            //LiveCheck voltage values
            public double Vbat { get; set; }
            public double Tbat { get; set; }
            public double TDet { get; set; }
            public double TLED { get; set; }
            public double TLED2 { get; set; }
            public double TSRC { get; set; }
            /// <summary>
            /// Eight slots, one more than the per-channel arrays.
            /// </summary>
            public double[] VxADC { get; set; }
            public int CT7Index { get; set; }
            //LastCallibration Time;
            public DateTime LastRcalib { get; set; }
            public double LastRcalibT { get; set; }
            public double LastDcalibT { get; set; }
            public DateTime LastDcalib { get; set; }

            // variables controlled by sliders in Settings
            // Calibration limits for reporting variables
            public int Con_LEDDC { get; set; }
            public double Con_LEDcurrent { get; set; }

            public int Con_R_TargetRef { get; set; }
            public int Con_R_TargetSig { get; set; }
            public int Con_R_GainMax { get; set; }
            public int Con_D_TargetRef { get; set; }
            public int Con_D_TargetSig { get; set; }
            public int Con_D_GainMax { get; set; }
            public double Con_R_LEDcurrentTarget { get; set; }
            public double Con_D_LEDcurrentTarget { get; set; }
            public string CT7results { get; set; }

            public CT7Params()
            {
                // Device info
                CT7Serial = "002000X";

                // Firmware ID
                DSPversion = "DSP version";
                DSPBuiltDate = "DSP Built";
                OLEDversion = "OLED version";
                OLEDBuiltDate = "OLED Built";
                OLEDGversion = "NA";
                // Channel Labels
                Channels = new string[7] { "", "", "", "", "", "", "" };

                //Reference Calibration Values
                Rcal = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                TRcal = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                RTCoef = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                RModul = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                gainRR = new bool[7] { false, false, false, false, false, false, false };
                gainRS = new bool[7] { false, false, false, false, false, false, false };
                RMCount = new int[7] { 1, 1, 1, 1, 1, 1, 1 };

                //Dust Calibration Values
                Dcal = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                TDcal = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                DTCoef = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                DModul = new double[7] { 0.6, 0.6, 0.6, 0.6, 0.6, 0.6, 0.6 };
                gainDR = new bool[7] { false, false, false, false, false, false, false };
                gainDS = new bool[7] { false, false, false, false, false, false, false };
                DMCount = new int[7] { 1, 1, 1, 1, 1, 1, 1 };

                // m_LEDDC_Default is a static member of DeviceManagement, reached here without
                // qualification because CT7Params is nested in it.
                LEDdc = new int[7] { m_LEDDC_Default, m_LEDDC_Default, m_LEDDC_Default, m_LEDDC_Default, m_LEDDC_Default, m_LEDDC_Default, m_LEDDC_Default };
                LEDlabels = new int[7] { 100, 101, 102, 103, 104, 105, 106 };
                LEDcurrent = new int[7] { 100, 100, 100, 100, 100, 100, 100 };
                LEDindex = new int[7] { 0, 1, 2, 3, 4, 5, 6 };
                DNOparam = new double[7] { 0, 0, 0, 0, 0, 0, 0 };
                IRRcoef = new int[7] { 2, 2, 2, 2, 2, 2, 2 };
                IRScoef = new int[7] { 2, 2, 2, 2, 2, 2, 2 };
                IDRcoef = new int[7] { 2, 2, 2, 2, 2, 2, 2 };
                IDScoef = new int[7] { 2, 2, 2, 2, 2, 2, 2 };
                GRRcoef = new int[7] { 6, 6, 6, 6, 6, 6, 6 };
                GRScoef = new int[7] { 6, 6, 6, 6, 6, 6, 6 };
                GDRcoef = new int[7] { 6, 6, 6, 6, 6, 6, 6 };
                GDScoef = new int[7] { 6, 6, 6, 6, 6, 6, 6 };


                // -1 for the filter setting and for each of the six phase and delay settings
                // below.
                DSPFilter = -1;

                DSPFinePhaseD = -1;
                DSPFinePhaseR = -1;
                DSPCoarseDelayR_R = -1;
                DSPCoarseDelayR_S = -1;
                DSPCoarseDelayD_R = -1;
                DSPCoarseDelayD_S = -1;
                //MeasSTS
                STSselect = 1;//Which STS are we comparing with?

                //variables controlled by sliders in Settings
                //Calibration limits for reporting variables
                Con_LEDDC = m_LEDDC_Default;
                Con_LEDcurrent = m_LEDcurrent_Default;
                // Targets of 46000 for reference and signal in both the R and D sets, gain limits
                // of 36 and LED current targets of 0.85.
                Con_R_TargetRef = 46000;
                Con_R_TargetSig = 46000;
                Con_R_GainMax = 36;
                Con_D_TargetRef = 46000;
                Con_D_TargetSig = 46000;
                Con_D_GainMax = 36;
                Con_R_LEDcurrentTarget = 0.85;
                Con_D_LEDcurrentTarget = 0.85;


                Vbat = 0;
                Tbat = 0;
                TDet = 0;
                TLED = 0;
                TLED2 = 0;
                TSRC = 0;
                // Eight ADC values, all zero.
                VxADC = new double[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
                CT7Index = 0;
                //LastCallibration Time;
                CT7Time = new DateTime();
                LastRcalib = new DateTime();
                LastDcalib = new DateTime();

                CT7type = 0;
                CT7battery = 1;
                CT7variant = 0;
            }
        }
        public partial class Form2 : Form
        {
            /// <summary>
            /// Window length for sliding X mode. Button 3 sets it from numberControls[6], and
            /// updatechart uses it to move the axis minimum.
            /// </summary>
            public int m_XscaleLength;

            /// <summary>
            /// Base name for the PNG save dialog; button 7 appends ".png".
            /// </summary>
            public string FileName { get; set; }
            /// <summary>
            /// Looks up the title by the name "Title1", while SetTitle uses index 0. Both change
            /// the same title only when "Title1" is the first title.
            /// </summary>
            public void setChartTitle(string s_ChartName)
            {
                this.chartMain.Titles["Title1"].Text = s_ChartName;
            }

            /// <summary>
            /// Set the shift and scale parameters Ta, Tb and the fixed Y axis range.
            /// </summary>
            /// <param name="Ta"></param>
            /// <param name="Tb"></param>
            public void SetParams(decimal Ta, decimal Tb, decimal Ymax, decimal Ymin)
            {
                // Controls 0 to 3 hold Ta, Tb, Ymax and Ymin. Writing them first keeps button 1
                // (fixed Y) in step with the axis set below.
                this.numberControls[0].Value = Ta;
                this.numberControls[1].Value = Tb;
                this.numberControls[2].Value = Ymax;
                this.numberControls[3].Value = Ymin;
                // Turning auto-Y off stops updatechart from overriding this fixed range on the
                // next row.
                this.m_YAutoFlag = false;
                this.chartMain.ChartAreas[0].AxisY.Maximum = (double)Ymax;
                this.chartMain.ChartAreas[0].AxisY.Minimum = (double)Ymin;
            }

            /// <summary>
            /// Casts Annotations[1] to TextAnnotation. The cast throws if that annotation has
            /// another type, and indexing fails if there are fewer than two annotations.
            /// </summary>
            public void setChartNote(string s_ChartNote)
            {
                ((TextAnnotation)this.chartMain.Annotations[1]).Text = s_ChartNote;
            }

            // s_data - chart data needed for analysis
            public void updatechart(int Added, string s_data)
            {
                // Short form for rows without the two extra tokens.
                updatechart(Added, s_data, false);
            }
            /// <summary>
            /// Plots one tab-separated row at X = Added. Field 0 is the timestamp and field 1 a
            /// tag. Rows whose tag contains "_CALIB", "ref pts" or "sig pts" add no points but
            /// still run the X and Y range update below.
            /// </summary>
            public void updatechart(int Added, string s_data, bool SkipToken2)
            {
                int offset = 2;
                double time;
                // Example: with SkipToken2 false, series 0 reads str[2] and series 1..7 read
                // str[3..9]. With it true they read str[4] and str[5..11], so the row then needs
                // at least 12 fields.
                if (SkipToken2) { offset += 2; } // cs_Dcoarse and cs_Rcoarse tokens to be skipped (for calib chart)

                DateTime t0;
                t0 = new DateTime();


                // Ta and Tb are re-read on every row, so a change in the controls applies to new
                // points only and existing points keep their old scaling.
                m_Ta = Convert.ToDouble(this.numberControls[0].Value);
                m_Tb = Convert.ToDouble(this.numberControls[1].Value);
                // The split does not trim fields. str[1] is read before any length check, so a row
                // with no tab throws IndexOutOfRangeException.
                String[] str = s_data.Split('\t');
                if (!str[1].Contains("_CALIB") &&
                    !str[1].Contains("ref pts") &&
                    !str[1].Contains("sig pts"))
                {
                    // A timestamp that does not match yyyy-MM-dd HH:mm:ss is swallowed and the row
                    // is still plotted. The raw text in str[0] goes into the axis label either
                    // way.
                    try
                    {
                        string DateTimeString = str[0];
                        t0 = System.DateTime.ParseExact(DateTimeString, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        time = t0.Ticks * 1.0e-9;
                    }
                    catch { }
                    // Example: Ta 2, Tb 1 and str[2] "20.5" give Y = 42. Invariant culture means
                    // the decimal separator must be a dot.
                    chartMain.Series[0].Points.AddXY(Added, m_Ta * Convert.ToDouble(str[offset], CultureInfo.InvariantCulture) + m_Tb);
                    // The label is the X count, a dot and a space, then the raw timestamp text.
                    chartMain.Series[0].Points[chartMain.Series[0].Points.Count - 1].AxisLabel = Added.ToString() + ". " + str[0];
                    for (int i = 1; i <= 7; i++)
                    {
                        // An exact "0" leaves a gap in that series instead of plotting zero, but
                        // "0.0" is still plotted.
                        if (str[i + offset] != "0")
                            chartMain.Series[i].Points.AddXY(Added, Convert.ToDouble(str[i + offset], CultureInfo.InvariantCulture));
                    }
                }
                // The visible X window. Points are later picked by their position in each series,
                // not by their X value.
                int start =(int) chartMain.ChartAreas[0].AxisX.ScaleView.ViewMinimum + 1;
                int end = (int)chartMain.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                if (m_XslideFlag)
                {
                    // Example: with m_XscaleLength 100 and Added 250, the axis minimum moves to
                    // 150 once the view starts at or below that.
                    if (start <= (Added - m_XscaleLength))
                    {
                        start = (Added - m_XscaleLength);
                        chartMain.ChartAreas[0].AxisX.Minimum = start;
                    }
                }
                // The two ifs nest, so auto-scaling needs both a non-empty window and auto-Y
                // turned on.
                if (start < end)
                if (m_YAutoFlag)
                {
                    //find the maximum and minimum values
                    List<double> data = new List<double>();

                    foreach (Series series in chartMain.Series)
                        data.AddRange(series.Points.Where((x, i) => i >= start && i <= end).Select(x => x.YValues[0]).ToList());

                    // Fewer than three values leave the Y axis as it was.
                    if (data.Count > 2)
                    {
                        double min = data.Min();
                        double max = data.Max();
                        // Example: min 10 and max 60 give a margin of 1 and an axis of 9..61. The
                        // margin is computed before the equal-value guard, so values all equal to
                        // 5 give 5..5.1 with no margin.
                        double margin = 0.02 * (max - min);
                        if (min >= max) max = min + 0.1;
                        chartMain.ChartAreas[0].AxisY.Minimum = min - margin;
                        chartMain.ChartAreas[0].AxisY.Maximum = max + margin;
                    }
                }

            }

            private void Form2_FormClosing(object sender, FormClosingEventArgs e)
            {
                if (e != null) { }
                else
                {
                    if (e.CloseReason == CloseReason.WindowsShutDown) return;
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Minimized;
                }

            }
            private void TcurveShiftChanged(object sender, EventArgs e)
            {
                // Refreshes the text line showing a and b to two decimals, e.g. "T curve = T*a+b,
                // a=1.50, b=-2.00". Only the text changes; new values reach the plot on the next
                // updatechart row.
                this.ChartComment.Text = "T curve = T*a+b, a=" + numberControls[0].Value.ToString("0.00") + ", b=" + numberControls[1].Value.ToString("0.00");
            }
            public void SetTitle(string input)
            {
                this.chartMain.Titles[0].Text = input;
            }

            /// <summary>
            /// One handler serves all chart buttons, told apart by an int stored in each Tag; a Tag
            /// that is not a boxed int makes the cast throw. Each case changes flags, axes or
            /// series, and the chart is redrawn once at the end.
            /// </summary>
            private void ButtonClickOneEvent(object sender, EventArgs e)
            {
                Button thisView = sender as Button;       // Get the button control from Sender
                if (thisView != null)
                {
                    double start;
                    double end;
                    switch ((int)thisView.Tag)
                    {
                        // Auto-Y over the whole X axis. It uses AxisX.Minimum and Maximum rather
                        // than the view, and falls back to the view maximum when the maximum is
                        // NaN. As in updatechart, points are filtered by index and need more than
                        // two values.
                        case 0:
                            this.m_YAutoFlag = true;
                            start = chartMain.ChartAreas[0].AxisX.Minimum;
                            end = chartMain.ChartAreas[0].AxisX.Maximum;
                            if (double.IsNaN(end)) end = chartMain.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                            if (start < end)
                                if (m_YAutoFlag)
                                {
                                    //find the maximum and minimum values
                                    List<double> data = new List<double>();

                                    foreach (Series series in chartMain.Series)
                                        data.AddRange(series.Points.Where((x, i) => i >= start && i <= end).Select(x => x.YValues[0]).ToList());

                                    if (data.Count > 2)
                                    {
                                        double min = data.Min();
                                        double max = data.Max();
                                        double margin = 0.02 * (max - min);
                                        if (min >= max) max = min + 0.1;
                                        chartMain.ChartAreas[0].AxisY.Minimum = min - margin;
                                        chartMain.ChartAreas[0].AxisY.Maximum = max + margin;
                                    }

                                }
                            break;
                        // Fixed Y range from controls 3 (min) and 2 (max).
                        case 1:
                            this.m_YAutoFlag = false;
                            chartMain.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(numberControls[3].Value);
                            chartMain.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(numberControls[2].Value);
                            break;
                        // Fixed X range from controls 4 and 5. An empty or reversed range keeps
                        // the minimum and sets the maximum to NaN, which lets the chart choose it.
                        // Sliding is turned off so updatechart stops moving the minimum.
                        case 2:
                            this.m_XslideFlag = false;

                            double Xmin = Convert.ToDouble(numberControls[4].Value);
                            double Xmax = Convert.ToDouble(numberControls[5].Value);
                            if (Xmin >= Xmax) Xmax = Double.NaN;
                            chartMain.ChartAreas[0].AxisX.Minimum = Xmin;
                            chartMain.ChartAreas[0].AxisX.Maximum = Xmax;
                            break;
                        // Sliding window: stores the length from control 6 and frees the maximum.
                        // The minimum moves on the next updatechart row.
                        case 3:
                            this.m_XslideFlag = true;
                            this.m_XscaleLength = Convert.ToInt32(numberControls[6].Value);
                            chartMain.ChartAreas[0].AxisX.Maximum = double.NaN;
                            break;
                        // Shows everything from X = 1 with an automatic maximum and no sliding.
                        case 4:
                            this.m_XslideFlag = false;
                            chartMain.ChartAreas[0].AxisX.Minimum = 1;
                            chartMain.ChartAreas[0].AxisX.Maximum = double.NaN;
                            break;
                        // Clears every series in the chart, not only the first eight that
                        // ClearPoints clears.
                        case 5:
                            foreach (Series item in chartMain.Series)
                            {
                                item.Points.Clear();
                            }

                            break;
                        case 6:
                            break;
                        // Saves the chart as a PNG through a dialog that starts in the shared
                        // results folder. The saved file's path, cut at its last backslash,
                        // becomes the next starting folder.
                        case 7:
                            //save bitmap on .png format
                            String F11_bmp;
                            String F11_fname;
                            F11_fname = FileName + ".png";
                            SaveFileDialog F11_dlgSave = new SaveFileDialog();
                            F11_dlgSave.FileName = F11_fname;
                            F11_dlgSave.CreatePrompt = false;
                            F11_dlgSave.OverwritePrompt = true;
                            F11_dlgSave.Filter = "Images (*.png)|*.png|" +
                               "All files (*.*)|*.*";
                            F11_dlgSave.InitialDirectory = DeviceManagement.m_CT7Folders.Results;
                            F11_dlgSave.FileName = F11_fname;
                            F11_dlgSave.Filter = "Images (*.png)|*.png|" +
                               "All files (*.*)|*.*";
                            if (F11_dlgSave.ShowDialog() == DialogResult.OK)
                            {
                                F11_bmp = F11_dlgSave.FileName;
                                chartMain.SaveImage(F11_bmp, ChartImageFormat.Png);
                                DeviceManagement.m_CT7Folders.Results = F11_bmp.Substring(0, F11_bmp.LastIndexOf('\\'));

                            }
                            break;
                        case 8:
                            // ChartPointStyle returns the opposite of its input, so storing the
                            // result back in lineFlag makes each press switch between points and
                            // lines.
                            this.lineFlag = ChartPointStyle(this.lineFlag);
                            break;
                        case 9://chart note
                            String l_note = ChartUserNote.Text;
                            // ShowInputDialog overwrites l_note even on Cancel, so only the OK
                            // check keeps the old note.
                            if (DialogResult.OK == ShowInputDialog(ref l_note, "Edit chart note"))
                            {
                                ChartUserNote.Text = l_note;
                            }
                            break;
                        case 10://Edit title
                            String l_Title = chartMain.Titles[0].Text;
                            // As with the note, the title changes only when the dialog returns OK.
                            if (DialogResult.OK == ShowInputDialog(ref l_Title, "Edit chart Title"))
                            {
                                chartMain.Titles[0].Text = l_Title;
                            }
                            break;

                    }
                    chartMain.Update();
                }
            }
            /// <summary>
            /// Builds a modal one-line text prompt with OK and Cancel at 500 × 80 client pixels.
            /// Enter and Escape map to the two buttons through AcceptButton and CancelButton. The
            /// typed text is copied into input whatever the result, so callers must check for OK
            /// before using it.
            /// </summary>
            private DialogResult ShowInputDialog(ref string input, string stitle)
            {
                System.Drawing.Size size = new System.Drawing.Size(500, 80);
                Form inputBox = new Form();
                inputBox.Location = new Point(400, 400);
                inputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
                inputBox.ClientSize = size;
                inputBox.Text = stitle;

                System.Windows.Forms.TextBox textBox = new TextBox();
                textBox.Size = new System.Drawing.Size(size.Width - 10, 35);
                textBox.Location = new Point(5, 5);
                textBox.Text = input;
                inputBox.Controls.Add(textBox);

                System.Windows.Forms.Button okButton = new System.Windows.Forms.Button();
                okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
                okButton.Name = "okButton";
                okButton.Size = new System.Drawing.Size(75, 23);
                okButton.Text = "&OK";
                // OK sits 160 px from the right edge and Cancel 80 px from it, both at y = 39,
                // below the text box.
                okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 39);
                inputBox.Controls.Add(okButton);

                System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button();
                cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                cancelButton.Name = "cancelButton";
                cancelButton.Size = new System.Drawing.Size(75, 23);
                cancelButton.Text = "&Cancel";
                cancelButton.Location = new System.Drawing.Point(size.Width - 80, 39);
                inputBox.Controls.Add(cancelButton);

                inputBox.AcceptButton = okButton;
                inputBox.CancelButton = cancelButton;
                inputBox.StartPosition = FormStartPosition.CenterParent;

                DialogResult result = inputBox.ShowDialog();
                // The text is read before Dispose, which frees the form and its controls.
                input = textBox.Text;
                inputBox.Dispose();
                return result;
            }

            private void Form2_FormResize(object sender, EventArgs e)
            {
                // Keeps 180 px of width and 90 px of height free around the chart as the form
                // resizes.
                this.chartMain.Width = this.Width - 180;
                this.chartMain.Height = this.Height - 90;
            }
            /// <summary>
            /// Applies point or line style to the first eight series, which must exist. It returns
            /// the opposite flag so callers can toggle the style by storing the result.
            /// </summary>
            public bool ChartPointStyle(bool pointsFlag)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (pointsFlag)
                    {
                        chartMain.Series[i].ChartType = SeriesChartType.Point;
                    }
                    else
                    {
                        chartMain.Series[i].ChartType = SeriesChartType.Line;
                    }
                }

                return (!pointsFlag);

            }
            public void ClearPoints()
            {
                // Clears series 0..7 only; any further series keep their points.
                for (int i = 0; i < 8; i++)
                {
                    chartMain.Series[i].Points.Clear();
                }
            }

        }
    }
}
