// Stand-in for the CT7 instrument: serves its serial protocol on a pseudo-terminal (made with socat)
// linked at the path given on the command line, answering from its own state.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace CT7Instrument
{
    static class Program
    {
        const int Channels = 7;
        // Parameters as set by W… commands, their saved copy ("EEPROM"), and the factory values WINI restores.
        static Dictionary<string, string[]> m_Params = new Dictionary<string, string[]>();
        static Dictionary<string, string[]> m_Eeprom = new Dictionary<string, string[]>();
        static Dictionary<string, string> m_Configs = new Dictionary<string, string>();
        static string m_Serial = "CT7-0001";
        static TimeSpan m_ClockOffset = TimeSpan.Zero;
        static bool m_Oled = true;
        static bool m_Analysis = false;
        static int m_Upload = 0;          // 0 none, 1 DSP (PCUP), 2 display (PCOL)
        static DateTime m_Start = DateTime.Now;
        static Random m_Rnd = new Random();
        static Stream m_Port, m_Out;   // one stream a direction: a read-write FileStream on a terminal sends what it read back

        static int Main(string[] args)
        {
            string link = args.Length > 0 ? args[0] : "/tmp/ttyCT7";
            File.Delete(link); File.Delete(link + ".peer");   // links left by a stand-in that was killed
            Process socat = Process.Start(new ProcessStartInfo("socat", "-d -d pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + link + ".peer") { UseShellExecute = false });
            while (!File.Exists(link + ".peer")) Thread.Sleep(50);
            Factory();
            m_Eeprom = Copy(m_Params);
            m_Port = new FileStream(link + ".peer", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            m_Out = new FileStream(link + ".peer", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            System.Console.WriteLine("CT7 stand-in serving " + link);
            StringBuilder line = new StringBuilder();
            while (!socat.HasExited)
            {
                if (m_Upload != 0 && line.Length == 0) { Block(); continue; }
                int b = m_Port.ReadByte();
                if (b < 0) break;
                if (b == '\n') { Answer(line.ToString().TrimEnd('\r')); line.Clear(); }
                else line.Append((char)b);
            }
            return 0;
        }

        static void Factory()
        {
            m_Params["DCA"] = Fill(Channels, i => (100 + 10 * i).ToString());
            m_Params["LDC"] = Fill(Channels, i => (50 + i).ToString());
            m_Params["MIR"] = Fill(Channels, i => (1000 + 100 * i).ToString());
            m_Params["MOD"] = Fill(2 * Channels, i => (i % 2).ToString());
            m_Params["PCS"] = Fill(Channels, i => (i + 1).ToString());
            foreach (string k in new[] { "CAL", "TCA", "TDC", "DTC", "DNO" }) m_Params[k] = Fill(Channels, i => "1." + i);
            foreach (string k in new[] { "GRR", "GRS", "GDR", "GDS", "IRR", "IRS", "IDR", "IDS", "RMC", "DMC", "LCU" }) m_Params[k] = Fill(Channels, i => (2 + i).ToString());
            m_Params["LLA"] = Fill(Channels, i => (400 + 50 * i).ToString());
            m_Params["LIX"] = Fill(Channels, i => i.ToString());
            m_Params["IOP"] = new[] { "0" };
            m_Params["SLM"] = new[] { "0" };
            m_Params["CDT"] = new[] { DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd") };
        }

        static string[] Fill(int n, Func<int, string> f) { string[] a = new string[n]; for (int i = 0; i < n; i++) a[i] = f(i); return a; }

        static Dictionary<string, string[]> Copy(Dictionary<string, string[]> d)
        {
            Dictionary<string, string[]> c = new Dictionary<string, string[]>();
            foreach (KeyValuePair<string, string[]> kv in d) c[kv.Key] = (string[])kv.Value.Clone();
            return c;
        }

        static void Send(string s) { byte[] b = Encoding.ASCII.GetBytes(s); m_Out.Write(b, 0, b.Length); m_Out.Flush(); }

        // A value that drifts with time, as a live reading does.
        static string Live(double basev, double amp, int k)
        {
            double t = (DateTime.Now - m_Start).TotalSeconds;
            return ((int)(basev + amp * Math.Sin(t / 5.0 + k) + m_Rnd.Next(-3, 4))).ToString();
        }

        // RRAW;led;type;start;count: a 12-character head (tag, led, type, packet number in hex), then count
        // samples of the sampled sine, 4 hex digits each (16-bit two's complement).
        static void RawPacket(string[] f)
        {
            int led, type, start, count;
            if (f.Length < 5 || !int.TryParse(f[1], out led) || !int.TryParse(f[2], out type) || !int.TryParse(f[3], out start)
                || !int.TryParse(f[4], out count)) { Send("RRAWKO\n"); return; }
            StringBuilder b = new StringBuilder("RRAW;" + led + ";" + type + ";" + (start / 60).ToString("X2") + ";");
            double amp = (type == 0 ? 300 : 120) + 20 * led + m_Rnd.Next(-5, 6);
            for (int j = start; j < start + count; j++)
                b.Append(((short)(amp * Math.Sin(2 * Math.PI * j / 60.0))).ToString("X4").Substring(0, 4));
            Send(b.Append("\n").ToString());
        }

        static void Answer(string cmd)
        {
            if (cmd.Length < 4) { return; }
            string tag = cmd.Substring(0, 4);
            string[] f = cmd.Split(';');
            DateTime now = DateTime.Now + m_ClockOffset;
            switch (tag)
            {
                case "GCON": Send(m_Oled ? "GCONOK\n" : "GCONDSPOK\n"); return;
                case "SLPO": m_Oled = true; Send("SLPOOK\n"); return;
                case "SLDP": m_Oled = false; Send("SLDP\n"); Thread.Sleep(20); Send("SLDPOK\n"); return;
                case "SLDO": Send("SLDOOK\n"); return;
                case "GSNB": Send("GSNB" + m_Serial + ";\n"); return;
                case "SSNB": m_Serial = cmd.Substring(4).TrimStart(';'); Send("SSNBOK\n"); return;
                case "GCT7": Send("GCT7;1;" + Live(80, 5, 0) + ";0;\n"); return;
                case "WEEP": m_Eeprom = Copy(m_Params); Send("WEEPOK\n"); return;
                case "REEP": m_Params = Copy(m_Eeprom); Send("REEPOK\n"); return;
                case "WINI": Factory(); Send("WINIOK\n"); return;
                case "STIM": DateTime t; if (DateTime.TryParse(cmd.Substring(4), out t)) m_ClockOffset = t - DateTime.Now; Send("STIMOK\n"); return;
                case "GTIM": Send("GTIM" + now.ToString("yyyy-MM-dd HH:mm:ss") + "\n"); return;
                case "G137": Send("G137;" + now.ToString("yyyy-MM-dd HH:mm:ss") + "\n"); return;
                case "STOP": m_Analysis = false; Send("STOPOK\n"); return;
                case "GVER": Send((m_Oled ? "NOOLED" : "DSP") + "0210;\n"); Send("DSP0210\n"); Send("OLED0109\n"); return;
                case "GSVE": Send("GSVE;0210;\n"); return;
                case "REBT": Send("REBTOK\n"); return;
                case "PCUP": m_Upload = 1; Send("NB\n"); return;
                case "PCOL": m_Upload = 2; Send("NB\n"); return;
                case "PCAL": case "PCAD": Calibrate(tag); return;
                case "TDET": case "TLED": case "TLE2": case "TSRC": Send(tag + ";" + Live(250, 20, tag[2]) + ";\n"); return;
                case "VBAT": Send("VBAT;" + Live(3900, 50, 1) + ";\n"); return;
                case "GBST": Send("GBST;" + Live(80, 5, 0) + ";1;" + Live(3900, 50, 1) + ";\n"); return;
                case "GAUX": case "GAUY": Send(tag + ";" + string.Join(";", Fill(8, i => Live(500, 100, i))) + ";\n"); return;
                case "SCHS": case "SLED": case "SILD": Send(tag + "OK\n"); return;
                case "ASIS": m_Analysis = f.Length > 1 && f[1] == "1"; Send("ASISOK\n"); return;
                case "RRAW": RawPacket(f); return;
                // a result: temperature, then a reflection and a dust value a channel, as the results grid's columns run
                case "RASI": Send(tag + ";" + Live(250, 20, 2) + ";" + string.Join(";", Fill(2 * Channels, i => Live(1000 + 100 * i, 300, i))) + ";\n"); return;
                case "RSTS": Send("RSTS;" + (f.Length > 1 ? f[1] : "0") + ";" + (m_Analysis ? "1" : "0") + ";" + Live(250, 20, 2) + ";\n"); return;
            }
            if (cmd.StartsWith("GCMS")) { string n = cmd.Substring(4, 2); string c; if (!m_Configs.TryGetValue(n, out c)) c = "Config" + n + ";" + string.Join(";", Fill(2 * Channels, i => "0")); Send("GCMS" + n + ";" + c + "\n"); return; }
            if (cmd.StartsWith("SCMS")) { string n = cmd.Substring(4, 2); m_Configs[n] = cmd.Substring(7); Send("SCMS" + n + "OK\n"); return; }
            if (cmd.StartsWith("SM")) { m_Analysis = true; Send(cmd.Substring(0, 5) + "OK\n"); return; }
            string key = tag.Substring(1);
            if (tag[0] == 'R' && m_Params.ContainsKey(key)) { Send(tag + ";" + string.Join(";", m_Params[key]) + ";\n"); return; }
            if (tag[0] == 'W') { if (f.Length > 1) { string[] v = new string[f.Length - 1]; Array.Copy(f, 1, v, 0, v.Length); m_Params[key] = v; } Send(tag + "OK\n"); return; }
            Send(tag + "KO\n");
        }

        // Calibration: progress lines the console acknowledges with "\n", then the results.
        static void Calibrate(string tag)
        {
            for (int p = 0; p <= 100; p += 25)
            {
                Send("Progress " + p + "\n");
                int b; while ((b = m_Port.ReadByte()) >= 0 && b != '\n') { }
            }
            Send(tag + ";100;" + string.Join(";", Fill(Channels, i => Live(1000 + 100 * i, 10, i))) + ";\n");
            int c; while ((c = m_Port.ReadByte()) >= 0 && c != '\n') { }
            Send(tag + "OK\n");
        }

        // Firmware block: [0][count][count bytes][sum & 0xFF]; count 0 ends the upload.
        static void Block()
        {
            int hi = m_Port.ReadByte(), n = m_Port.ReadByte();
            if (hi < 0 || n < 0) { m_Upload = 0; return; }
            int sum = 0;
            for (int i = 0; i < n; i++) sum += m_Port.ReadByte();
            int check = m_Port.ReadByte();
            if (n == 0)
            {
                if (m_Upload == 1) Send("PCUPOK\n");
                else { Send("Programming OLED\n"); Thread.Sleep(1000); Send("PCOLOK\n"); }
                m_Upload = 0;
                return;
            }
            Send((sum & 0xFF) == check ? "NB\n" : "KO\n");
        }
    }
}
