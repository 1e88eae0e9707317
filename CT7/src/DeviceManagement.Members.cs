/*
 * Edits the CT7's channel parameters and runs measurements over a line-based text protocol. Every
 * exchange goes through Console.CT7SendReceive as a line "TAG;v0;..\n"; reads accept a reply only
 * when it echoes the tag, and writes succeed only on the reply "TAGOK\n". A parameter read fills
 * both a column of ChannelParametersDGV and the matching m_CT7Params array, while a parameter
 * write sends that grid column, so edits go through the grid. Measure sends the SM command and
 * then RASI, and turns the RASI reply into a row of MeasureDGV. PreMeasure gates measuring on
 * m_CT7TimeOK, and the sinus_ helpers fit a one-period sine to sampled data.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CT7
{
    public enum CT7InstrumentTypes { CT700, CT701, CT710LED, CT711, CT720, CT720LED }

    /// <summary>
    /// The members that the pieces of DeviceManagement call and none of them holds.
    /// </summary>
    public partial class DeviceManagement : UserControl
    {
        // ChannelParametersDGV columns, in the order the Designer adds them.
        private const int col_Dcal = 10, col_DTcal = 11, col_DTcoef = 12, col_Dmodul = 13, col_GDR = 14, col_IDR = 15,
            col_IDS = 17, col_DNO = 18, col_DMC = 19, col_LEDdc = 20;
        /// <summary>
        /// One past col_LEDdc.
        /// </summary>
        private const int PARAM_lastColumn = 21;
        /// <summary>
        /// Second dimension of RRawData and SRawData, whose first dimension is 8.
        /// </summary>
        private const int RAWDATA_LENGTH = 4800;
        private const int m_LEDDC_Default = 50;
        private const double m_LEDcurrent_Default = 100;
        private const int ResponseTimeout = Console.ResponseTimeout;

        private MeasureConfigurationPanel m_MeasureConfig;
        private string m_CT7DSPProgramDirectory, m_CT7DSPProgramFileName, m_CT7OLEDProgramFileName;
        private bool m_CT7TimeOK, m_ExternalDataFlag;
        private int m_WaitPeriodCounter;
        private string m_MeasureFileName = "";
        private Form2[] ChartData = new Form2[1], ChartDataD = new Form2[1];
        private Int16[,] RRawData = new Int16[8, RAWDATA_LENGTH], SRawData = new Int16[8, RAWDATA_LENGTH];
        private StreamWriter LogWriter, Writer;
        private TextBox ExportFile;
        private Button m_SpherePanelHideBtn, m_CalibrateSphereBtn;

        /// <summary>
        /// The constructor depends on InitializeComponent having created the grids before it adds
        /// their rows.
        /// </summary>
        public DeviceManagement(MeasureConfigurationPanel MeasureConfig)
        {
            m_MeasureConfig = MeasureConfig;
            InitializeComponent();
            // ReadColumn, SetColumnOfParams and ChannelNamesUpdate index rows 0 to 6 with no
            // bounds check, so these seven rows must exist before any of them runs.
            ChannelParametersDGV.Rows.Add(7);     // one row a channel
            m_ChannelNameDGV.Rows.Add(7);
            // Registry.GetValue returns the "" default when the value is missing, but null when
            // the key itself is absent, so the directory can be null.
            m_CT7DSPProgramDirectory = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7UpdateFolder", "");
        }

        public void ConnectionChanged(bool Connected)
        {
            // Disabling the UserControl also disables every child control, so no command can be
            // started while disconnected.
            Enabled = Connected;
            if (Connected) ChannelNamesUpdate();
        }

        // Console passes on the menu codes below 1000 that belong to this panel.
        public void m_ButonClick(int select)
        {
            // Each handler gets null sender and args; codes other than 1 to 4 do nothing.
            switch (select)
            {
                case 1: GetParams_Click(null, null); break;
                case 2: SetParams_Click(null, null); break;
                case 3: m_W_EEPROM_Btn_Click(null, null); break;
                case 4: m_R_EEPROM_Btn_Click(null, null); break;
            }
        }

        private void EnableUpdate(bool Enable)
        {
            Console.GetConsole().EnableUpdate(Enable);
        }

        private void ChannelNamesUpdate()
        {
            // Column 0 of the parameter grid shows the names; the measure configuration panel then
            // refreshes its own copy.
            for (int i = 0; i < 7; i++)
                ChannelParametersDGV.Rows[i].Cells[0].Value = Console.ChannelNames[i];
            m_MeasureConfig.ChannelNamesUpdate();
        }

        private void DeviceManagement_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) ChannelNamesUpdate();
        }

        private void m_CT7Management_VisibleChanged(object sender, EventArgs e)
        {
        }

        // Reads "TAG;v0;..;v6" into a column of the parameter grid and into values.
        private Boolean GetColumnOfDoubleParams(string cmd, int col, double[] values)
        {
            string[] f;
            if (!ReadColumn(cmd, col, out f)) return false;
            // Only f[1] to f[7] are parsed, which ReadColumn's length check guarantees; values
            // must hold at least seven entries, and a non-numeric field makes Convert throw
            // instead of returning false.
            for (int i = 0; i < 7; i++) values[i] = System.Convert.ToDouble(f[i + 1], CultureInfo.InvariantCulture);
            return true;
        }

        private Boolean GetColumnOfInt16Params(string cmd, int col, int[] values)
        {
            string[] f;
            if (!ReadColumn(cmd, col, out f)) return false;
            for (int i = 0; i < 7; i++) values[i] = System.Convert.ToInt16(f[i + 1]);
            return true;
        }

        private Boolean ReadColumn(string cmd, int col, out string[] f)
        {
            // Splitting on '\n' as well keeps the line end off the last value. For example,
            // "RCAL;1;2;3;4;5;6;7\n" gives 9 fields, the last one empty.
            char[] delimite = { ';', '\n' };
            string reply;
            f = null;
            if (!Console.CT7SendReceive(false, cmd + "\n", out reply)) return false;
            f = reply.Split(delimite);
            // The tag must come back first and at least seven values must follow it; otherwise the
            // grid is left untouched.
            if (f[0] != cmd || f.Length < 8) return false;
            // The grid gets the device's text as received, not the parsed number.
            for (int i = 0; i < 7; i++) ChannelParametersDGV.Rows[i].Cells[col].Value = f[i + 1];
            return true;
        }

        // Writes a column of the parameter grid as "CMD;v0;..;v6"; the device answers "CMDOK".
        private Boolean SetColumnOfParams(string cmd, int col)
        {
            string reply;
            string s = cmd;
            // An empty cell adds nothing between its semicolons, so seven rows always give seven
            // fields. Example: "WCAL;1.5;1.5;..;1.5".
            for (int i = 0; i < 7; i++) s += ";" + ChannelParametersDGV.Rows[i].Cells[col].Value;
            return Console.CT7SendReceive(false, s + "\n", out reply) && reply == cmd + "OK\n";
        }

        /// <summary>
        /// Each Get/Set pair shares a grid column: Get fills the column and an m_CT7Params array,
        /// and Set writes back whatever the column holds now.
        /// </summary>
        private Boolean GetCalibParams() { return GetColumnOfDoubleParams("RCAL", 1, m_CT7Params.Rcal); }
        private Boolean SetCalibParams() { return SetColumnOfParams("WCAL", 1); }
        private Boolean GetTcalParams() { return GetColumnOfDoubleParams("RTCA", 2, m_CT7Params.TRcal); }
        private Boolean SetTcalParams() { return SetColumnOfParams("WTCA", 2); }
        private Boolean GetTDcalParams() { return GetColumnOfDoubleParams("RTDC", col_DTcal, m_CT7Params.TDcal); }
        private Boolean SetTDcalParams() { return SetColumnOfParams("WTDC", col_DTcal); }
        private Boolean GetDTcoefParams() { return GetColumnOfDoubleParams("RDTC", col_DTcoef, m_CT7Params.DTCoef); }

        // LED source: wavelength labels, currents and indexes of the seven channels.
        private Boolean SetLEDLambda() { return WriteInts("WLLA", m_CT7Params.LEDlabels); }
        private Boolean SetLEDcurrent() { return WriteInts("WLCU", m_CT7Params.LEDcurrent); }
        private Boolean SetLEDindex() { return WriteInts("WLIX", m_CT7Params.LEDindex); }
        private Boolean GetLEDchannels() { return ReadInts("RLLA", m_CT7Params.LEDlabels); }
        private Boolean GetLEDcurrent() { return ReadInts("RLCU", m_CT7Params.LEDcurrent); }
        private Boolean GetLEDindex() { return ReadInts("RLIX", m_CT7Params.LEDindex); }

        // level > 0 reads the labels, level > 1 also currents and indexes.
        private Boolean getLEDsrc(string cmd, int level)
        {
            // With level 0 or below nothing is sent and the result is true. The && chain stops at
            // the first failed read, so at level 2 a failed label read skips the currents and
            // indexes.
            bool ok = level <= 0 || GetLEDchannels();
            if (level > 1) ok = ok && GetLEDcurrent() && GetLEDindex();
            return ok;
        }

        private void m_GetLEDlistForNewConnection()
        {
            m_LEDsrcParamsFromCT7();
        }

        private Boolean WriteInts(string cmd, int[] values)
        {
            string reply;
            // For example, seven currents of 100 go out as "WLCU;100;100;100;100;100;100;100\n"
            // and need "WLCUOK\n" back.
            return Console.CT7SendReceive(false, cmd + ";" + string.Join(";", values) + "\n", out reply) && reply == cmd + "OK\n";
        }

        private Boolean ReadInts(string cmd, int[] values)
        {
            string reply;
            if (!Console.CT7SendReceive(false, cmd + "\n", out reply)) return false;
            string[] f = reply.Split(';', '\n');
            // The reply must hold the tag plus at least values.Length fields. For seven values,
            // "RLLA;a;b;c;d;e;f;g\n" splits into 9 fields.
            if (f[0] != cmd || f.Length <= values.Length) return false;
            for (int i = 0; i < values.Length; i++) values[i] = System.Convert.ToInt32(f[i + 1]);
            return true;
        }

        private bool PreMeasure()
        {
            // The clock is read first; measuring may go on when m_CT7TimeOK is then true, or else
            // only if the user accepts setting the CT7 clock from the PC and that succeeds.
            mGetCT7TimeBtn_Click(null, null);
            return m_CT7TimeOK || m_ProposeExportPCClock();
        }

        // One measurement with the selected configuration; point numbers the command and the row.
        private bool Measure(int point, bool display)
        {
            string response;
            int index = m_MeasureConfig.MeasureConfigIndex;
            MeasureConfiguration config = (MeasureConfiguration)m_MeasureConfig.MeasureConfigList[index];
            // For point 5, index 3 and a configuration named A, the command starts "SM005;03;A;"
            // and is followed by seven reflection flags, then seven diffusion flags (1 or 0).
            string cmd = "SM" + point.ToString("000") + ";" + index.ToString("00") + ";" + config.Name;
            for (int ch = 0; ch < 7; ch++) cmd += config.Rx[ch] ? ";1" : ";0";
            for (int ch = 0; ch < 7; ch++) cmd += config.Sx[ch] ? ";1" : ";0";
            // Short-circuiting means RASI is sent only after SM succeeded, and response then holds
            // the RASI reply, which is the one recorded.
            if (!Console.CT7SendReceive(false, cmd + ";100\n", out response, 10)
                || !Console.CT7SendReceive(false, "RASI;1;0;0;0;100\n", out response, 10))
            {
                MessageBox.Show(Console.ResMan().GetString("TimeoutMeasure"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            AddReplyToDataGrid(response, point, display ? 1 : 0, config.Name);
            return true;
        }

        // Adds the values of a "TAG;v1;v2…" reply as one row of the results grid.
        private void AddReplyToDataGrid(string reply, int point, int mode, string name)
        {
            // Row layout: column 0 is the local timestamp, column 1 the name, and then the reply
            // fields after the tag. Fields beyond the grid's width are dropped and missing ones
            // leave empty cells. With 5 columns, "RASI;a;b;c;d\n" fills columns 2 to 4 with a, b
            // and c, and d is lost.
            string[] f = reply.TrimEnd('\n').Split(';');
            object[] row = new object[MeasureDGV.ColumnCount];
            row[0] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row[1] = name;
            for (int i = 1; i < f.Length && i + 1 < row.Length; i++) row[i + 1] = f[i];
            MeasureDGV.Rows.Add(row);
        }

        // A row with the calibration values just made: D (dust) or R (reference).
        private void AddCalibrationToDataGrid(bool D)
        {
            // If the read fails, no row is added.
            if (!(D ? GetDcalParams() : GetCalibParams())) return;
            double[] v = D ? m_CT7Params.Dcal : m_CT7Params.Rcal;
            // The tag is put in front so that AddReplyToDataGrid, which skips field 0, keeps every
            // calibration value.
            AddReplyToDataGrid((D ? "RDCA;" : "RCAL;") + string.Join(";", v), 0, 0, D ? "Calibration D" : "Calibration R");
        }

        private void GetTimeDataTemp(out string DateSt, out string TSt)
        {
            string reply;
            // The date is the reply after its four-character tag, and the temperature is the
            // reply's second field. A failed exchange or a wrong tag gives "".
            DateSt = Console.CT7SendReceive(false, "GTIM\n", out reply) && reply.StartsWith("GTIM") ? reply.Substring(4).TrimEnd('\n') : "";
            TSt = Console.CT7SendReceive(false, "TDET\n", out reply) && reply.StartsWith("TDET") ? reply.Split(';', '\n')[1] : "";
        }

        private bool m_ProposeExportPCClock()
        {
            if (MessageBox.Show("The CT7 clock could not be read.\nSet it to the PC clock?", "CT7", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // Storing the result lets a later PreMeasure skip the question once the clock has been
            // set.
            m_CT7TimeOK = SetCT7Time();
            return m_CT7TimeOK;
        }

        // Fits bias + ampl * sin(2 pi k / n + phase) to data[0..n-1]; error is the rms residual.
        private void sinus_analyse(double[] data, out double ampl, out double bias, out double phase, out double error, int n)
        {
            // a and b are the first-harmonic sine and cosine coefficients over one period of n
            // samples, after the mean is taken off. Since a·sin x + b·cos x = ampl·sin(x + phase),
            // ampl is their norm and phase is Atan2(b, a). Worked case, n = 4 and data {1,3,1,-1}:
            // bias 1, a 2, b 0, so ampl 2, phase 0 and error 0. With n = 0 the error is 0/0, which
            // is NaN.
            double a = 0, b = 0;
            bias = 0;
            for (int k = 0; k < n; k++) bias += data[k] / n;
            for (int k = 0; k < n; k++)
            {
                a += 2.0 / n * (data[k] - bias) * Math.Sin(2 * Math.PI * k / n);
                b += 2.0 / n * (data[k] - bias) * Math.Cos(2 * Math.PI * k / n);
            }
            ampl = Math.Sqrt(a * a + b * b);
            phase = Math.Atan2(b, a);
            double[] fit = new double[n];
            sinus_generate(fit, ampl, bias, phase, 0, n);
            error = sinus_compare(data, fit, n);
        }

        private void sinus_generate(double[] data, double ampl, double bias, double phase, double error, int n)
        {
            // The error argument is added as a constant offset; the k < data.Length bound stops at
            // a short array.
            for (int k = 0; k < n && k < data.Length; k++) data[k] = bias + ampl * Math.Sin(2 * Math.PI * k / n + phase) + error;
        }

        private double sinus_compare(double[] a, double[] b, int n)
        {
            double sum = 0;
            for (int k = 0; k < n; k++) sum += (a[k] - b[k]) * (a[k] - b[k]);
            // Root-mean-square difference over the first n samples.
            return Math.Sqrt(sum / n);
        }
    }
}
