/*
 * The chip classes ScanDevice builds. Each is an FTDevice; FT_Serial_Chip gives them one memory
 * layout: word 0 device control, 1 VID, 2 PID, 3 USB version, 4 USB config, 6 the EEPROM type that
 * getEEPROMSize reads first, 7 to 9 the pointers of
 * the manufacturer, product and serial strings, the strings from word 0x0A, and the checksum in
 * ChecksumLocation. Chips with power delivery keep its settings from word 128 on.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FTD2XX_NET;

namespace FenvaNix
{
    /// <summary>
    /// Serial chip base: ParseEEPROM turns a word image into the descriptor fields of FTDevice, and
    /// DataEEPROM builds the image back from them.
    /// </summary>
    public class FT_Serial_Chip : FTDevice
    {
        /// <summary>
        /// Parameterless constructors let XmlSerializer create the [XmlRoot] chip classes.
        /// </summary>
        public FT_Serial_Chip() { }

        /// <summary>
        /// The type is set first, and XML_Parse is null because this layout has no extra XML
        /// section to parse.
        /// </summary>
        public FT_Serial_Chip(FTD2XX_NET.FTDI d2xx, uint locID, string type)
        {
            Chip_Details.Type = type;
            XML_Parse = null;
            NewFTDevice(d2xx, locID, 6);
        }

        /// <summary>
        /// For the FT260 path the base constructor takes the handle and path, and the type is set
        /// before getEEPROMSize runs.
        /// </summary>
        public FT_Serial_Chip(FT260_NET.FTDI ft260, uint locID, string path, string type)
            : base(ft260, locID, path)
        {
            Chip_Details.Type = type;
            getEEPROMSize(ft260, 0);
        }

        public override bool ParseEEPROM(ushort[] dataRead)
        {
            // An image is treated as blank when it has fewer than 10 words, or when VID and PID
            // are both 0xFFFF or both 0. A freshly erased part, which reads 0xFFFF everywhere,
            // sets EEPROMBlank and returns false.
            if (dataRead == null || dataRead.Length < 0x0A || (dataRead[1] == 0xFFFF && dataRead[2] == 0xFFFF) || (dataRead[1] == 0 && dataRead[2] == 0))
            {
                EEPROMBlank = true;
                return false;
            }
            EEPROMBlank = false;
            GetDeviceControl(dataRead[0]);
            USB_Device_Descriptor.idVendor = dataRead[1].ToString("X4");
            USB_Device_Descriptor.idProduct = dataRead[2].ToString("X4");
            // Only exactly 0x0110 reads as USB 1.1; any other word becomes "USB 2.0", which
            // DataEEPROM writes back as 0x0200.
            USB_Device_Descriptor.bcdUSB = dataRead[3] == 0x0110 ? "USB 1.1" : "USB 2.0";
            GetUSBConfig(dataRead[4]);
            // The same end variable is handed by reference to all three string reads.
            int end = 0;
            USB_String_Descriptors.Manufacturer = GetStringDescriptor(GetStringPointer(dataRead[7]), dataRead, ref end);
            USB_String_Descriptors.Product_Description = GetStringDescriptor(GetStringPointer(dataRead[8]), dataRead, ref end);
            USB_String_Descriptors.SerialNumber = GetStringDescriptor(GetStringPointer(dataRead[9]), dataRead, ref end);
            // The prefix is taken after SerialNumber has been set.
            USB_String_Descriptors.SerialNumberPrefix = GetSerialNumberPrefix();
            return true;
        }

        public override ushort[] DataEEPROM(bool check)
        {
            // Starting from the last image read keeps words this method does not set, such as word
            // 5. A longer DeviceData is cut to EEPROMSize, and a shorter one leaves zeros.
            ushort[] data = new ushort[EEPROMSize];
            if (DeviceData != null)
                Array.Copy(DeviceData, data, Math.Min(DeviceData.Length, data.Length));
            // This clearing comes before the fields are written, so everything set below survives
            // it.
            ClearUserDataArea(0, 0x80 < data.Length ? 0x80 : data.Length, ref data);
            SetDeviceControl(ref data[0]);
            data[1] = Convert.ToUInt16(USB_Device_Descriptor.idVendor, 16);
            data[2] = Convert.ToUInt16(USB_Device_Descriptor.idProduct, 16);
            data[3] = (ushort)(USB_Device_Descriptor.bcdUSB == "USB 1.1" ? 0x0110 : 0x0200);
            SetUSBConfig(ref data[4]);
            data[6] = (ushort)EEPROMType;
            // The strings are packed one after another from word 0x0A; addr moves on by reference,
            // and words 7 to 9 get their pointers.
            int addr = 0x0A;
            SetStringDescriptor(USB_String_Descriptors.Manufacturer, ref data, ref addr, 7, false);
            SetStringDescriptor(USB_String_Descriptors.Product_Description, ref data, ref addr, 8, false);
            SetStringDescriptor(USB_String_Descriptors.SerialNumber, ref data, ref addr, 9, false);
            // The checksum is computed last because any later change would break it;
            // FT260.DataEEPROM recomputes it after changing word 0.
            CalculateChecksum(data);
            return data;
        }

        public override byte ProgramDevice(FTD2XX_NET.FTDI d2xx)
        {
            ushort[] data = DataEEPROM(true);
            // DeviceData and EEPROMBlank change only after a successful write, so a failure leaves
            // the cached image as last read.
            if (!ProgramEEPROM(d2xx, data, EEPROMSize))
                return FenvaNix.FTDevice.PROGRAMMING_FAILED;
            DeviceData = data;
            EEPROMBlank = false;
            return FenvaNix.FTDevice.SUCCESS;
        }

        public override byte ProgramDevice(FT260_NET.FTDI ft260)
        {
            ushort[] data = DataEEPROM(true);
            if (!ProgramEEPROM(ft260, data, EEPROMSize))
                return FenvaNix.FTDevice.PROGRAMMING_FAILED;
            DeviceData = data;
            EEPROMBlank = false;
            return FenvaNix.FTDevice.SUCCESS;
        }
    }

    /// <summary>
    /// The HP chips: the common layout in words 0 to 127, the power delivery settings from 128.
    /// </summary>
    public class FT_PD_Chip : FT_Serial_Chip
    {
        public FT_Power_Delivery_1chan Power_Delivery { get; set; }
        /// <summary>
        /// Chooses both the FT_Power_Delivery_1chan variant and, through f.FT_PD, the form page it
        /// uses.
        /// </summary>
        bool pdType;

        /// <summary>
        /// Power_Delivery stays null here unless the serializer fills the public property.
        /// </summary>
        public FT_PD_Chip() { }

        /// <summary>
        /// Template constructor: power delivery starts from its defaults, and ParsePD is hooked in
        /// for XML input.
        /// </summary>
        public FT_PD_Chip(bool pdType)
        {
            this.pdType = pdType;
            Power_Delivery = new FT_Power_Delivery_1chan(pdType);
            Power_Delivery.Default();
            XML_Parse = ParsePD;
        }

        public FT_PD_Chip(FTD2XX_NET.FTDI d2xx, uint locID, string type, bool pdType)
            : base(d2xx, locID, type)
        {
            this.pdType = pdType;
            Power_Delivery = new FT_Power_Delivery_1chan(pdType);
            Power_Delivery.Default();
            XML_Parse = ParsePD;
            // The checksum sits at word 0x7F, the last word of the common area.
            ChecksumLocation = 0x7F;
        }

        void ParsePD(XmlNode xmldoc, ref TreeNode tn, FTDIreprogrammer f)
        {
            // Matches the XML_Parse hook and hands the PD part of the XML to Power_Delivery.
            Power_Delivery.ParseXML(xmldoc, ref tn, f.FT_PD(pdType));
        }

        public override bool ParseEEPROM(ushort[] dataRead)
        {
            // Power delivery is parsed only from images of at least 256 words whose word 128 is
            // not erased. The common fields are parsed either way, and only their result is
            // returned.
            if (dataRead != null && dataRead.Length >= 256 && dataRead[128] != 0xFFFF)
                Power_Delivery.ParseEEPROM(dataRead);
            return base.ParseEEPROM(dataRead);
        }

        public override ushort[] DataEEPROM(bool check)
        {
            ushort[] data = base.DataEEPROM(check);
            // Images under 256 words get no power delivery section.
            if (data.Length >= 256)
                Power_Delivery.DataEEPROM(data);
            return data;
        }

        public override bool ApplyTemplate(Object ft)
        {
            FT_PD_Chip pd = ft as FT_PD_Chip;
            // With &&, the power delivery template is applied only after the common part
            // succeeded.
            return base.ApplyTemplate(ft) && Power_Delivery.ApplyTemplate(pd.Power_Delivery);
        }

        public override void LoadDevice(FTDIreprogrammer form)
        {
            base.LoadDevice(form);
            // The common fields load first, then the power delivery page picked by pdType.
            Power_Delivery.LoadCommon(form.FT_PD(pdType));
        }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT232A : FT_Serial_Chip
    {
        /// <summary>
        /// Serializer-created instances get their type here, while the d2xx constructor passes it
        /// through the base instead.
        /// </summary>
        public FT232A() { Chip_Details.Type = "FT232/245AM"; }
        public FT232A(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT232/245AM") { }
        public override string DefaultPID() { return "6001"; }
        public override string DefaultDescription() { return "USB <-> Serial"; }
        /// <summary>
        /// FT232A, FT4222H and FT260eFUSE are the classes here that report not erasable.
        /// </summary>
        public override bool isErasable() { return false; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT232B : FT_Serial_Chip
    {
        public FT232B() { Chip_Details.Type = "FT232B"; }
        public FT232B(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT232B") { }
        public override string DefaultPID() { return "6001"; }
        public override string DefaultDescription() { return "USB <-> Serial"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT232R : FT_Serial_Chip
    {
        public FT232R() { Chip_Details.Type = "FT232R"; }
        public FT232R(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT232R") { }
        public override string DefaultPID() { return "6001"; }
        public override string DefaultDescription() { return "FT232R USB UART"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT245R : FT_Serial_Chip
    {
        public FT245R() { Chip_Details.Type = "FT245R"; }
        public FT245R(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT245R") { }
        public override string DefaultPID() { return "6001"; }
        public override string DefaultDescription() { return "FT245R USB FIFO"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT232H : FT_Serial_Chip
    {
        public FT232H() { Chip_Details.Type = "FT232H"; }
        public FT232H(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT232H") { }
        public override string DefaultPID() { return "6014"; }
        public override string DefaultDescription() { return "Single RS232-HS"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT2232D : FT_Serial_Chip
    {
        public FT2232D() { Chip_Details.Type = "FT2232D"; }
        public FT2232D(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT2232D") { }
        public override string DefaultPID() { return "6010"; }
        public override string DefaultDescription() { return "Dual RS232"; }
        /// <summary>
        /// The dual and quad variants report isMulti as true.
        /// </summary>
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT2232H : FT_Serial_Chip
    {
        public FT2232H() { Chip_Details.Type = "FT2232H"; }
        public FT2232H(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT2232H") { }
        public override string DefaultPID() { return "6010"; }
        public override string DefaultDescription() { return "Dual RS232-HS"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT2232HA : FT_Serial_Chip
    {
        public FT2232HA() { Chip_Details.Type = "FT2232HA"; }
        public FT2232HA(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT2232HA") { }
        public override string DefaultPID() { return "6048"; }
        public override string DefaultDescription() { return "Dual RS232-HS"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT4232H : FT_Serial_Chip
    {
        public FT4232H() { Chip_Details.Type = "FT4232H"; }
        public FT4232H(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT4232H") { }
        public override string DefaultPID() { return "6011"; }
        public override string DefaultDescription() { return "Quad RS232-HS"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT4232HA : FT_Serial_Chip
    {
        public FT4232HA() { Chip_Details.Type = "FT4232HA"; }
        public FT4232HA(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT4232HA") { }
        public override string DefaultPID() { return "6048"; }
        public override string DefaultDescription() { return "Quad RS232-HS"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT232X : FT_Serial_Chip
    {
        public FT232X() { Chip_Details.Type = "FT232X"; }
        public FT232X(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT232X") { }
        public override string DefaultPID() { return "6015"; }
        public override string DefaultDescription() { return "FT230X Basic UART"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT232HP : FT_PD_Chip
    {
        /// <summary>
        /// Each HP class picks its power delivery flavour: the 233HP parts use isFTx233HP, and the
        /// 232HP, 2232HP and 4232HP parts use isFTx232HP.
        /// </summary>
        public FT232HP() : base(FT_Power_Delivery_1chan.isFTx232HP) { Chip_Details.Type = "FT232HP"; }
        public FT232HP(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT232HP", FT_Power_Delivery_1chan.isFTx232HP) { }
        public override string DefaultPID() { return "6014"; }
        public override string DefaultDescription() { return "Single RS232-HP"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT233HP : FT_PD_Chip
    {
        public FT233HP() : base(FT_Power_Delivery_1chan.isFTx233HP) { Chip_Details.Type = "FT233HP"; }
        public FT233HP(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT233HP", FT_Power_Delivery_1chan.isFTx233HP) { }
        public override string DefaultPID() { return "6014"; }
        public override string DefaultDescription() { return "Single RS232-HP"; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT2232HP : FT_PD_Chip
    {
        public FT2232HP() : base(FT_Power_Delivery_1chan.isFTx232HP) { Chip_Details.Type = "FT2232HP"; }
        public FT2232HP(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT2232HP", FT_Power_Delivery_1chan.isFTx232HP) { }
        public override string DefaultPID() { return "6010"; }
        public override string DefaultDescription() { return "Dual RS232-HP"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT2233HP : FT_PD_Chip
    {
        public FT2233HP() : base(FT_Power_Delivery_1chan.isFTx233HP) { Chip_Details.Type = "FT2233HP"; }
        public FT2233HP(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT2233HP", FT_Power_Delivery_1chan.isFTx233HP) { }
        public override string DefaultPID() { return "6010"; }
        public override string DefaultDescription() { return "Dual RS232-HP"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT4232HP : FT_PD_Chip
    {
        public FT4232HP() : base(FT_Power_Delivery_1chan.isFTx232HP) { Chip_Details.Type = "FT4232HP"; }
        public FT4232HP(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT4232HP", FT_Power_Delivery_1chan.isFTx232HP) { }
        public override string DefaultPID() { return "6011"; }
        public override string DefaultDescription() { return "Quad RS232-HP"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT4233HP : FT_PD_Chip
    {
        public FT4233HP() : base(FT_Power_Delivery_1chan.isFTx233HP) { Chip_Details.Type = "FT4233HP"; }
        public FT4233HP(FTD2XX_NET.FTDI d2xx, uint locID) : base(d2xx, locID, "FT4233HP", FT_Power_Delivery_1chan.isFTx233HP) { }
        public override string DefaultPID() { return "6011"; }
        public override string DefaultDescription() { return "Quad RS232-HP"; }
        public override bool isMulti { get { return true; } }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT4222H : FT_Serial_Chip
    {
        public FT4222H() { Chip_Details.Type = "FT4222H"; }
        public FT4222H(FTD2XX_NET.FTDI d2xx, uint locID, FTDI.FT_DEVICE_INFO_NODE board) : base(d2xx, locID, "FT4222H") { }
        public override string DefaultPID() { return "601C"; }
        public override string DefaultDescription() { return "FT4222"; }
        public override bool isErasable() { return false; }
    }

    [XmlRoot("FT_EEPROM")]
    public class FT260 : FT_Serial_Chip
    {
        public FT260() { Chip_Details.Type = "FT260"; }
        /// <summary>
        /// The base constructor, including its getEEPROMSize call, runs before EEPROM_Init.
        /// </summary>
        public FT260(FT260_NET.FTDI ft260, string path, uint i, byte slave_addr, FT260_NET.FTDI.FT260PROG_EEPROM_TYPE ee_type)
            : base(ft260, i, path, "FT260")
        {
            ft260.EEPROM_Init(slave_addr, ee_type);
        }
        public override string DefaultPID() { return "6030"; }
        public override string DefaultDescription() { return "FT260"; }

        public override bool ParseEEPROM(ushort[] dataRead)
        {
            // Only images whose word 0 is 0x3245 or 0x3145 are parsed; others return false without
            // touching EEPROMBlank.
            if (dataRead == null || dataRead.Length == 0 || (dataRead[0] != 0x3245 && dataRead[0] != 0x3145))
                return false;
            return base.ParseEEPROM(dataRead);
        }

        public override ushort[] DataEEPROM(bool check)
        {
            ushort[] data = base.DataEEPROM(check);
            // Word 0 is forced after the base has set device control there, so the checksum has to
            // be computed again.
            data[0] = 0x3245;
            CalculateChecksum(data);
            return data;
        }
    }

    /// <summary>
    /// Same layout and defaults as FT260, but serialised under the FT_EFUSE root.
    /// </summary>
    [XmlRoot("FT_EFUSE")]
    public class FT260eFUSE : FT_Serial_Chip
    {
        public FT260eFUSE() { Chip_Details.Type = "FT260"; }
        public FT260eFUSE(FT260_NET.FTDI ft260, string path, uint i, FTDI.FT_DEVICE_INFO_NODE board)
            : base(ft260, i, path, "FT260")
        {
        }
        public override string DefaultPID() { return "6030"; }
        public override string DefaultDescription() { return "FT260"; }
        public override bool isErasable() { return false; }
    }
}
