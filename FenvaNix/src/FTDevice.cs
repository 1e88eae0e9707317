/*
 * Models one USB chip's configuration memory, either as a live device reached through the D2XX or
 * FT260 wrapper or as an editable template, and keeps its settings in nested descriptor objects
 * that serialize to XML under an FT_EEPROM root. A live device is built from a location, opened,
 * and then sized by getEEPROMSize. That method fills EEPROMType, EEPROMSize, EEPROMBlank and the
 * protected ChecksumLocation, which checkEEPROM and CalculateChecksum read later. The paired
 * helpers GetUSBConfig/SetUSBConfig, GetDeviceControl/SetDeviceControl and
 * GetStringDescriptor/SetStringDescriptor convert between memory words and descriptor properties,
 * while the virtual parse, data and program hooks are stubs in this class. On the UI side
 * LoadCommon copies the properties into the form, GenerateXML and SaveXMLtoFile produce or save a
 * template, and ParseXML attaches a form panel and help text to each tree node built from that
 * XML.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using FTD2XX_NET;
using FT4222_NET;
using FT260_NET;
using System.Runtime.ExceptionServices;

namespace FenvaNix
{
    [XmlRoot("FT_EEPROM")]
    public class FTDevice : SafeMessageBox
    {
        /*
         * Device specific constants
         */
        public const ushort PULL_DOWN_IN_USB_SUSPEND = 0x0001 << 2;
        /// <summary>
        /// Bit masks for the device control word: the mask above is 1&lt;&lt;2 = 0x04 and this one
        /// is 1&lt;&lt;3 = 0x08, the same bits that GetDeviceControl reads and SetDeviceControl
        /// writes as literals.
        /// </summary>
        public const ushort ENABLE_SERIAL_NUMBER = 0x0001 << 3;

        /// <summary>
        /// Masks for the low byte of the configuration word: 1&lt;&lt;6 = 0x40 self powered,
        /// 1&lt;&lt;7 = 0x80 and 1&lt;&lt;5 = 0x20 remote wakeup. GetUSBConfig and SetUSBConfig
        /// test and set these same values as literals.
        /// </summary>
        public const ushort SELF_POWERED = 0x0001 << 6;
        public const ushort BUS_POWERED = 0x0001 << 7;
        public const ushort USB_REMOTE_WAKEUP = 0x0001 << 5;
        /*
         * Chip constants
         */
        public const string FTDI_Default_VID = "0403";

        /// <summary>
        /// Memory kinds that getEEPROMSize assigns. The character members equal 0x46, 0x52, 0x56
        /// and 0x66, the first-word signatures its switch recognises. INVALID marks a failed or
        /// unknown detection.
        /// </summary>
        public enum EEPROM : uint
        {
            TYPE_TEMPLATE = 0,
            TYPE_46 = 'F',
            TYPE_52 = 'R',
            TYPE_56 = 'V',
            TYPE_66 = 'f',
            TYPE_MTP = 0x001,
            TYPE_FT4222H = 0x3431,
            TYPE_FT260 = 0x2060,
            TYPE_FT260EFUSE = 0x2061,
            TYPE_R_CHIP = 0x232,
            INVALID = 0xFF
        };

        /*
         * Status constants
         */
        public const byte SUCCESS = 0x00;
        /// <summary>
        /// Byte status codes used as ProgramDevice results; both base ProgramDevice overloads
        /// return only SUCCESS.
        /// </summary>
        public const byte INVALID_HANDLE = 0x01;
        public const byte PROGRAMMING_CANCELLED = 0x02;
        public const byte INVALID_PARAMETER = 0x03;
        public const byte INVALID_DEVICE = 0x04;
        public const byte PROGRAMMING_FAILED = 0x05;
        public const byte INVALID_EEPROM = 0x06;
        public const byte INVALID_DATA = 0x07;
        public const byte OTHER_ERROR = 0xFF;

        /// <summary>
        /// Each nested class becomes a child element of the XML root, with its property names as
        /// element names. ParseXML switches on those same names, so renaming a property changes
        /// which help panel its tree node gets.
        /// </summary>
        public class FT_Chip_Details
        {
            public string Type { get; set; }
        }

        public class FT_USB_Device_Descriptor
        {
            /// <summary>
            /// Selector used as the index of the VID/PID combo box. LoadCommon recomputes it: 0 for
            /// default vendor and product, 1 for the default vendor with another product, 2
            /// otherwise.
            /// </summary>
            public byte VID_PID { get; set; }
            public string idVendor { get; set; }
            public string idProduct { get; set; }
            public string bcdUSB { get; set; }
        }

        public class FT_USB_Config_Descriptor
        {
            /// <summary>
            /// Power and wakeup flags. GetUSBConfig keeps SelfPowered and BusPowered opposite, and
            /// SetUSBConfig writes only SelfPowered and RemoteWakeupEnabled into the memory word.
            /// </summary>
            public class FT_BmAttributes
            {
                public bool RemoteWakeupEnabled { get; set; }
                public bool SelfPowered { get; set; }
                public bool BusPowered { get; set; }
            }
            /// <summary>
            /// Created here so bmAttributes is never null on a new descriptor; the copy and load
            /// methods assign its members without checking.
            /// </summary>
            private FT_USB_Config_Descriptor.FT_BmAttributes bmAttributesField = new FT_USB_Config_Descriptor.FT_BmAttributes();
            

            public FT_BmAttributes bmAttributes
            {
                get
                {
                    return this.bmAttributesField;
                }
                set
                {
                    this.bmAttributesField = value;
                }
            }
            public bool IOpullDown { get; set; }
            /// <summary>
            /// Current in mA. The memory stores half this value and reads are clamped to 500, so
            /// only even values from 0 to 500 survive a write followed by a read.
            /// </summary>
            public uint MaxPower { get; set; }
        }

        public class FT_USB_String_Descriptors
        {
            public string Manufacturer { get; set; }
            public string Product_Description { get; set; }
            /// <summary>
            /// SerialNumber_Enabled maps to bit 0x08 of the device control word. SerialNumberPrefix
            /// heads the numbers built by generateSerialNumber.
            /// </summary>
            public bool SerialNumber_Enabled { get; set; }
            public string SerialNumber { get; set; }
            public string SerialNumberPrefix { get; set; }
            public bool SerialNumber_AutoGenerate { get; set; }
        }

        /// <summary>
        /// Hook type for chip-specific XML handling. ParseXML calls the instance stored in
        /// XML_Parse after its own switch and passes the same tree node by reference.
        /// </summary>
        public delegate void VerifyXML(XmlNode xmldoc, ref TreeNode tn, FTDIreprogrammer f);
        /// <summary>
        /// Hook type taking the form; an instance can be held in Device_Specific_Load.
        /// </summary>
        public delegate void DeviceLoad(FTDIreprogrammer f);

        /// <summary>
        /// Backing fields are created eagerly, so paths such as USB_Config_Descriptor.bmAttributes
        /// work right after construction.
        /// </summary>
        private FT_Chip_Details chip_DetailsField = new FT_Chip_Details();
        private FT_USB_Device_Descriptor USB_Device_DescriptorField = new FT_USB_Device_Descriptor();
        private FT_USB_Config_Descriptor USB_Config_DescriptorField = new FT_USB_Config_Descriptor();
        private FT_USB_String_Descriptors USB_String_DescriptorsField = new FT_USB_String_Descriptors();
        private FTDevice.VerifyXML xml_device_specific_parse;
        private FTDevice.DeviceLoad device_specific_load;

        /// <summary>
        /// Template constructor. DefaultDevice calls the virtual DefaultPID and DefaultDescription,
        /// so a subclass's overrides run here before that subclass's own constructor body.
        /// </summary>
        public FTDevice()
        {
            Chip_Details.Type = "None";
            LocationID = 0;
            LocationPath = "";
            DefaultDevice();
        }
        /// <summary>
        /// Copy constructor; CopyDevice marks the new object as a template. With a null source
        /// nothing is copied and the descriptor strings stay null.
        /// </summary>
        public FTDevice(FTDevice ft)
        {
            // No chip hook runs in ParseXML until one is assigned.
            XML_Parse = null;
            LocationID = 0;
            LocationPath = "";
            if (ft != null)
            {
                CopyDevice(ft);
            }
        }
        /// <summary>
        /// The byte locID is passed both as the location and as the memory address that
        /// getEEPROMSize reads first.
        /// </summary>
        public FTDevice(FTD2XX_NET.FTDI d2xx, byte locID)
        {
            XML_Parse = null;
            NewFTDevice(d2xx, locID, locID);
        }

        /// <summary>
        /// Order matters: the handle has to be open before getEEPROMSize reads and writes memory.
        /// eeType is the address getEEPROMSize checks first for a signature.
        /// </summary>
        public void NewFTDevice(FTD2XX_NET.FTDI d2xx, uint locID, byte eeType)
        {
            LocationID = locID;
            LocationPath = "";
            // An already-open handle is reused; otherwise OpenDevice opens by the LocationID set
            // just above.
            if (!d2xx.IsOpen)
            {
                OpenDevice(d2xx);
            }
            getEEPROMSize(d2xx, eeType);
        }

        public FTDevice(FT260_NET.FTDI ft260, uint locID, string path)
        {
            // HID parts are not sized here; only the getEEPROMSize overload for the FT260 sets
            // their size.
            XML_Parse = null;
            NewHidDevice(ft260, locID, path);
        }

        /// <summary>
        /// LocationPath has to be set before OpenDevice, because FT260 parts open by device path. A
        /// non-empty path also makes SetDeviceTitle label the device as HID.
        /// </summary>
        public void NewHidDevice(FT260_NET.FTDI ft260, uint locID, string path)
        {
            LocationID = locID;
            LocationPath = path;
            OpenDevice(ft260);
        }

        /// <summary>
        /// Setups the template device.
        /// </summary>
        public void DefaultDevice()
        {
            // The defaults assume a 128-word memory, so the checksum sits in the last word, index
            // 127. SerialNumber_AutoGenerate is not set here and stays false on a new object.
            EEPROMSize = 128;
            ChecksumLocation = EEPROMSize - 1;
            /*
             * Setup the device with default values
             */
            USB_Device_Descriptor.VID_PID = 0;
            // Default vendor constant. Together with DefaultPID it makes LoadCommon pick selector
            // 0.
            USB_Device_Descriptor.idVendor = FTDI_Default_VID;
            USB_Device_Descriptor.idProduct = DefaultPID();
            USB_Device_Descriptor.bcdUSB = "USB 2.0";
            USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled = false;
            USB_Config_Descriptor.bmAttributes.SelfPowered = false;
            USB_Config_Descriptor.bmAttributes.BusPowered = true;
            // 100 mA bus powered, which SetUSBConfig stores as 50 in the high byte.
            USB_Config_Descriptor.MaxPower = 100;
            USB_Config_Descriptor.IOpullDown = false;
            USB_String_Descriptors.Manufacturer = "FTDI";
            USB_String_Descriptors.Product_Description = DefaultDescription();
            USB_String_Descriptors.SerialNumber_Enabled = true;
            USB_String_Descriptors.SerialNumber = "";
            USB_String_Descriptors.SerialNumberPrefix = "FT";
        }
        /// <summary>
        /// Make an exact copy of the passed
        /// device setting isTemplate = true
        /// so that the chip_type can be changed
        /// </summary>
        public void CopyDevice(FTDevice ft)
        {
            // Size and checksum position come across first, so later checksum and write steps use
            // the source layout.
            EEPROMSize = ft.EEPROMSize;
            ChecksumLocation = ft.ChecksumLocation;
            // A product ID equal to the source class's default is replaced by this class's
            // default, so changing a template's chip type keeps a default PID meaning "default".
            // Any other product ID is copied as it is.
            if (ft.DefaultPID() == ft.USB_Device_Descriptor.idProduct)
            {
                USB_Device_Descriptor.idProduct = DefaultPID();
            }
            else
            {
                USB_Device_Descriptor.idProduct = ft.USB_Device_Descriptor.idProduct;
            }
            USB_Device_Descriptor.VID_PID = ft.USB_Device_Descriptor.VID_PID;
            USB_Device_Descriptor.idVendor = ft.USB_Device_Descriptor.idVendor;
            USB_Device_Descriptor.bcdUSB = ft.USB_Device_Descriptor.bcdUSB;
            USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled = ft.USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled;
            USB_Config_Descriptor.bmAttributes.SelfPowered = ft.USB_Config_Descriptor.bmAttributes.SelfPowered;
            USB_Config_Descriptor.bmAttributes.BusPowered = ft.USB_Config_Descriptor.bmAttributes.BusPowered;
            USB_Config_Descriptor.IOpullDown = ft.USB_Config_Descriptor.IOpullDown;
            USB_String_Descriptors.Manufacturer = ft.USB_String_Descriptors.Manufacturer;
            USB_String_Descriptors.Product_Description = ft.USB_String_Descriptors.Product_Description;
            USB_String_Descriptors.SerialNumber_Enabled = ft.USB_String_Descriptors.SerialNumber_Enabled;
            USB_String_Descriptors.SerialNumber = ft.USB_String_Descriptors.SerialNumber;
            USB_String_Descriptors.SerialNumberPrefix = ft.USB_String_Descriptors.SerialNumberPrefix;
            USB_String_Descriptors.SerialNumber_AutoGenerate = ft.USB_String_Descriptors.SerialNumber_AutoGenerate;
            // The template flag enables the chip-type box in LoadCommon and stops OpenDevice from
            // opening hardware for this object.
            isTemplate = true;
            DeviceTitle = ft.DeviceTitle;
        }
        /// <summary>
        /// Change only a few properties
        /// needed when "Apply to" an FTDevice
        /// </summary>
        /// <param name="ft"></param>
        /// <returns></returns>
        public bool applyTemplate(FTDevice ft)
        {
            // When the chip types differ, returns false and leaves this object unchanged, because
            // chip-specific fields would not match. Otherwise copies the common descriptor
            // settings, while size, location and template state stay as they were.
            if (ft.Chip_Details.Type != Chip_Details.Type)
            {
                return false;
            }
            USB_String_Descriptors.SerialNumber_AutoGenerate = ft.USB_String_Descriptors.SerialNumber_AutoGenerate;
            USB_Device_Descriptor.idVendor = ft.USB_Device_Descriptor.idVendor;
            USB_Device_Descriptor.idProduct = ft.USB_Device_Descriptor.idProduct;
            USB_Device_Descriptor.VID_PID = ft.USB_Device_Descriptor.VID_PID;
            USB_Device_Descriptor.bcdUSB = ft.USB_Device_Descriptor.bcdUSB;
            USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled = ft.USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled;
            USB_Config_Descriptor.bmAttributes.SelfPowered = ft.USB_Config_Descriptor.bmAttributes.SelfPowered;
            USB_Config_Descriptor.bmAttributes.BusPowered = ft.USB_Config_Descriptor.bmAttributes.BusPowered;
            USB_Config_Descriptor.IOpullDown = ft.USB_Config_Descriptor.IOpullDown;
            USB_Config_Descriptor.MaxPower = ft.USB_Config_Descriptor.MaxPower;
            USB_String_Descriptors.Manufacturer = ft.USB_String_Descriptors.Manufacturer;
            USB_String_Descriptors.Product_Description = ft.USB_String_Descriptors.Product_Description;
            USB_String_Descriptors.SerialNumber_Enabled = ft.USB_String_Descriptors.SerialNumber_Enabled;
            USB_String_Descriptors.SerialNumber = ft.USB_String_Descriptors.SerialNumber;
            USB_String_Descriptors.SerialNumberPrefix = ft.USB_String_Descriptors.SerialNumberPrefix;
            return true;
        }

        /*
         * Device entry property getters and setters
         */
        public FT_Chip_Details Chip_Details
        {
            // Public setters let XmlSerializer assign these on load. The other methods here
            // dereference them without null checks.
            get { return chip_DetailsField; }
            set { chip_DetailsField = value; }
        }

        public FT_USB_Device_Descriptor USB_Device_Descriptor
        {
            get { return USB_Device_DescriptorField; }
            set { USB_Device_DescriptorField = value; }
        }

        public FT_USB_Config_Descriptor USB_Config_Descriptor
        {
            get { return USB_Config_DescriptorField; }
            set { USB_Config_DescriptorField = value; }
        }

        public FT_USB_String_Descriptors USB_String_Descriptors
        {
            get { return USB_String_DescriptorsField; }
            set { USB_String_DescriptorsField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps runtime state out of saved templates: the document, edit and template
        /// flags, location, detected memory data, title and hooks. Among this class's members, only
        /// the four descriptor groups above are serialized.
        /// </summary>
        [XmlIgnore]
        public XmlDocument XMLDocument { get; set; }

        [XmlIgnore]
        public bool isEdited { get; set; }

        [XmlIgnore]
        public bool isTemplate { get; set; }

        [XmlIgnore]
        public uint LocationID { get; set; }

        [XmlIgnore]
        public string LocationPath { get; set; }

        /// <summary>
        /// EEPROMType, EEPROMSize and EEPROMBlank are filled by getEEPROMSize. EEPROMSize, counted
        /// in words, is also the length passed to the FT260 erase.
        /// </summary>
        [XmlIgnore]
        public EEPROM EEPROMType { get; set; }

        [XmlIgnore]
        public uint EEPROMSize { get; set; }

        [XmlIgnore]
        public bool EEPROMBlank { get; set; }

        [XmlIgnore]
        public bool EEPROMCorrupt { get; set; }

        [XmlIgnore]
        public ushort[] DeviceData { get; set; }

        [XmlIgnore]
        public string DeviceOutput { get; set; }

        [XmlIgnore]
        public string DeviceTitle { get; set; }

        /// <summary>
        /// Optional hook that ParseXML invokes after its generic switch; null means only the
        /// generic panels are assigned.
        /// </summary>
        [XmlIgnore]
        public VerifyXML XML_Parse
        {
            get
            {
                return this.xml_device_specific_parse;
            }
            set
            {
                this.xml_device_specific_parse = value;
            }
        }

        [XmlIgnore]
        public DeviceLoad Device_Specific_Load
        {
            get
            {
                return this.device_specific_load;
            }
            set
            {
                this.device_specific_load = value;
            }
        }
        /// <summary>
        /// overriden by FT230XD
        /// </summary>
        /// <returns>true if eeprom contents can be erased</returns>
        public virtual bool isErasable()
        {
            // Reported here only; EraseEEPROM does not consult it.
            return true;
        }

       
        /// <summary>
        /// Upper bound on the combined character count of the serial number, manufacturer and
        /// product strings. CheckStringLengths uses it, and ParseXML quotes it in the help text.
        /// </summary>
        [XmlIgnore]
        public virtual ushort stringDescriptorLength
        {
            get { return 44; }
        }

        /// <summary>
        /// When true, CheckSerialNumberLength lowers the serial limit from 15 to 14 characters.
        /// </summary>
        [XmlIgnore]
        public virtual bool isMulti
        {
            get { return false; }
        }

        /// <summary>
        /// Compared with idProduct in LoadCommon and CopyDevice to decide whether a product ID
        /// counts as the default.
        /// </summary>
        public virtual string DefaultPID()
        {
            return "6001";
        }
        public virtual string DefaultDescription()
        {
            return "USB <-> Serial Converter";
        }

        /// <summary>
        /// Object-typed entry. A non-FTDevice argument becomes null through the as cast, and
        /// applyTemplate then throws when it reads Chip_Details.
        /// </summary>
        public virtual bool ApplyTemplate(Object ft)
        {
            return applyTemplate(ft as FTDevice);
        }
        /*
         * UI and Device Operations
         */
        /// <summary>
        /// Opens a device to check the device is still available
        /// </summary>
        /// <returns>bool</returns>
        public bool OpenDevice(FTD2XX_NET.FTDI d2xx)
        {
            // Templates are never opened. For devices, the LocationID set at construction selects
            // the chip, and any status other than OK gives false.
            if (!isTemplate)
            {
                if (d2xx.OpenByLocation(LocationID) == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    return true;
                }
            }
            return false;
        }
        public bool OpenDevice(FT260_NET.FTDI ft260)
        {
            // Same rule for HID parts, which open by LocationPath rather than LocationID.
            if (!isTemplate)
            {
                if (ft260.OpenByDevicePath(LocationPath) == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Close the device.
        /// </summary>
        /// <returns></returns>
        public bool CloseDevice(FTD2XX_NET.FTDI d2xx)
        {
            // Maps the wrapper's status to a bool; any status other than OK gives false.
            if (d2xx.Close() == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                return true;
            }
            return false;
        }

        public bool CloseDevice(FT260_NET.FTDI ft260)
        {
            if (ft260.Close() == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Cycles the internal FT245 fifo device
        /// </summary>
        public bool CycleDevice(FTD2XX_NET.FTDI d2xx)
        {
            // True only when the wrapper reports OK for the port cycle.
            if (d2xx.CyclePort() == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reports success without touching the device, so callers can cycle either kind of device
        /// without branching.
        /// </summary>
        public bool CycleDevice(FT260_NET.FTDI ft260)
        {
            /* Not applicable to FT260 device */
            return true;
        }
        /// <summary>
        /// Tells the UI What it should look like to edit this chip type
        /// The UI will store the changes you make to the unique parts
        /// of this chip, so that they can be replicated later onto
        /// the device.
        /// </summary>
        public virtual void UpdatePanel(FTDIreprogrammer form)
        {

        }
        /// <summary>
        /// Loads the relevant information into the form about the device
        /// </summary>
        public virtual void LoadDevice(FTDIreprogrammer form)
        {
            // The base class loads only the common controls.
            LoadCommon(form);
        }

        public void LoadCommon(FTDIreprogrammer form)
        {
            // Only templates may change chip type. The blank-device label is cleared for them
            // because no hardware is behind a template.
            if (isTemplate)
            {
                form.cb_Chip_Type.Enabled = true;
                form.lbl_Device_Overview_Val_Blank_Device.Text = "";
            }
            else
            {
                form.cb_Chip_Type.Enabled = false;
            }
            string tempTitle = DeviceTitle;

            form.Text = "FTDI - FT Prog - " + tempTitle;
            form.cb_Chip_Type.Text = Chip_Details.Type;
            // Works out the VID/PID selector from the current IDs before using it as the combo
            // index. Default vendor and default product give 0, the default vendor with any other
            // product gives 1, and anything else gives 2.
            USB_Device_Descriptor.VID_PID = 2;
            if ((USB_Device_Descriptor.idProduct == DefaultPID()) && (USB_Device_Descriptor.idVendor == FTDI_Default_VID))
            {
                USB_Device_Descriptor.VID_PID = 0;
            }
            else if (USB_Device_Descriptor.idVendor == FTDI_Default_VID)
            {
                USB_Device_Descriptor.VID_PID = 1;
            }
            form.cb_USB_CustomVIDPID.SelectedIndex = USB_Device_Descriptor.VID_PID;
            form.tb_USB_VID.Text = USB_Device_Descriptor.idVendor;
            form.tb_USB_PID.Text = USB_Device_Descriptor.idProduct;
            form.cb_USB_Version_No.Text = USB_Device_Descriptor.bcdUSB;
            form.chb_Config_RemoteWakeUp.Checked = USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled;
            form.rb_Config_BusPower.Checked = USB_Config_Descriptor.bmAttributes.BusPowered;
            form.rb_Config_SelfPower.Checked = USB_Config_Descriptor.bmAttributes.SelfPowered;
            form.chb_Config_IO_Pulldown.Checked = USB_Config_Descriptor.IOpullDown;
            // NumericUpDown.Value throws if MaxPower lies outside the control's Minimum to Maximum
            // range.
            form.nud_Config_MaxPower.Value = USB_Config_Descriptor.MaxPower;
            form.tb_String_Desc_Manufacturer_Desc.Text = USB_String_Descriptors.Manufacturer;
            form.tb_String_Desc_Product_Desc.Text = USB_String_Descriptors.Product_Description;
            // Only the text boxes are reset when the strings are too long; the descriptor
            // properties keep their values.
            if (!CheckStringLengths())
            {
                form.tb_String_Desc_Manufacturer_Desc.Text = "FTDI"; //restore the manufacturers string
                form.tb_String_Desc_Product_Desc.Text = DefaultDescription();//and description
            }

            // For this chip type the enable-serial box is always shown checked, whatever
            // SerialNumber_Enabled holds.
            if (form.cb_Chip_Type.Text == "FT232/245AM")
            {
                form.chb_String_Desc_Enable_Serial_Number.Checked = true;
            }
            else
            {
                form.chb_String_Desc_Enable_Serial_Number.Checked = USB_String_Descriptors.SerialNumber_Enabled;
            }
            form.tb_String_Desc_Serial_Number.Text = USB_String_Descriptors.SerialNumber;
            form.tb_String_Desc_Serial_Prefix.Text = USB_String_Descriptors.SerialNumberPrefix;
            form.chbl_String_Desc_Auto_Generate.Checked = USB_String_Descriptors.SerialNumber_AutoGenerate;
            // The number box and the prefix box are mutually exclusive: auto-generate enables the
            // prefix box and disables the number box.
            form.tb_String_Desc_Serial_Number.Enabled = !form.chbl_String_Desc_Auto_Generate.Checked;
            form.tb_String_Desc_Serial_Prefix.Enabled = form.chbl_String_Desc_Auto_Generate.Checked;
            // Runs last, so a disabled serial number overrides the enabling done just above.
            if (!form.chb_String_Desc_Enable_Serial_Number.Checked)
            {
                form.chbl_String_Desc_Auto_Generate.Enabled = false;
                form.tb_String_Desc_Serial_Number.Enabled = false;
                form.tb_String_Desc_Serial_Prefix.Enabled = false;
            }
        }

        /// <summary>
        /// Add together all of the WORDs within the EEPROM to calculate the EEPROM checksum
        /// </summary>
        /// <param name="d2xx"></param>
        /// <returns></returns>
        public bool checkEEPROM(FTD2XX_NET.FTDI d2xx)
        {
            /**
             * Calculating the checksum
             **/
            ushort usCheckSum = 0;
            // Reads words 0 through ChecksumLocation inclusive, so the stored checksum word is
            // folded in as well. Each word is XORed into the running value, which is then rotated
            // left by one bit. The memory counts as corrupt unless the final value is 0xAAAA.
            // Returns true when corrupt. ChecksumLocation must already be set, for example by
            // getEEPROMSize.
            ushort usWord = 0;
            ushort usValue = 0;
            const ushort usMask = 0x8000;

            EEPROMCorrupt = false;
            // Rotation example: usWord 0x8001 shifted left is 0x0002 after the ushort cast, and
            // its top bit wraps to bit 0, giving 0x0003.
            for (uint x = 0; x <= ChecksumLocation; x++)
            {
                /*
                 * Read each address and add to checksum
                 */
                d2xx.ReadEEPROMLocation(x, ref usValue);

                /*
                 * XOR each word with the last checksum value
                 */
                usWord = (ushort)(usValue ^ usCheckSum);

                /*
                 * Rotate one bit to the left
                 */
                usCheckSum = (ushort)((usWord << 1) | (usWord >> 15));
            }

            if (usCheckSum != 0xAAAA)
            {
                EEPROMCorrupt = true;
            }
            return EEPROMCorrupt;
        }
        public uint getEEPROMSize(FTD2XX_NET.FTDI d2xx, byte location)
        {
            // Detects the kind and size of the memory. A first word other than 0xFFFF is matched
            // against known signatures, and a match fixes the size without writing. Blank memory,
            // or a first word of zero, goes on to a write-and-readback probe. Once the test write
            // succeeds, the probe erases the whole memory on every path.
            ushort TEST_VALUE = 0xC0;
            ushort usReadBack = 0;
            ushort usCheck = 0;
            uint eef = location;
            ushort[] TempArray = new ushort[3];
            /*
             * Initially set the EEPROM variables to invalid
             */
            EEPROMType = EEPROM.INVALID;
            EEPROMSize = 0;
            EEPROMBlank = true;

            d2xx.ReadEEPROMLocation(eef, ref usCheck);

            // 0xFFFF means the memory is erased, so detection skips the signature match and goes
            // straight to the probe.
            if(usCheck != 0xFFFF) // trick dealing with 232R chip...
            {
                ushort us = usCheck;
                switch (us)
                {
                    /* 
                     * Read the value read back from the devices EEPROM location 0 
                     */
                    case 0x46:
                        /*
                         * 
                         * 232BM, 245BM, 232R and 2232 Series Devices.
                         * i.e. Chips with eefile.xml file type EN64T54 or ER53T84
                        */
                        EEPROMType = EEPROM.TYPE_46;
                        // Each recognised signature sets the size in words, marks the memory as
                        // not blank and places the checksum in the last word.
                        EEPROMSize = 64;
                        EEPROMBlank = false;
                        ChecksumLocation = EEPROMSize - 1;
                        return 64;

                    case 0x56:
                        /* 
                         * 4232H and 2232H Series Devices.
                         * i.e. Chips with eefile.xml file type EN128T85
                         */
                        EEPROMType = EEPROM.TYPE_56;
                        EEPROMSize = 128;
                        EEPROMBlank = false;
                        ChecksumLocation = EEPROMSize - 1;
                        return 128;

                    case 0x66:
                        /* 
                         * 232H, FT2232D, 245R and 245 FIFO Series Devices.
                         * i.e. Chips with eefile.xml file type file EN256T86
                         */
                        EEPROMType = EEPROM.TYPE_66;
                        EEPROMSize = 256;
                        EEPROMBlank = false;
                        ChecksumLocation = EEPROMSize - 1;
                        return 256;

                    case 0x52:
                        /* 
                         * FT230X/FT231X/FT234X Series devices. 
                         */
                        EEPROMType = EEPROM.TYPE_52;
                        EEPROMSize = 1024;
                        EEPROMBlank = false;
                        ChecksumLocation = EEPROMSize - 1;
                        return 1024;

                    // An unknown non-zero signature gives size 0 and INVALID without probing. Only
                    // the zero case leaves the switch; every other case returns.
                    default:
                        EEPROMType = EEPROM.INVALID;
                        EEPROMSize = 0;
                        EEPROMBlank = true;
                        return 0;
                    // A zero first word presets a 64-word layout and then breaks out to run the
                    // probe, which overrides these values whenever it identifies a size.
                    case 0:

                        EEPROMType = EEPROM.INVALID;
                        EEPROMSize = 64;
                        EEPROMBlank = false;
                        ChecksumLocation = EEPROMSize - 1;
                    break;
                }
            }
            /*
             * Blank devices will read back 0xFFFF for all locations.
             * Blank or erased devices can have their EEPROM size 
             * determined by writing a location and reading it back.
             * Always write to the size of the largest EEPROM in order
             * to determine whether this is a 64, 128 or 256 byte EEPROM.
             */
            eef = 0xC0;
            // Writes TEST_VALUE at word 0xC0, the highest probe address. If the part wraps
            // addresses at its size, the value shows up at 0xC0 modulo that size: word 0x00 for 64
            // words, 0x40 for 128 and 0xC0 for 256. The checks below test those words in that
            // order.
            FTD2XX_NET.FTDI.FT_STATUS ftStatus = d2xx.WriteEEPROMLocation(eef, TEST_VALUE);
            d2xx.ReadEEPROMLocation(0xC0, ref TempArray[0]);
            d2xx.ReadEEPROMLocation(0x40, ref TempArray[1]);
            d2xx.ReadEEPROMLocation(0x00, ref TempArray[2]);
            
            // A failed test write ends detection without an erase, leaving INVALID and size 0.
            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                EEPROMType = EEPROM.INVALID;
                EEPROMSize = 0;
                return 0;
            }
            // Set to true even when the zero-word case set it false earlier.
            EEPROMBlank = true;
            eef = 0x00;
            ftStatus = d2xx.ReadEEPROMLocation(eef, ref usReadBack);
            /*
             * 232BM, 245BM, 2232, 232R, 232X Series Devices.
             * i.e. Chips with eefile.xml file type EN64T54 or EN64x56
             */
            if ((ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) && (usReadBack == TEST_VALUE))
            {
                // The value was found at word 0, so this is a 64-word part. The erase removes the
                // test value, and the checksum sits at word 63.
                EraseEEPROM(d2xx);
                EEPROMType = EEPROM.TYPE_46;
                EEPROMSize = 0x40;
                ChecksumLocation = EEPROMSize - 1;
                return 0x40;
            }
            /* 
             *  4232H and 2232H Series Devices.
             *  i.e. Chips with eefile.xml file type EN128T85
             */
            eef = 0x40;
            // This check comes after word 0 because on a 64-word part address 0x40 also wraps to
            // word 0 and would match.
            ftStatus = d2xx.ReadEEPROMLocation(eef, ref usReadBack);
            if ((ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) && (usReadBack == TEST_VALUE))
            {
                EraseEEPROM(d2xx);
                EEPROMType = EEPROM.TYPE_56;
                EEPROMSize = 0x80;
                ChecksumLocation = EEPROMSize - 1;
                return 0x80;
            }
            /*
             *  232H, 245R and 245 FIFO Series Devices, FT2232 devices.
             *  i.e. Chips with eefile.xml file type file EN256T86
             */
            eef = 0xC0;
            ftStatus = d2xx.ReadEEPROMLocation(eef, ref usReadBack);
            if ((ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK) && (usReadBack == TEST_VALUE))
            {
                // Reached only when neither smaller size matched, so this is a 256-word part with
                // its checksum at word 255.
                EraseEEPROM(d2xx);
                EEPROMType = EEPROM.TYPE_66;
                EEPROMSize = 0x100;
                ChecksumLocation = EEPROMSize - 1;
                return 0x100;
            }
            // No probed word held the test value. The memory is still erased and 0 is returned.
            // EEPROMSize keeps what the earlier branch left: 64 after a zero first word, 0 after a
            // blank one.
            EraseEEPROM(d2xx);
            return 0;
        }
        public uint getEEPROMSize(FT260_NET.FTDI ft260, byte location)
        {
            /*
             * Just default it, if programming for some reason fails
             */
            EEPROMSize = 128;
            ChecksumLocation = EEPROMSize - 1;
            return 128;
        }

        /// <summary>
        /// Pass a dataRead array extracted from an attached device
        /// and determine values to populate the UI, this is the virtual stub
        /// overridden in derived classes
        /// </summary>
        /// <param name="dataRead"></param>
        /// <returns></returns>
        public virtual bool ParseEEPROM(ushort[] dataRead)
        {
            // The base parse recognises nothing and returns false.
            return false;
        }
        public virtual ushort[] DataEEPROM(bool check)
        {
            // The base class has no memory image and returns null.
            return null;
        }
        /// <summary>
        /// Programs a template to an attached device
        /// overridden in subclasses
        /// </summary>
        /// <param name="d2xx"></param>
        /// <returns></returns>
        public virtual byte ProgramDevice(FTD2XX_NET.FTDI d2xx)
        {
            // The base programming does nothing and reports SUCCESS.
            return FenvaNix.FTDevice.SUCCESS;
        }
        public virtual byte ProgramDevice(FT260_NET.FTDI ft260)
        {
            return FenvaNix.FTDevice.SUCCESS;
        }
        /// <summary>
        /// programs a the EEPROM array to an attached device virtual
        /// virtual, overrided in FT225
        /// </summary>
        /// <param name="d2xx"></param>
        /// <param name="dataToWrite"></param>
        /// <param name="numWords"></param>
        /// <returns></returns>
        protected virtual bool ProgramEEPROM(FTD2XX_NET.FTDI d2xx, ushort[] dataToWrite, uint numWords)
        {
            // Writes words 0 to numWords-1 one at a time and stops at the first failed write. The
            // result reflects the last write attempted, so numWords 0 returns true. dataToWrite
            // needs at least numWords entries. Nothing is erased or verified here.
            uint eepAddr;

            FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;

            for (eepAddr = 0; eepAddr < numWords; eepAddr++)
            {

                ftStatus = d2xx.WriteEEPROMLocation(eepAddr, dataToWrite[eepAddr]);

                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    break;
                }
            }

            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                return true;
            }
            return false;
        }
        protected virtual bool ProgramEEPROM(FT260_NET.FTDI ft260, ushort[] dataToWrite, uint numWords)
        {
            // Sends the image in 16-byte blocks of eight words, each word low byte first: 0x1234
            // becomes bytes 0x34, 0x12. Every block reads all eight words, so dataToWrite must
            // hold numWords rounded up to a multiple of eight.
            uint eepAddr;
            uint eepAddrByte;
            byte[] buff = new byte[16]; /* 8 Words 16 Bytes */
            FT260_NET.FTDI.FT260PROG_STATUS ft260Status = FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK;

            for (eepAddr = 0; eepAddr < numWords; eepAddr += 8)
            {
                /* Convert 8 words into 16 Bytes */
                for (eepAddrByte = 0; eepAddrByte < 16; eepAddrByte += 2)
                {
                    // eepAddrByte / 2 picks the word within the block: bytes 0 and 1 come from
                    // word 0, bytes 14 and 15 from word 7.
                    buff[eepAddrByte] = (byte)(dataToWrite[eepAddr + (eepAddrByte / 2)] & 0xFF);
                    buff[eepAddrByte + 1] = (byte)((dataToWrite[eepAddr + (eepAddrByte / 2)] >> 8) & 0xFF);
                }
                // The wrapper takes byte addresses, so the block starting at word 8 goes to byte
                // 16.
                ft260Status = ft260.EEPROM_Write((eepAddr * 2), buff, 16); /* Address in bytes */
                if (ft260Status != FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
                {
                    break;
                }
            }
            if (ft260Status == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// derived classes have a copy of the ChecksumLocation
        /// that is kind of superfluous
        /// </summary>
        protected uint ChecksumLocation { get; set; }

        /// <summary>
        /// Calculate and insert the checksum into the data
        /// </summary>
        /// <param name="data"></param>
        protected virtual void CalculateChecksum(ushort[] data)
        {
            /**
             * Calculate middle checksum
             **/
            ushort usCheckSum = 0xAAAA;
            // Runs the same XOR-and-rotate as checkEEPROM, but seeded with 0xAAAA and covering
            // only words 0 to ChecksumLocation-1. The result goes into data[ChecksumLocation],
            // overwriting what was there. data needs at least ChecksumLocation+1 entries.
            // ChecksumLocation is set by DefaultDevice, CopyDevice or getEEPROMSize.
            ushort usWord = 0;
            const ushort usMask = 0x8000;

            uint x = 0;
            for (x = 0; x < ChecksumLocation; x++)
            {
                /*
                 * Store in the entries
                 */
                usWord = (ushort)(data[x] ^ usCheckSum);


                /*
                 * Rotate one bit to the left
                 */
                usCheckSum = (ushort)((usWord << 1) | (usWord >> 15));
            }

            // After the loop x equals ChecksumLocation, the word just past the covered range, for
            // example 63 on a 64-word part.
            data[x] = usCheckSum;
        }

        /// <summary>
        /// Erase the contents of the attached EEPROM
        /// </summary>
        /// <param name="d2xx"></param>
        /// <returns></returns>
        public bool EraseEEPROM(FTD2XX_NET.FTDI d2xx)
        {
            // The D2XX erase takes no length and clears the device's whole memory.
            if (d2xx.EraseEEPROM() == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                return true;

            return false;
        }

        public bool EraseEEPROM(FT260_NET.FTDI ft260)
        {
            // The FT260 erase is given EEPROMSize, so that value must be set first; the FT260
            // getEEPROMSize sets it to 128.
            if (ft260.EraseEEPROM(EEPROMSize) == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
                return true;

            return false;
        }
        /// <summary>
        /// Null out whatever is in the User Data Area
        /// </summary>
        /// <param name="saddr"></param>
        /// <param name="dataToWrite"></param>
        public void ClearUserDataArea(int saddr, int eeprom_size, ref ushort[] dataToWrite)
        {
            // Zeroes entries from saddr up to eeprom_size-1 and does nothing when saddr is at or
            // past eeprom_size. The array must be at least eeprom_size long. Example: saddr 0x50
            // with size 0x80 clears 48 words.
            while (saddr < eeprom_size)
            {
                dataToWrite[saddr++] = 0x0000;
            }
        }

        /// <summary>
        /// Generate a XML attributed representation of the template
        /// to save the template to file
        /// </summary>
        /// <returns></returns>
        [HandleProcessCorruptedStateExceptions]
        public bool GenerateXML()
        {
            // Serializes the runtime type, so a subclass's public members appear along with the
            // descriptor groups, then reloads the text into XMLDocument. The empty namespace
            // mapping stops the serializer from adding its default xmlns attributes to the root.
            // On any failure it shows a message, sets XMLDocument to null and returns false. The
            // attribute lets the catch also receive corrupted-state exceptions, which .NET 4
            // otherwise does not pass to catch blocks.
            bool retVal = false;
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            XMLDocument = new XmlDocument();

            try
            {
                XmlSerializer xml = new XmlSerializer(GetType());

                XmlSerializerNamespaces xml_namespaces = new XmlSerializerNamespaces();
                xml_namespaces.Add("", "");

                xml.Serialize(sw, this,xml_namespaces);
                XMLDocument.LoadXml(sb.ToString());
                retVal = true;
            }
            catch (Exception e)
            {
                SafeMessageBox.Show(e.Message);
                retVal = false;
                XMLDocument = null;
            }
            finally
            {
                if (sw != null)
                    sw.Close();

            }
            return retVal;
        }
        /// <summary>
        /// Save the current XMLDocument to file.  Used when
        /// converting EEPROM contents to a template which may
        /// then be saved with an option to do so.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool SaveXMLtoFile(string path)
        {
            // Needs a successful GenerateXML first, because XMLDocument is dereferenced without a
            // check. An empty path returns false, and an existing file at the path is overwritten.
            if (path == "") return false;
            TextWriter writer = new StreamWriter(path);
            writer.Write(XMLDocument.OuterXml);
            writer.Close();
            return true;
        }
        /// <summary>
        /// Each element of the XMLDocument are parsed to add
        /// either descriptions  to the treenodes or associate
        /// a UI contol with the description in the tree.
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="tn"></param>
        /// <param name="f"></param>
        /// <returns></returns>
        public bool ParseXML(XmlNode xmlNode, ref TreeNode tn, FTDIreprogrammer f)
        {
            // Called once per XML node. The case labels are the element names GenerateXML produces
            // for the root and descriptor properties, and each sends the node to the matching form
            // panel with HTML help. Unmatched names leave tn unchanged. Always returns true.
            switch (xmlNode.Name)
            {
                case "FT_EEPROM":
                    tn.Tag = new Panels(f.p_Device_Overview, "<b>FT EEPROM</b><p>Structural representation of the contents of the EEPROM of an FTDI device.");
                    break;
                case "FT_EFUSE":
                    tn.Tag = new Panels(f.p_Device_Overview, "<b>FT EFUSE</b><p>Structural representation of the eFUSEs in an FTDI device.");
                    break;
                case "Chip_Details":
                case "Type":
                    tn.Tag = new Panels(f.p_ChipDetails, "<b>Chip Details</b><p><b>Device Type:</b><br>Specifies the current chip type.  This value can only be altered on templates.<br>");
                    break;
                case "USB_Device_Descriptor":
                case "VID_PID":
                case "idVendor":
                case "idProduct":
                case "bcdUSB":
                    tn.Tag = new Panels(f.p_Device_Descriptors, "<b>USB Device Descriptors:</b><p><b>Vendor ID & Product ID:</b><br>The required vendor ID and product ID of the chip." +
                        "  Changing to a custom VID and/or PID will require the .inf files within the driver to be changed in order to install the device." +
                        "<p><b>USB Version:</b><br>The BM and D/C series devices have the option to set the USB version to USB 1.1 or USB 2.0. This has no effect on the functionality of the devices, however for USB compliance testing we recommend that you choose USB 2.0.  The AM series of devices have a hard coded USB version 1.1.<p>");
                    break;
                case "USB_Config_Descriptor":
                case "bmAttributes":
                case "RemoteWakeupEnabled":
                case "SelfPowered":
                case "BusPowered":
                case "IOpullDown":
                case "MaxPower":
                    tn.Tag = new Panels(f.p_Config_Descriptors, "<b>USB Config Descriptors:</b>" +
                        "<p>" +
                        "<b>bmAttributes:</b><br>" +
                        "These fields specify whether the device is self powered or bus powered. " +
                        "If the device is bus powered then it must indicate a Max Power for the amount of current drawn from the bus. " +
                        "<p>" +
                        "<b>Bus Powered USB Device:</b><br>" +
                        "Low Power USB Device:  Can consume upto a maximum of 100mAmps from the USB port.<br>" +
                        "High Power USB Device:  Consumes anything from 101mAmps upto 500mAmps." +
                        "<p>" +
                        "<b>Self Powered:</b><br>" +
                        "If the device requires no current from the USB port then enter 0 in the Max Power field.  If this is a hybrid device that requires power drawn from the port then enter the value within the Max Power field." +
                        "<p>" +
                        "<b>Max Power:</b><br>" +
                        "The max current drawn through the USB port when the device is connected.  This is called bMaxPower in the USB specification. If this is a true self powered device then leave the field blank.  Maximum value 500mAmps." +
                        "<p>" +
                        "<b>Pull Down IO Pins In USB Suspend:</b><br>" +
                        "Select this option to minimize the USB suspend current." +
                        "<p>");
                    break;
                case "USB_String_Descriptors":
                case "Manufacturer":
                case "Product_Description":
                case "SerialNumber_Enabled":
                case "SerialNumber":
                case "SerialNumberPrefix":
                    // {0} is filled from stringDescriptorLength, so the limit in the help text
                    // follows any override.
                    tn.Tag = new Panels(f.p_String_Descriptors, String.Format("<b>USB String Descriptors:</b>" +
                        "<p>" +
                        "<b>Manufacturer:</b>" +
                        "<br>" +
                        "The manufacturer string, default is 'FTDI'.<p>" +
                        "<b>Product Description:</b>" +
                        "<br>" +
                        "The product description, default is 'USB <-> Serial Cable'.<p>" +
                        "<b>Serial Number:</b>" +
                        "<br>" +
                        "The serial number to be programmed into the EEPROM.  If the serial number text box is left blank or Auto Generate Serial Number is checked, a unique serial number will be generated for each device.  You can specify the first two characters of the generated serial number in the prefix box.  Max number of characters is 16." +
                        "<p>" +
                        "<b>Note:</b>" +
                        "<br>" +
                        "Product Description + Manufacturer + Serial Number cannot be more than {0} characters.<p>", stringDescriptorLength));
                    break;
            }
            // Runs after the switch, so the chip hook sees the generic Tag and can replace it.
            if (XML_Parse != null)
            {
                XML_Parse(xmlNode, ref tn, f);
            }
            return true;
        }

        /// <summary>
        /// Sets the title of the treeview window to reflect the Location ID and device number.
        /// </summary>
        public void SetDeviceTitle(uint deviceNumber)
        {
            // A non-empty LocationPath selects the HID label. Example: device 2 with LocationID
            // 0x121 and no path gives "Device: 2 [Loc ID:0x121]".
            if (LocationPath != "")
            {
                DeviceTitle = "Device: " + deviceNumber + " [Loc ID: HID 0x" + LocationID.ToString("X") + "]";
            }
            else
            {
                DeviceTitle = "Device: " + deviceNumber + " [Loc ID:0x" + LocationID.ToString("X") + "]";
            }
        }
        /// <summary>
        /// Gets the extracted String Descriptor Pointer and divides by 2 for the word addressing
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public ushort GetStringPointer(ushort data)
        {
            // Keeps the low byte, a byte address, and halves it to a word index. The high byte,
            // which holds the length in SetStringDescriptor's layout, is dropped. Example: 0x0A14
            // gives 0x14 / 2 = 0x0A.
            return (ushort)((data & 0xFF) / 2);
        }
        /// <summary>
        /// Gets the extracted String Descriptor based on the pointer address and Converts from WORD to STRING
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="dataRead"></param>
        /// <param name="endAddr"></param>
        /// <returns></returns>
        public string GetStringDescriptor(int addr, ushort[] dataRead, ref int endAddr)
        {
            // Addresses 0 and 0xFF mean no string: the result is empty and endAddr is untouched.
            // The low byte of the header word is the total byte length including the two-byte
            // header, so the character count is length/2 - 1, one character per following word.
            // Example: header 0x030A at word 0x0A gives four characters from words 0x0B to 0x0E,
            // and endAddr becomes 0x0F.
            string strField = "";

            if ((addr == 0) || (addr == 0xFF))
            {
                return strField;
            }
            try
            {
                int stringLen = ((dataRead[addr]) & 0xFF);
                // A length byte of 0xFF starts the text as "Error!", and the loop below still
                // appends characters after it.
                if (stringLen == 0xFF)
                {
                    strField = "Error!";
                }
                stringLen = (stringLen / 2) - 1;
                int daddr = ++addr;
                int endloc = (daddr + stringLen);
                for (int i = daddr; i < endloc; i++)
                {
                    // The whole word is cast to char, high byte included, so each word is taken as
                    // one UTF-16 code unit.
                    strField += ((char)dataRead[i]);
                }
                endAddr = endloc;
            }
            catch
            {
                // An index past the array end replaces any partial text with "Error!". endAddr
                // then gets addr, which has already moved past the header if the failure happened
                // inside the loop.
                strField = "Error!";
                endAddr = addr;
            }
            return strField;
        }

        /// <summary>
        /// Helper method to retieve the first 2 characters of the SerialNumber
        /// </summary>
        /// <returns></returns>
        public string GetSerialNumberPrefix()
        {
            string retVal;
            // Substring throws when SerialNumber is null or shorter than two characters. Those
            // cases, like a disabled serial number, give "FT".
            if (USB_String_Descriptors.SerialNumber_Enabled)
            {
                try
                {
                    retVal = USB_String_Descriptors.SerialNumber.Substring(0, 2);
                }
                catch
                {
                    retVal = "FT";
                }
            }
            else
            {
                retVal = "FT";
            }
            return retVal;
        }
        /// <summary>
        /// Gets the USB default config value from the array and splits up the value
        /// </summary>
        /// <param name="dataRead"></param>
        public void GetUSBConfig(ushort dataRead)
        {
            // The high byte is half the current in mA, clamped to 250 so the result is at most
            // 500. Example: 0x3280 has high byte 0x32 = 50, giving MaxPower 100.
            byte MaxPower = (byte)(dataRead >> 8);
            if (MaxPower > 250)
            {
                MaxPower = 250;
            }
            /* Correct value is 2 * value given */

            USB_Config_Descriptor.MaxPower = (uint)(MaxPower * 2);

            byte tmp = (byte)dataRead;
            // Self powered only when bits 0x40 and 0x80 are both set; any other combination reads
            // as bus powered. Example: low byte 0x80 gives bus powered, 0xC0 self powered, and
            // 0xE0 self powered with remote wakeup.
            if (((tmp & 0x40) == 0x40) && ((tmp & 0x80) == 0x80))
            {
                USB_Config_Descriptor.bmAttributes.SelfPowered = true;
                USB_Config_Descriptor.bmAttributes.BusPowered = false;
            }
            else
            {
                USB_Config_Descriptor.bmAttributes.SelfPowered = false;
                USB_Config_Descriptor.bmAttributes.BusPowered = true;
            }

            if ((tmp & 0x20) == 0x20)
            {
                USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled = true;
            }
            else
            {
                USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled = false;
            }
        }
        /// <summary>
        /// Gets the device control value from the array and splits up the value
        /// </summary>
        /// <param name="dataRead"></param>
        public void GetDeviceControl(ushort dataRead)
        {
            // Bit 0x04 matches PULL_DOWN_IN_USB_SUSPEND and bit 0x08 matches ENABLE_SERIAL_NUMBER;
            // all other bits are ignored.
            if ((dataRead & 0x04) > 0)
            {
                USB_Config_Descriptor.IOpullDown = true;
            }
            else
            {
                USB_Config_Descriptor.IOpullDown = false;
            }

            if ((dataRead & 0x08) > 0)
            {
                USB_String_Descriptors.SerialNumber_Enabled = true;
            }
            else
            {
                USB_String_Descriptors.SerialNumber_Enabled = false;
            }
        }

        /// <summary>
        /// Checks the string lengths are within the device size limits.  If not the strings will be set back to default.
        /// </summary>
        /// <returns>Bool</returns>
        public bool CheckStringLengths()
        {
            // All three strings must be non-null. Example with the default limit of 44: an
            // 8-character serial, a 4-character manufacturer and a 24-character description total
            // 36 and pass.
            if ((USB_String_Descriptors.SerialNumber.Length + USB_String_Descriptors.Manufacturer.Length + USB_String_Descriptors.Product_Description.Length) > this.stringDescriptorLength)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Make sure serial number is not too long.
        /// </summary>
        /// <returns></returns>
        public bool CheckSerialNumberLength()
        {
            // The serial number must be non-null; exactly 15 characters passes here when isMulti
            // is false.
            int snLimit = 15;
            if (isMulti) snLimit = 14;
            if (USB_String_Descriptors.SerialNumber.Length > snLimit)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Generate a serial number based on the prefix (default FT) and the current date and time. 
        /// </summary>
        /// <returns></returns>
        public string generateSerialNumber()
        {
            /* 
             * Generate a serial number.
             */
            string retVal;
            // Packs the current time into 31 bits: year modulo 32 (5 bits), month (4), day (5),
            // hour (5), minute (6) and second (6). It then XORs in this object's hash code, so
            // objects handled in the same second can get different numbers. The result is written
            // in base 36 after the prefix, which is "FT" when the prefix is empty.
            uint hcode = (uint)this.GetHashCode();
            DateTime current;
            uint serno;
            string snBase;

            current = DateTime.Now;
            retVal = this.USB_String_Descriptors.SerialNumberPrefix;
            if (retVal == "") retVal = "FT";

            serno = (uint)(current.Year & 0x1f);
            serno <<= 4;
            serno |= (uint)(current.Month & 0xf);
            serno <<= 5;
            serno |= (uint)(current.Day & 0x1f);
            serno <<= 5;
            serno |= (uint)(current.Hour & 0x1f);
            serno <<= 6;
            serno |= (uint)(current.Minute & 0x3f);
            serno <<= 6;
            serno |= (uint)(current.Second & 0x3f);
            serno ^= hcode;
            // A non-negative value has at most six base-36 digits because 36^6 exceeds 2^31, which
            // gives at most eight characters with a two-letter prefix.
            snBase = ConvertToBase((int)(serno & 0x7FFFFFFF), 36);
            snBase = retVal + snBase;
            return snBase;
        }
        /// <summary>
        /// Repeated division produces digits from the least significant upward, each one prepended.
        /// Example: 100 in base 36 leaves remainder 28 ("S") and quotient 2, giving "2S"; zero
        /// gives "0". Bases outside 2 to 36 give an empty string.
        /// </summary>
        private string ConvertToBase(int num, int nbase)
        {
            string cv = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // check if we can convert to another base  
            if (nbase < 2 || nbase > cv.Length)
                return "";
            int d; // will store quotient  
            string newNumber = "";
            // we'll store our new number here as a string  
            while (num >= nbase)
            {
                d = num % nbase; // calculate the remainder of the division and store it  
                newNumber = cv[d] + newNumber; // add the remainder converted to the new base to our new number  
                num /= nbase; // divide the number  
            }
            // the last quotient will always be less than the base  
            // add that last one and we're done :)  
            newNumber = cv[num] + newNumber;
            return newNumber;
        }


        /// <summary>
        /// Format the USB Config Descriptors to a ushort to be written to the device
        /// </summary>
        /// <param name="dataToWrite"></param>
        public void SetUSBConfig(ref ushort dataToWrite)
        {
            // Builds the configuration word. The low byte holds attributes, with 0x80 always set,
            // 0x20 for remote wakeup and 0x40 for self powered; the high byte holds MaxPower
            // halved. BusPowered is not read, so clearing SelfPowered is what makes GetUSBConfig
            // report bus power. Example: 100 mA, self powered, no wakeup gives (50 << 8) | 0xC0 =
            // 0x32C0.
            ushort confValue = 0;
            ushort maxPower = 0;
            ushort configVal = 0;
            /*
             * Need to set bit 7 of the Configuration Descriptor
             * to 1 to pass validation
             */
            configVal |= 0x80;
            if (USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled)
            {
                configVal |= 0x20;
            }
            if (USB_Config_Descriptor.bmAttributes.SelfPowered)
            {
                configVal |= 0x40;
            }

            try
            {
                maxPower = System.Convert.ToUInt16(USB_Config_Descriptor.MaxPower);
            }
            catch (FormatException)
            {
                maxPower = 0;
            }
            // Halving truncates: 101 mA is stored as 50 and reads back as 100.
            maxPower /= 2;
            maxPower <<= 8;

            confValue = (ushort)(maxPower | configVal);

            dataToWrite = confValue;
        }

        /// <summary>
        /// Format the Device Control to a ushort to be written to the device
        /// </summary>
        /// <param name="dataToWrite"></param>
        public void SetDeviceControl(ref ushort dataToWrite)
        {
            // Sets or clears bits 0x04 and 0x08 in the word the caller passes in, so that word
            // must already hold the rest of the control value.
            if (USB_Config_Descriptor.IOpullDown)
            {
                dataToWrite |= 0x04;
            }
            else
            {
                dataToWrite &= 0xFB;
            }

            if (USB_String_Descriptors.SerialNumber_Enabled)
            {
                dataToWrite |= 0x08;
            }
            else
            {
                dataToWrite &= 0xF7;
            }
        }
        /// <summary>
        /// Format the string descriptors to a ushort array to be written to the device
        /// </summary>
        /// <param name="s"></param>
        /// <param name="dataToWrite"></param>
        /// <param name="addrs"></param>
        /// <param name="pointer"></param>
        public void SetStringDescriptor(string s, ref ushort[] dataToWrite, ref int addrs, int pointer, bool rdevice)
        {
            // Writes the pointer word at index pointer. Its high byte is the total byte length
            // (two per character plus a two-byte header); its low byte is the string's byte
            // address, addrs * 2, with 0x80 added when rdevice is set. The string starts at addrs
            // with a header word of the length ORed with 0x300, followed by one word per
            // character. addrs ends just past the string. Example: "FTDI" at addrs 0x0A gives
            // pointer 0x0A14 (0x0A94 with rdevice), header 0x030A, characters at 0x0B to 0x0E, and
            // addrs 0x0F.
            int i = 0;
            // The length has to fit in one byte of the pointer word, which holds up to 126
            // characters (254 bytes).
            int length = s.Length * 2 + 2;

            dataToWrite[pointer] = (ushort)((length << 8) | (addrs * 2));
            if (rdevice)
            {
                dataToWrite[pointer] = (ushort)(dataToWrite[pointer] + 0x80);
            }

            // An empty string writes only the pointer word, with length 2, and leaves addrs
            // unchanged. This test also gives the do-while below the one character it always
            // reads.
            if (length > 2)
            {
                char[] chars = s.ToCharArray();
                dataToWrite[addrs++] = (ushort)(length | 0x300);
                length -= 2;
                length /= 2;
                do
                {
                    // Characters past the array end are not stored, but addrs still counts them.
                    if (addrs < dataToWrite.Length)
                        dataToWrite[addrs] = ((ushort)chars[i]);
                    addrs++;
                } while (++i < length);
            }
        }
    }
}
