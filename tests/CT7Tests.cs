/*
 * Drives the CT7 Console's panels end to end against an instrument process that answers on a
 * pseudo-terminal link. xUnit builds one CT7Connection for all CT7Tests and disposes it after
 * them. It starts the instrument, points the console's registry settings at the link and a fresh
 * folder, opens the console and waits for it to connect. The tests reach the console's private
 * panels, grids and click handlers through the reflection helpers Get and Call, and use Answering
 * to close the modal dialogs that handlers open. All tests share the connection, the instrument's
 * state and the console's static fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// One CT7 Console for the tests below, connected over the pseudo-terminal of the CT7Instrument stand-in.
public class CT7Connection : IDisposable
{
    /// <summary>
    /// Path of the pseudo-terminal link passed to the instrument process; Dispose also uses it to
    /// find that process with pkill -f.
    /// </summary>
    const string Link = "/tmp/ttyCT7test";
    /// <summary>
    /// Working folder that the registry points results, the result file and updates at; tests write
    /// their pages and files into it.
    /// </summary>
    public const string Folder = "/tmp/ct7test";
    readonly Process m_Instrument;
    readonly CT7.Console m_Console;

    public CT7Connection()
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CT7Instrument.exe");
        // The instrument runs under mono with the link path as its only argument; its output is
        // redirected so the constructor can wait on it.
        m_Instrument = Process.Start(new ProcessStartInfo("mono", exe + " " + Link) { UseShellExecute = false, RedirectStandardOutput = true });
        // Blocks until the instrument writes its first output line, so the console is only created
        // once the instrument has produced output.
        m_Instrument.StandardOutput.ReadLine();
        // All registry values are set before the Console is constructed, so settings it reads at
        // start-up already name the link and the folder.
        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ComPortName", Link);
        // Deleting and recreating the folder gives each run an empty folder, so files such as
        // Measure.Meas come only from the tests.
        if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        Directory.CreateDirectory(Folder);
        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultFile", Folder + "/Measure.Meas");
        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultsFolder", Folder);
        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7UpdateFolder", Folder);
        m_Console = new CT7.Console();
        m_Console.Show();
        AwaitConnection();
    }

    // Lets the console's connection timer run until it has connected, for at most 10 s.
    public static void AwaitConnection()
    {
        // Each pass pumps the message queue once and sleeps 50 ms, so 200 passes give the 10 s
        // bound. The loop ends early once the static CT7Connected is true, and it does not fail on
        // timeout, leaving that to the tests' asserts.
        for (int i = 0; i < 200 && !CT7.Console.CT7Connected; i++) { Application.DoEvents(); Thread.Sleep(50); }
    }

    public void Dispose()
    {
        m_Console.Close();
        // pkill -f matches the whole command line, so it ends the instrument process started with
        // the link path; the call waits for pkill itself to exit.
        Process.Start("pkill", "-f " + Link).WaitForExit();
    }
}

// CT7's jobs from its Console.
public class CT7Tests : IClassFixture<CT7Connection>
{
    /// <summary>
    /// The device-management panel, held in a static field of Console and read by reflection.
    /// </summary>
    static object DeviceManagement { get { return Get(typeof(CT7.Console), "m_DeviceManagement"); } }

    static object Get(object o, string name)
    {
        // A Type argument means a static field of that type; any other object means a field of its
        // runtime type.
        Type t = o as Type ?? o.GetType();
        // Finds public or non-public fields, static or instance, declared on that type; for a
        // static field GetValue gets null as target. An unknown name makes GetField return null
        // and this line throw.
        return t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).GetValue(o is Type ? null : o);
    }

    static object Call(object o, string name, params object[] args)
    {
        // Only non-public instance methods are searched, and handlers get the test's sender and
        // EventArgs as arguments. A name with several overloads would make GetMethod throw.
        return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    // Runs a step that opens modal dialogs and answers each with its default button (OK, Open), after handing it to seen.
    static void Answering(Action step, Action<Form> seen = null)
    {
        // A Windows Forms timer ticks on the UI thread, and its ticks still arrive while step
        // blocks inside a modal dialog's own message loop. That is how the dialog gets answered.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 };
        t.Tick += (s, e) =>
        {
            // Each tick handles at most one modal form: seen gets it first, then its AcceptButton
            // is clicked, or without one DialogResult OK closes it. The return stops the loop over
            // OpenForms, so dialogs in a row are answered one per 300 ms tick.
            foreach (Form f in Application.OpenForms)
                if (f.Modal) { if (seen != null) seen(f); if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.DialogResult = DialogResult.OK; return; }
        };
        t.Start();
        // The timer is disposed even when step throws, so no later tick answers another test's
        // dialog.
        try { step(); } finally { t.Dispose(); }
    }

    static void Pump(int ms)
    {
        // Runs ms / 20 passes of DoEvents and a 20 ms sleep, so Pump(3000) makes 150 passes and
        // lasts at least 3 s.
        for (int i = 0; i < ms / 20; i++) { Application.DoEvents(); Thread.Sleep(20); }
    }

    [Fact]
    public void Connects_and_reads_the_channel_parameters_into_the_grid()
    {
        Assert.True(CT7.Console.CT7Connected);
        object dm = DeviceManagement;
        Call(dm, "GetParams_Click", null, EventArgs.Empty);
        DataGridView grid = (DataGridView)Get(dm, "ChannelParametersDGV");
        // With 10 a channel, row 3 gives 100 + 3 × 10 = 130.
        Assert.Equal("130", grid.Rows[3].Cells[10].Value);   // RDCA: 100 + 10 a channel
        Assert.Equal("5", grid.Rows[3].Cells[9].Value);
    }

    [Fact]
    public void Check_for_updates_shows_the_callers_address_then_the_versions_on_the_download_page()
    {
        string page = CT7Connection.Folder + "/ct7-download.html";
        File.WriteAllText(page, "<table>\n<tr><td>CT7 Console software version:02.01 (2025)</td></tr>\n<tr><td>CT7 DSP software version:02.10 (2024)</td></tr>\n"
            + "<tr><td>CT7 OLED software version:01.09 (2023)</td></tr>\n<tr><td>CT7 User Manual revision:Rev. C</td></tr>\n</table>\n");
        // Binding port 0 lets the system pick a free port, which is read and then released for the
        // web process to take.
        var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        free.Start();
        int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        // The web process gets the port and the page path; its output is redirected so the test
        // can wait for its first line before any request.
        Process web = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CT7Web.exe") + " " + port + " " + page)
            { UseShellExecute = false, RedirectStandardOutput = true });
        var shown = new System.Collections.Generic.List<string>();
        try
        {
            web.StandardOutput.ReadLine();
            // Mono's WebRequest takes its proxy from http_proxy when it is first used in the process.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // three checks in a row: each closes its responses, or the third waits for a free connection;
            // Mono's MessageBoxForm keeps the text it shows in msgbox_text
            Answering(() => { for (int i = 0; i < 3; i++) Call(Get(typeof(CT7.Console), "m_Console"), "m_testBtn_Click", null, EventArgs.Empty); },
                f => shown.Add((string)Get(f, "msgbox_text")));
        }
        finally { Environment.SetEnvironmentVariable("http_proxy", null); if (!web.HasExited) web.Kill(); web.WaitForExit(); web.Dispose(); }
        // Each check shows two message boxes, so three checks give 6 texts.
        Assert.Equal(3 * 2, shown.Count);
        // GetRange(4, 2) takes the two boxes of the third check, which shows that the third check
        // still completes after the first two.
        Assert.Equal(new[] { "127.0.0.1", "s_Console:02.01 (2025)\ns_DSP:02.10 (2024)\ns_OLED:01.09 (2023)\ns_Manual:Rev. C" }, shown.GetRange(4, 2));
    }

    [Fact]
    public void Parameters_written_and_saved_to_memory_read_back_as_written()
    {
        object dm = DeviceManagement;
        Call(dm, "GetParams_Click", null, EventArgs.Empty);
        DataGridView grid = (DataGridView)Get(dm, "ChannelParametersDGV");
        // Row 2, column 10 is edited in the grid, then sent by SetParams_Click and saved by
        // m_W_EEPROM_Btn_Click.
        grid.Rows[2].Cells[10].Value = "7.5";
        Call(dm, "SetParams_Click", null, EventArgs.Empty);
        Call(dm, "m_W_EEPROM_Btn_Click", null, EventArgs.Empty);
        // Zeroing the cell before reading proves the final 7.5 comes back from the instrument, not
        // from the grid.
        grid.Rows[2].Cells[10].Value = "0";
        Call(dm, "m_R_EEPROM_Btn_Click", null, EventArgs.Empty);
        Call(dm, "GetParams_Click", null, EventArgs.Empty);
        Assert.Equal("7.5", grid.Rows[2].Cells[10].Value);

        // on a PC with comma decimals a typed comma is written as the same dot-decimal value
        System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // de-DE uses a comma as decimal separator; the finally block restores the thread's culture
        // so later tests on this thread parse as before.
        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            grid.Rows[2].Cells[10].Value = "2,5";
            Call(dm, "SetParams_Click", null, EventArgs.Empty);
            Call(dm, "GetParams_Click", null, EventArgs.Empty);
            Assert.Equal("2.5", grid.Rows[2].Cells[10].Value);
        }
        finally { Thread.CurrentThread.CurrentCulture = culture; }
    }

    [Fact]
    public void A_single_measurement_adds_a_row_of_results()
    {
        object dm = DeviceManagement;
        DataGridView results = (DataGridView)Get(dm, "MeasureDGV");
        int rows = results.Rows.Count;
        // Measure is called with 0 and false and must report success; the grid then has exactly
        // one more row.
        Assert.True((bool)Call(dm, "Measure", 0, false));
        Assert.Equal(rows + 1, results.Rows.Count);
    }

    [Fact]
    public void A_continuous_measurement_adds_a_row_each_period_until_stopped()
    {
        object dm = DeviceManagement;
        DataGridView results = (DataGridView)Get(dm, "MeasureDGV");
        ((ComboBox)Get(dm, "m_PeriodSelect")).SelectedIndex = 11;   // 0.5 s
        int rows = results.Rows.Count;
        // The same handler starts the continuous run and, on its second call, stops it.
        Call(dm, "m_ContinousMeasure_Click", null, EventArgs.Empty);
        // 3 s at a 0.5 s period gives about 6 periods; the assert below asks only for 2 rows, so
        // slow ticks do not fail it.
        Pump(3000);
        Call(dm, "m_ContinousMeasure_Click", null, EventArgs.Empty);
        int stopped = results.Rows.Count;
        Assert.True(stopped >= rows + 2, "rows " + rows + " -> " + stopped);
        // 1.5 s, three more periods, must add no row once the run is stopped.
        Pump(1500);
        Assert.Equal(stopped, results.Rows.Count);
    }

    [Fact]
    public void The_clock_set_on_the_instrument_is_read_back()
    {
        object dm = DeviceManagement;
        // Reading the clock first fills every time field from the instrument, so only year and
        // month differ when it is set.
        Call(dm, "mGetCT7TimeBtn_Click", null, EventArgs.Empty);
        ((NumericUpDown)Get(dm, "m_TimeYearNum")).Value = 2030;
        ((NumericUpDown)Get(dm, "m_TimeMonthNum")).Value = 5;
        Call(dm, "m_SetTime_Click", null, EventArgs.Empty);
        ((NumericUpDown)Get(dm, "m_TimeYearNum")).Value = 2026;
        // The year was set to 2026 in the form, so reading 2030 back shows the value came from the
        // instrument.
        Call(dm, "mGetCT7TimeBtn_Click", null, EventArgs.Empty);
        Assert.Equal(2030m, ((NumericUpDown)Get(dm, "m_TimeYearNum")).Value);
        Assert.Equal(5m, ((NumericUpDown)Get(dm, "m_TimeMonthNum")).Value);
    }

    [Fact]
    public void The_status_window_shows_what_the_instrument_reports()
    {
        // The status window is its own form, created and shown here and disposed by the using
        // block.
        using (CT7.CT7Status status = new CT7.CT7Status())
        {
            status.Show();
            string text = ((TextBox)Get(status, "m_StatusBox")).Text;
            Assert.Contains("VBAT: VBAT;", text);
            Assert.DoesNotContain(": -", text);
        }
    }

    [Fact]
    public void Measures_saved_to_a_new_measure_file_are_shown_again_when_it_is_opened()
    {
        // The data panel is another static field of Console.
        object data = Get(typeof(CT7.Console), "m_DataManagement");
        DataGridView grid = (DataGridView)Get(data, "m_DataDGV");
        // Clearing leaves one known row, so the first row after reopening must be the one saved.
        grid.Rows.Clear();
        int r = grid.Rows.Add();
        grid.Rows[r].Cells["DateTime"].Value = "2026-12-24 10:20:30";
        grid.Rows[r].Cells["R2"].Value = "41.5";
        // Saving opens dialogs that are answered with their default buttons; the file must land at
        // the CT7ResultFile path set by the fixture.
        Answering(() => Call(data, "m_SaveBtn_Click", null, EventArgs.Empty));
        Assert.True(File.Exists(CT7Connection.Folder + "/Measure.Meas"));
        // The grid is cleared again so the asserted cells can only come from the opened file.
        grid.Rows.Clear();
        Answering(() => Call(data, "m_OpenBtn_Click", null, EventArgs.Empty));
        Assert.Equal("2026-12-24 10:20:30", grid.Rows[0].Cells["DateTime"].Value);
        Assert.Equal("41.5", grid.Rows[0].Cells["R2"].Value);
    }

    [Fact]
    public void A_reference_calibration_lists_each_step_and_marks_itself_done()
    {
        using (CT7.Calibration calibration = new CT7.Calibration())
        {
            calibration.Show();
            Answering(() => Call(calibration, "m_StartCalibration_Click", null, EventArgs.Empty));
            // m_CalibrationRDone is a static of Console, so it stays set for later tests.
            Assert.True(CT7.Console.m_CalibrationRDone);
            Assert.True(((DataGridView)Get(calibration, "m_CalibDGV")).Rows.Count > 1);
        }
    }

    [Fact]
    public void A_day_picked_in_the_date_selector_leaves_only_its_measures_visible()
    {
        object data = Get(typeof(CT7.Console), "m_DataManagement");
        DataGridView grid = (DataGridView)Get(data, "m_DataDGV");
        grid.Rows.Clear();
        // Rows.Add with a single value fills only the first column, here the timestamp.
        grid.Rows.Add("2026-12-20 08:00:00");
        grid.Rows.Add("2026-12-22 09:00:00");
        Call(Get(typeof(CT7.Console), "m_Console"), "m_DataManagementBtn_Click", null, EventArgs.Empty);
        Call(data, "m_DateBtn_Click", null, EventArgs.Empty);
        CT7.DateSelector selector = (CT7.DateSelector)Get(data, "m_DateSelector");
        // The selector starts on the later of the two days.
        Assert.Equal(new DateTime(2026, 12, 22), selector.SelectedDate);
        selector.SelectedDate = new DateTime(2026, 12, 20);
        // Accepting leaves visible only the rows of the selected day.
        Call(selector, "m_AcceptBtn_Click", null, EventArgs.Empty);
        Assert.True(grid.Rows[0].Visible);
        Assert.False(grid.Rows[1].Visible);
    }

    [Fact]
    public void The_raw_data_of_all_LEDs_is_drawn_in_graph_windows()
    {
        object dm = DeviceManagement;
        Answering(() => Call(dm, "m_RAWallLEDcharts_Click", null, EventArgs.Empty));
        int graphs = 0;
        // Only visible GraphPop forms are counted.
        foreach (Form f in Application.OpenForms)
            if (f is CT7.GraphPop && f.Visible) graphs++;
        Assert.True(graphs > 0);
    }

    [Fact]
    public void A_raw_readout_reaches_the_last_packet_of_the_buffer()
    {
        object dm = DeviceManagement;
        // to the end of the 4800 samples from a start on a packet boundary: the last packet is 4740..4799
        ((NumericUpDown)Get(dm, "m_StartNumbX")).Value = 4140;
        ((NumericUpDown)Get(dm, "m_StopNumbX")).Value = 660;
        ((ComboBox)Get(dm, "m_LEDCmbX")).SelectedIndex = 2;
        ((ComboBox)Get(dm, "m_TypeCmbX")).SelectedIndex = 0;
        // 4140 + 660 = 4800 ends the read at the buffer's end; 4140 = 69 × 60 and 660 = 11 × 60,
        // so it covers 11 whole packets, the last being 4740..4799.
        Answering(() => Call(dm, "m_ReadRAW_Btn_Click", null, EventArgs.Empty));
        // the instrument's raw samples are a sine of 60 samples: sample 4755 is its top
        Assert.True(((short[,])Get(dm, "RRawData"))[2, 4755] > 0);
        // 4755 is 15 samples into a 60-sample period, a quarter of it, where the sine peaks; both
        // arrays must hold data there for LED index 2.
        Assert.True(((short[,])Get(dm, "SRawData"))[2, 4755] > 0);
    }

    [Fact]
    public void A_firmware_file_is_uploaded_block_by_block_to_its_end()
    {
        // A 1000-byte image of zeros in the update folder the fixture set up.
        File.WriteAllBytes(CT7Connection.Folder + "/CT7_DSP.BIN", new byte[1000]);
        object dm = DeviceManagement;
        Answering(() => Call(dm, "m_UpdateCT7Soft_Click", null, EventArgs.Empty));
        ProgressBar progress = (ProgressBar)Get(dm, "m_ProgressBar");
        // Maximum equals the file length, and Value reaching it shows every block was sent.
        Assert.Equal(1000, progress.Maximum);
        Assert.Equal(1000, progress.Value);
        // the instrument restarts after an update, and the console opens its port again
        Answering(CT7Connection.AwaitConnection);
        Assert.True(CT7.Console.CT7Connected);
    }

    [Fact]
    public void A_measure_configuration_sent_to_the_instrument_is_read_back_with_its_last_flag()
    {
        object panel = Get(typeof(CT7.Console), "m_MeasurementConfiguration");
        DataGridView grid = (DataGridView)Get(panel, "m_MeasureCfgDGV");
        // Going by the asserts, the upload handler fills the grid from the instrument and the
        // download handler sends the grid to it.
        Call(panel, "m_CT7UploadBtn_Click", null, EventArgs.Empty);
        grid.Rows[5].Cells["NameCfg"].Value = "Sheet";
        grid.Rows[5].Cells["WVL7D"].Value = true;
        Call(panel, "m_CT7DownloadBtn_Click", null, EventArgs.Empty);
        // Clearing the row in the grid first means the asserted values can only come from the
        // instrument.
        grid.Rows[5].Cells["NameCfg"].Value = "";
        grid.Rows[5].Cells["WVL7D"].Value = false;
        Call(panel, "m_CT7UploadBtn_Click", null, EventArgs.Empty);
        Assert.Equal("Sheet", grid.Rows[5].Cells["NameCfg"].Value);
        Assert.Equal(true, grid.Rows[5].Cells["WVL7D"].Value);
    }

    [Fact]
    public void Device_management_fills_its_panel_and_keeps_its_splitter_when_it_repaints()
    {
        Call(Get(typeof(CT7.Console), "m_Console"), "m_DeviceManagementBtn_Click", null, EventArgs.Empty);
        UserControl dm = (UserControl)DeviceManagement;
        SplitContainer split = (SplitContainer)Get(dm, "splitContainer1");
        // Pumping lets pending layout and paint messages run before the splitter is read.
        Pump(200);
        int distance = split.SplitterDistance;
        // Refresh repaints at once, and the splitter distance must survive it.
        dm.Refresh();
        Pump(200);
        // The split container must fill the panel's client area.
        Assert.Equal(dm.ClientSize, split.Size);
        Assert.Equal(distance, split.SplitterDistance);
        Assert.True(distance > 100 && split.Panel2.Height > 300, "splitter at " + distance);
        Assert.True(split.Panel2.AutoScroll);
    }
}
