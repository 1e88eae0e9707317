// Stand-in for the USB chips' driver (the FT260 HID wrapper): works on the FT260 chips listed in
// AttachedChips.cs (FTDI_STUB_DEVICES) instead of real hardware.
using FTDIStubs;

namespace FT260_NET
{
    public class FTDI
    {
        public enum FT260PROG_STATUS
        {
            FT260PROG_OK,
            FT260PROG_EEPROM_IO_ERROR,
            FT260PROG_EEPROM_NOT_EXIST,
            FT260PROG_OTHER_ERROR
        }

        public enum FT260PROG_EEPROM_TYPE
        {
            ONE_BYTE_ADDR_EEPROM,
            TWO_BYTE_ADDR_EEPROM
        }

        /// <summary>The chip this handle has open; null when closed.</summary>
        AttachedChip chip;

        public bool IsOpen
        {
            get { return chip != null; }
        }

        public FT260PROG_STATUS GetNumberOfHIDDevices(ref uint devcount)
        {
            devcount = (uint)AttachedChips.HID.Count;
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        public FT260PROG_STATUS GetDevicePath(ref string path, uint index)
        {
            if (index >= AttachedChips.HID.Count)
                return FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
            path = AttachedChips.HID[(int)index].Path;
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        /// <summary>Opening replaces whatever this handle had open; a path nothing is attached at leaves it closed.</summary>
        public FT260PROG_STATUS OpenByDevicePath(string path)
        {
            chip = AttachedChips.HID.Find(c => c.Path == path);
            return chip != null ? FT260PROG_STATUS.FT260PROG_OK : FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
        }

        public FT260PROG_STATUS Close()
        {
            if (chip == null)
                return FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
            chip = null;
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        /// <summary>
        /// Succeeds when an EEPROM answers at this I2C address; either address width is accepted,
        /// the stored words are the same.
        /// </summary>
        public FT260PROG_STATUS EEPROM_Init(byte slaveAddr, FT260PROG_EEPROM_TYPE type)
        {
            if (chip == null)
                return FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
            if (chip.EEPROM == null || chip.EEPROM.Length == 0 || chip.I2CAddress != slaveAddr)
                return FT260PROG_STATUS.FT260PROG_EEPROM_NOT_EXIST;
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        /// <summary>Word addresses wrap at the EEPROM's size.</summary>
        public FT260PROG_STATUS ReadEEPROMLocation(uint Address, ref ushort EEValue)
        {
            FT260PROG_STATUS status = EEPROMStatus();
            if (status == FT260PROG_STATUS.FT260PROG_OK)
                EEValue = chip.EEPROM[Address % chip.EEPROM.Length];
            return status;
        }

        /// <summary>Writes len bytes from byte address Address on, each word low byte first.</summary>
        public FT260PROG_STATUS EEPROM_Write(uint Address, byte[] buf, uint len)
        {
            FT260PROG_STATUS status = EEPROMStatus();
            if (status != FT260PROG_STATUS.FT260PROG_OK)
                return status;
            for (uint i = 0; i < len; i++)
            {
                uint byteAddr = Address + i;
                uint word = (byteAddr / 2) % (uint)chip.EEPROM.Length;
                if (byteAddr % 2 == 0)
                    chip.EEPROM[word] = (ushort)((chip.EEPROM[word] & 0xFF00) | buf[i]);
                else
                    chip.EEPROM[word] = (ushort)((chip.EEPROM[word] & 0x00FF) | (buf[i] << 8));
            }
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        /// <summary>Blanks the first size words.</summary>
        public FT260PROG_STATUS EraseEEPROM(uint size)
        {
            FT260PROG_STATUS status = EEPROMStatus();
            if (status != FT260PROG_STATUS.FT260PROG_OK)
                return status;
            for (uint i = 0; i < size; i++)
                chip.EEPROM[i % chip.EEPROM.Length] = 0xFFFF;
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        /// <summary>The chip's factory configuration, word by word.</summary>
        public FT260PROG_STATUS ReadConfigLocation(uint Address, ref ushort value)
        {
            return ReadArea(chip == null ? null : chip.Config, Address, ref value);
        }

        public FT260PROG_STATUS ReadEFUSELocation(uint Address, ref ushort value)
        {
            return ReadArea(chip == null ? null : chip.EFUSE, Address, ref value);
        }

        FT260PROG_STATUS EEPROMStatus()
        {
            if (chip == null)
                return FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
            if (chip.EEPROM == null || chip.EEPROM.Length == 0)
                return FT260PROG_STATUS.FT260PROG_EEPROM_NOT_EXIST;
            return FT260PROG_STATUS.FT260PROG_OK;
        }

        FT260PROG_STATUS ReadArea(ushort[] area, uint Address, ref ushort value)
        {
            if (area == null || Address >= area.Length)
                return FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
            value = area[Address];
            return FT260PROG_STATUS.FT260PROG_OK;
        }
    }
}
