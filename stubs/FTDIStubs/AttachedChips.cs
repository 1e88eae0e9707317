// Stand-in for the USB chips' driver: the chips it pretends are attached, held in memory.
//
// FTDI_STUB_DEVICES names a text file listing the attached chips; when it is unset or empty the
// list below (DefaultChips) is used: one chip of each kind FenvaNix handles. One chip per line,
// '#' starts a comment, fields are separated by '|':
//
//     kind | location | memory | description
//
//   kind         a D2XX type as named in FTD2XX_NET.FTDI.FT_DEVICE without its FT_DEVICE_ prefix
//                (BM, AM, 232R, 232H, 2232, 233HP, 232HP, 2232H, 2232HP, 2232HA, 2233HP, 4232H,
//                4233HP, 4232HP, 4232HA, X_SERIES, 4222H_0, 4222H_1_2, 4222H_3, UMFTPD3A,
//                4222_PROG), or FT260 for a chip on the HID route.
//   location     D2XX: the location id (0x.. hex or decimal). A dual chip (2232, 2232H, 2232HP,
//                2232HA, 2233HP, 4222H_0, 4222H_1_2) lists channels A and B, a quad chip (4232H,
//                4233HP, 4232HP, 4232HA) channels A to D, at location, location+1, ...; every
//                channel opens the same chip. FT260: the HID device path (no '|').
//   memory       space-separated areas, each  name=<words>[:<w0>,<w1>,...]  giving the size in
//                16-bit words and optionally the first words in hex; the rest read blank.
//                  ee=      the EEPROM (blank 0xFFFF). A D2XX chip without ee= has no EEPROM.
//                           Addresses wrap at the size, as a real part's address lines do.
//                  i2c=<hex> FT260 only: the EEPROM's I2C address (default 50).
//                  efuse=   FT260 only: the eFUSE area (blank 0x0000, default 128 words).
//                  config=  FT260 only: the chip's factory configuration (blank 0xFFFF, default
//                           128 words).
//                An FT260 without ee= has no external EEPROM (the eFUSE route).
//   description  the USB description; dual/quad chips get " A", " B", ... appended per channel.
//
// Example line:  2232H | 0x21 | ee=128:0056,0403 | FT2232H
//
// The list is read once per process; written words stay until the process ends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace FTDIStubs
{
    internal class AttachedChip
    {
        public string Kind;
        public uint Location;
        public string Path;
        public int Channels = 1;
        public string Description;
        public ushort[] EEPROM;
        public byte I2CAddress = 0x50;
        public ushort[] EFUSE;
        public ushort[] Config;
    }

    internal static class AttachedChips
    {
        const string DefaultChips =
            "BM        | 0x11         | ee=64   | FT232BM\n" +
            "AM        | 0x12         | ee=64   | FT232AM\n" +
            "232R      | 0x13         | ee=64   | FT232R\n" +
            "232H      | 0x14         | ee=256  | FT232H\n" +
            "2232      | 0x15         | ee=64   | FT2232D\n" +
            "233HP     | 0x17         | ee=256  | FT233HP\n" +
            "232HP     | 0x18         | ee=256  | FT232HP\n" +
            "2232H     | 0x19         | ee=128  | FT2232H\n" +
            "2232HP    | 0x1B         | ee=256  | FT2232HP\n" +
            "2232HA    | 0x1D         | ee=128  | FT2232HA\n" +
            "2233HP    | 0x1F         | ee=256  | FT2233HP\n" +
            "4232H     | 0x21         | ee=128  | FT4232H\n" +
            "4233HP    | 0x25         | ee=256  | FT4233HP\n" +
            "4232HP    | 0x29         | ee=256  | FT4232HP\n" +
            "4232HA    | 0x2D         | ee=128  | FT4232HA\n" +
            "X_SERIES  | 0x31         | ee=1024 | FT230X\n" +
            "4222H_0   | 0x32         | ee=128  | FT4222H\n" +
            "4222H_1_2 | 0x34         | ee=128  | FT4222H\n" +
            "4222H_3   | 0x36         | ee=128  | FT4222H\n" +
            "UMFTPD3A  | 0x37         |         | UMFTPD3A\n" +
            "4222_PROG | 0x38         |         | UMFT4222PROG\n" +
            "FT260     | /dev/hidraw0 | i2c=50 ee=128:3245 | FT260\n" +
            "FT260     | /dev/hidraw1 | efuse=128 | FT260\n";

        static List<AttachedChip> chips;

        public static List<AttachedChip> All
        {
            get
            {
                if (chips == null)
                {
                    string file = Environment.GetEnvironmentVariable("FTDI_STUB_DEVICES");
                    chips = Parse(String.IsNullOrEmpty(file) ? DefaultChips : File.ReadAllText(file));
                }
                return chips;
            }
        }

        /// <summary>The D2XX chip with a channel at this location, or null.</summary>
        public static AttachedChip ByLocation(uint location)
        {
            foreach (AttachedChip chip in All)
            {
                if (chip.Path == null && location >= chip.Location && location < chip.Location + chip.Channels)
                    return chip;
            }
            return null;
        }

        /// <summary>The FT260 chips in list order.</summary>
        public static List<AttachedChip> HID
        {
            get { return All.FindAll(c => c.Path != null); }
        }

        static List<AttachedChip> Parse(string text)
        {
            List<AttachedChip> list = new List<AttachedChip>();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw;
                int hash = line.IndexOf('#');
                if (hash >= 0)
                    line = line.Substring(0, hash);
                if (line.Trim() == "")
                    continue;
                string[] f = line.Split('|');
                if (f.Length != 4)
                    throw new FormatException("FTDI_STUB_DEVICES: expected 'kind | location | memory | description' in: " + raw);

                AttachedChip chip = new AttachedChip();
                chip.Kind = f[0].Trim();
                chip.Description = f[3].Trim();
                bool hid = chip.Kind == "FT260";
                if (hid)
                {
                    chip.Path = f[1].Trim();
                    chip.EFUSE = Area("128", 0x0000);
                    chip.Config = Area("128", 0xFFFF);
                }
                else
                {
                    chip.Location = Number(f[1].Trim());
                    if (!Enum.IsDefined(typeof(FTD2XX_NET.FTDI.FT_DEVICE), "FT_DEVICE_" + chip.Kind))
                        throw new FormatException("FTDI_STUB_DEVICES: unknown chip kind '" + chip.Kind + "' in: " + raw);
                    chip.Channels = ChannelCount(chip.Kind);
                }
                foreach (string area in f[2].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = area.IndexOf('=');
                    string name = eq < 0 ? area : area.Substring(0, eq);
                    string value = eq < 0 ? "" : area.Substring(eq + 1);
                    if (name == "ee")
                        chip.EEPROM = Area(value, 0xFFFF);
                    else if (name == "i2c" && hid)
                        chip.I2CAddress = Byte.Parse(value, NumberStyles.HexNumber);
                    else if (name == "efuse" && hid)
                        chip.EFUSE = Area(value, 0x0000);
                    else if (name == "config" && hid)
                        chip.Config = Area(value, 0xFFFF);
                    else
                        throw new FormatException("FTDI_STUB_DEVICES: unknown memory area '" + area + "' in: " + raw);
                }
                list.Add(chip);
            }
            return list;
        }

        static int ChannelCount(string kind)
        {
            switch (kind)
            {
                case "2232": case "2232H": case "2232HP": case "2232HA": case "2233HP":
                case "4222H_0": case "4222H_1_2":
                    return 2;
                case "4232H": case "4233HP": case "4232HP": case "4232HA":
                    return 4;
                default:
                    return 1;
            }
        }

        /// <summary>"size[:w0,w1,...]": size words filled with blank, the listed hex words first.</summary>
        static ushort[] Area(string spec, ushort blank)
        {
            string[] parts = spec.Split(new char[] { ':' }, 2);
            ushort[] words = new ushort[Number(parts[0])];
            for (int i = 0; i < words.Length; i++)
                words[i] = blank;
            if (parts.Length == 2)
            {
                string[] given = parts[1].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < given.Length && i < words.Length; i++)
                    words[i] = UInt16.Parse(given[i].Trim(), NumberStyles.HexNumber);
            }
            return words;
        }

        static uint Number(string s)
        {
            if (s.StartsWith("0x") || s.StartsWith("0X"))
                return UInt32.Parse(s.Substring(2), NumberStyles.HexNumber);
            return UInt32.Parse(s);
        }
    }
}
