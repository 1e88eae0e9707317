// Stand-in for the USB chips' driver (the D2XX wrapper): works on the chips listed in
// AttachedChips.cs (FTDI_STUB_DEVICES) instead of real hardware.
using System;
using FTDIStubs;

namespace FTD2XX_NET
{
    public class FTDI
    {
        /// <summary>
        /// The real wrapper has many failure codes, such as FT_DEVICE_NOT_OPENED; in this stub
        /// every failure is FT_OTHER_ERROR.
        /// </summary>
        public enum FT_STATUS
        {
            FT_OK,
            FT_OTHER_ERROR
        }

        public enum FT_DEVICE
        {
            FT_DEVICE_BM,
            FT_DEVICE_AM,
            FT_DEVICE_232R,
            FT_DEVICE_232H,
            FT_DEVICE_2232,
            FT_DEVICE_233HP,
            FT_DEVICE_232HP,
            FT_DEVICE_2232H,
            FT_DEVICE_2232HP,
            FT_DEVICE_2232HA,
            FT_DEVICE_2233HP,
            FT_DEVICE_4232H,
            FT_DEVICE_4233HP,
            FT_DEVICE_4232HP,
            FT_DEVICE_4232HA,
            FT_DEVICE_X_SERIES,
            FT_DEVICE_UMFTPD3A,
            FT_DEVICE_4222H_0,
            FT_DEVICE_4222H_1_2,
            FT_DEVICE_4222H_3,
            FT_DEVICE_4222_PROG
        }

        /// <summary>One entry per channel of each attached chip.</summary>
        public class FT_DEVICE_INFO_NODE
        {
            /// <summary>
            /// The real node also has Flags, ID, SerialNumber and ftHandle; this stub has and fills
            /// only these three fields.
            /// </summary>
            public FT_DEVICE Type;
            public uint LocId;
            public string Description;
        }

        /// <summary>The chip this handle has open; null when closed.</summary>
        AttachedChip chip;

        public bool IsOpen
        {
            get { return chip != null; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = 0;
            foreach (AttachedChip c in AttachedChips.All)
            {
                if (c.Path == null)
                    devcount += (uint)c.Channels;
            }
            return FT_STATUS.FT_OK;
        }

        /// <summary>Fills the array in list order, as many entries as it holds.</summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            int n = 0;
            foreach (AttachedChip c in AttachedChips.All)
            {
                if (c.Path != null)
                    continue;
                for (int channel = 0; channel < c.Channels && n < devicelist.Length; channel++)
                {
                    FT_DEVICE_INFO_NODE node = new FT_DEVICE_INFO_NODE();
                    node.Type = (FT_DEVICE)Enum.Parse(typeof(FT_DEVICE), "FT_DEVICE_" + c.Kind);
                    node.LocId = c.Location + (uint)channel;
                    node.Description = c.Channels > 1 ? c.Description + " " + (char)('A' + channel) : c.Description;
                    devicelist[n++] = node;
                }
            }
            return FT_STATUS.FT_OK;
        }

        /// <summary>Opening replaces whatever this handle had open; a location nothing is attached at leaves it closed.</summary>
        public FT_STATUS OpenByLocation(uint location)
        {
            chip = AttachedChips.ByLocation(location);
            return chip != null ? FT_STATUS.FT_OK : FT_STATUS.FT_OTHER_ERROR;
        }

        public FT_STATUS Close()
        {
            if (chip == null)
                return FT_STATUS.FT_OTHER_ERROR;
            chip = null;
            return FT_STATUS.FT_OK;
        }

        /// <summary>Word addresses wrap at the EEPROM's size.</summary>
        public FT_STATUS ReadEEPROMLocation(uint Address, ref ushort EEValue)
        {
            if (chip == null || chip.EEPROM == null || chip.EEPROM.Length == 0)
                return FT_STATUS.FT_OTHER_ERROR;
            EEValue = chip.EEPROM[Address % chip.EEPROM.Length];
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS WriteEEPROMLocation(uint Address, ushort EEValue)
        {
            if (chip == null || chip.EEPROM == null || chip.EEPROM.Length == 0)
                return FT_STATUS.FT_OTHER_ERROR;
            chip.EEPROM[Address % chip.EEPROM.Length] = EEValue;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS EraseEEPROM()
        {
            if (chip == null || chip.EEPROM == null || chip.EEPROM.Length == 0)
                return FT_STATUS.FT_OTHER_ERROR;
            for (int i = 0; i < chip.EEPROM.Length; i++)
                chip.EEPROM[i] = 0xFFFF;
            return FT_STATUS.FT_OK;
        }

        /// <summary>Re-enumerating changes nothing in memory; the handle stays open.</summary>
        public FT_STATUS CyclePort()
        {
            return chip != null ? FT_STATUS.FT_OK : FT_STATUS.FT_OTHER_ERROR;
        }

        /// <summary>
        /// This stub ignores request, buf and len, and sends nothing; the real call sends a vendor
        /// request to the device.
        /// </summary>
        public FT_STATUS VendorCmdSet(byte request, byte[] buf, ushort len)
        {
            return chip != null ? FT_STATUS.FT_OK : FT_STATUS.FT_OTHER_ERROR;
        }
    }
}
