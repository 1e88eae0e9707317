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
    const string Link = "/tmp/ttyCT7test";
    readonly Process m_Instrument;
    readonly CT7.Console m_Console;

    public CT7Connection()
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CT7Instrument.exe");
        m_Instrument = Process.Start(new ProcessStartInfo("mono", exe + " " + Link) { UseShellExecute = false, RedirectStandardOutput = true });
        m_Instrument.StandardOutput.ReadLine();
        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ComPortName", Link);
        m_Console = new CT7.Console();
        m_Console.Show();
        for (int i = 0; i < 200 && !CT7.Console.CT7Connected; i++) { Application.DoEvents(); Thread.Sleep(50); }
    }

    public void Dispose()
    {
        m_Console.Close();
        Process.Start("pkill", "-f " + Link).WaitForExit();
    }
}

// CT7's jobs from its Console.
public class CT7Tests : IClassFixture<CT7Connection>
{
    static object Get(object o, string name)
    {
        Type t = o as Type ?? o.GetType();
        return t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).GetValue(o is Type ? null : o);
    }

    static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    [Fact]
    public void Connects_and_reads_the_channel_parameters_into_the_grid()
    {
        Assert.True(CT7.Console.CT7Connected);
        object dm = Get(typeof(CT7.Console), "m_DeviceManagement");
        Call(dm, "GetParams_Click", null, EventArgs.Empty);
        DataGridView grid = (DataGridView)Get(dm, "ChannelParametersDGV");
        Assert.Equal("130", grid.Rows[3].Cells[10].Value);   // RDCA: 100 + 10 a channel
        Assert.Equal("5", grid.Rows[3].Cells[9].Value);
    }

    [Fact]
    public void Parameters_written_and_saved_to_memory_read_back_as_written()
    {
        object dm = Get(typeof(CT7.Console), "m_DeviceManagement");
        Call(dm, "GetParams_Click", null, EventArgs.Empty);
        DataGridView grid = (DataGridView)Get(dm, "ChannelParametersDGV");
        grid.Rows[2].Cells[10].Value = "7.5";
        Call(dm, "SetParams_Click", null, EventArgs.Empty);
        Call(dm, "m_W_EEPROM_Btn_Click", null, EventArgs.Empty);
        grid.Rows[2].Cells[10].Value = "0";
        Call(dm, "m_R_EEPROM_Btn_Click", null, EventArgs.Empty);
        Call(dm, "GetParams_Click", null, EventArgs.Empty);
        Assert.Equal("7.5", grid.Rows[2].Cells[10].Value);
    }

    [Fact]
    public void A_single_measurement_adds_a_row_of_results()
    {
        object dm = Get(typeof(CT7.Console), "m_DeviceManagement");
        DataGridView results = (DataGridView)Get(dm, "MeasureDGV");
        int rows = results.Rows.Count;
        Assert.True((bool)Call(dm, "Measure", 0, false));
        Assert.Equal(rows + 1, results.Rows.Count);
    }
}
