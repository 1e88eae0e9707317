/*
 * Keeps the settings of one power-delivery controller as text and flags in seven nested groups,
 * and moves them between built-in defaults or a template instance, a Windows Forms editor, and a
 * 16-bit word image of the chip's configuration memory. Default or ApplyTemplate fill the groups,
 * LoadCommon copies them into the form's check boxes, combo boxes and text boxes, and ParseXML
 * tags tree nodes with a panel and HTML help text. ParseEEPROM decodes the groups through
 * GetEEPROMData, which reads a 32-bit field from two consecutive words starting at pd_base plus
 * half a byte offset. DataEEPROM encodes them back through SetEEPROMData, then writes a fixed
 * signature word and a rotating XOR checksum over the area. The variant flag chosen at
 * construction decides several defaults and the ranges offered in the form's lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace FenvaNix
{
    /// <summary>
    /// Holds two pieces of construction-time state, FT_PD_Type and PD_GPIO_Count, plus seven
    /// settings groups reached through public properties. The groups keep values exactly as the
    /// form shows them, as decimal or hexadecimal text, drive texts, N/A or booleans; conversion to
    /// bits happens only in ParseEEPROM and DataEEPROM. A text the encoders cannot parse as a
    /// number with a FormatException is written as that encoder's fallback (0 for plain numbers,
    /// 0xF for nibbles, 3 for drives) instead of stopping the encode, so the word image always gets
    /// some value for every field.
    /// </summary>
    public class FT_Power_Delivery_1chan
    {
        /// <summary>
        /// FT_PD_Type is only ever compared against isFTx233HP, whose value is false. So false
        /// selects the seven-GPIO variant, and true, the value isFTx232HP carries, takes every else
        /// branch in the constructors, Default and LoadCommon: three GPIO choices, narrower combo
        /// ranges, and zero first entries in the source and second-sink tables.
        /// </summary>
        public const bool isFTx233HP = false;
        public const bool isFTx232HP = true;
        /// <summary>
        /// These four texts are the visible entries of every drive combo box and also the keys that
        /// SetDrive switches on and GetDrive returns. Default values, form entries and the switch
        /// cases must therefore stay character-for-character equal; any other text, including a
        /// changed spelling, is encoded as 3, the same code as GPIO_DONT_CARE, and reads back as
        /// Don't Care.
        /// </summary>
        private const string GPIO_DRIVE_HI = "Drive Hi";
        private const string GPIO_DRIVE_LOW = "Drive Low";
        private const string GPIO_INPUT_MODE = "Input Mode";
        private const string GPIO_DONT_CARE = "Don't Care";
        /// <summary>
        /// COMBO_NA is the text form of a 4-bit nibble holding 0xF: GetNumericCombo returns it for
        /// 0xF and SetNumericCombo writes 0xF for it. Because of that, a numeric combo field can
        /// hold 0 to 14 but never a real 15.
        /// </summary>
        private const string COMBO_NA = "N/A";
        /// <summary>
        /// pd_base is a word index into the UInt16 array, not a byte offset. Every offset below is
        /// a byte offset inside the area and becomes a word index as pd_base + offset / 2; for
        /// example pd_cfg = 4 lands on words 130 and 131, and pd_vSafe5V_bm = 164 on words 210 and
        /// 211.
        /// </summary>
        private const ushort pd_base = 128;
        /// <summary>
        /// All offsets from pd_version to pd_vSafe5V_bm are multiples of four, so each names one
        /// 32-bit field that starts on an even word and spans two whole words, low word first.
        /// pd_version itself is written by DataEEPROM as the whole value 1 in words 128-129 and is
        /// never read back.
        /// </summary>
        private const ushort pd_version = 0;
        private const ushort pd_cfg = 4;
        private const ushort pd_gpio_cfg1 = 8;
        private const ushort pd_gpio_cfg2 = 12;
        private const ushort pd_gpio_bm1 = 16;
        private const ushort pd_gpio_bm2 = 20;
        private const ushort pd_gpio_bm3 = 24;
        private const ushort pd_gpio_bm4 = 28;
        /// <summary>
        /// The three PDO tables each hold seven 4-byte entries: sink at bytes 32 to 56, source at
        /// 60 to 84 and second sink at 112 to 136. In word terms these are words 144-157, 158-171
        /// and 184-197, with the timer words in between.
        /// </summary>
        private const ushort pd_snk_pdo = 32;
        private const ushort pd_src_pdo = 60;
        /// <summary>
        /// Five timer words start here, at bytes 88, 92, 96, 100 and 104, i.e. words 172 to 181.
        /// Their bit layout exists only in the matching calls of ParseEEPROM and DataEEPROM, which
        /// must be changed together.
        /// </summary>
        private const ushort pd_timers = 88;
        private const ushort pd_snk2_pdo = 112;
        /// <summary>
        /// One 32-bit field shared by three groups: ccselect from GPIO_Configuration at bits 2-5,
        /// i2caddr at bits 16-22 and extdc at bit 24 from Control, srrprs and saprs at bits 27 and
        /// 28 from Configuration, plus bits 6 and 30, which DataEEPROM always sets.
        /// </summary>
        private const ushort pd_control_flags = 140;
        private const ushort pd_maxPeakPower = 144;
        private const ushort pd_maxPeakPowerTime = 148;
        private const ushort pd_powerResvOwnUse = 152;
        /// <summary>
        /// Both trim fields are read and written as whole 32-bit values shown as hexadecimal text,
        /// words 206-207 and 208-209.
        /// </summary>
        private const ushort pd_Trim1 = 156;
        private const ushort pd_Trim2 = 160;
        private const ushort pd_vSafe5V_bm = 164;
        /// <summary>
        /// Unlike the offsets above, these two are absolute word indices used directly on the
        /// array, so the array must hold at least 256 words. The signature sits in word 254, the
        /// last word the checksum loop covers, and the checksum in word 255, the first word after
        /// that range.
        /// </summary>
        private const ushort pd_signatureChecksum = 254;
        private const ushort pd_checksum = 255;

        /// <summary>
        /// Set only by the constructors. Default and LoadCommon branch on it, while ApplyTemplate
        /// does not copy it, so applying a template taken from the other variant keeps this
        /// instance's variant and its combo ranges.
        /// </summary>
        [XmlIgnore]
        private bool FT_PD_Type;
        /// <summary>
        /// Highest GPIO number offered in the gpio1 to gpio7 combo lists of the form: 7 for the
        /// isFTx233HP variant and 3 for the other one.
        /// </summary>
        [XmlIgnore]
        private int PD_GPIO_Count;
        /// <summary>
        /// The order Low, Hi, Input, Don't Care matches the codes 0 to 3 used by GetDrive and
        /// SetDrive, though both convert by comparing text, not by list position. [XmlIgnore] keeps
        /// this list out of XML serialization of the class.
        /// </summary>
        [XmlIgnore]
        public List<string> GPIO_DRIVE = new List<string>
        {
            GPIO_DRIVE_LOW,
            GPIO_DRIVE_HI,
            GPIO_INPUT_MODE,
            GPIO_DONT_CARE
        };

        // classes
        private FT_PD_CFG cfg = new FT_PD_CFG();
        /// <summary>
        /// Each group object is created here, so the properties never start out null, but the
        /// strings inside stay null until Default, ApplyTemplate or ParseEEPROM fills them.
        /// </summary>
        private FT_PD_GPIO_CFG gpio_cfg = new FT_PD_GPIO_CFG();
        private FT_PD_ISET iset = new FT_PD_ISET();
        private FT_PD_BM bm = new FT_PD_BM();
        private FT_PD_PDO pdo = new FT_PD_PDO();
        private FT_PD_TIMER timer = new FT_PD_TIMER();
        private FT_PD_CONTROL control = new FT_PD_CONTROL();

        /// <summary>
        /// Twelve flags, each one bit in the word image. Ten of them live in the pd_cfg field,
        /// while srrprs and saprs live in the pd_control_flags field at bits 27 and 28, so encoding
        /// or decoding this group touches two separate fields.
        /// </summary>
        [Serializable]
        public class FT_PD_CFG
        {
            public bool srprs { get; set; }
            public bool sraprs { get; set; }
            public bool srrprs { get; set; }
            public bool saprs { get; set; }
            public bool vconns { get; set; }
            public bool passthru { get; set; }
            public bool extmcu { get; set; }
            public bool pd2en { get; set; }
            public bool pd1autoclk { get; set; }
            public bool pd2autoclk { get; set; }
            public bool useefuse { get; set; }
            public bool extvconn { get; set; }
        }

        /// <summary>
        /// Texts for 4-bit nibbles and 2-bit codes. count, gpio1-gpio7, pd1lden, pd2lden, dispin
        /// and ccselect hold hexadecimal digit text or COMBO_NA and are stored as nibbles; disenbm
        /// and disdisbm hold one of the four drive texts and are stored as 2-bit codes. ccselect is
        /// kept here but encoded in pd_control_flags, not in the two GPIO fields.
        /// </summary>
        public class FT_PD_GPIO_CFG
        {
            public string count { get; set; }
            public string gpio1 { get; set; }
            public string gpio2 { get; set; }
            public string gpio3 { get; set; }
            public string gpio4 { get; set; }
            public string gpio5 { get; set; }
            public string gpio6 { get; set; }
            public string gpio7 { get; set; }
            public string pd1lden { get; set; }
            public string pd2lden { get; set; }
            public string dispin { get; set; }
            public string disenbm { get; set; }
            public string disdisbm { get; set; }
            public string ccselect { get; set; }
        }

        /// <summary>
        /// iset1 to iset3 are nibbles sharing the pd_gpio_cfg2 field with GPIO_Configuration, at
        /// bits 4-7, 8-11 and 24-27, and the three flags are bits 28, 29 and 30 of the same field,
        /// so bit 31 is the only bit of that field no group writes.
        /// </summary>
        public class FT_PD_ISET
        {
            public string iset1 { get; set; }
            public string iset2 { get; set; }
            public string iset3 { get; set; }
            public bool extiset { get; set; }
            public bool isetpd2 { get; set; }
            public bool iseten { get; set; }
        }

        /// <summary>
        /// Nine drive profiles of seven 2-bit GPIO codes each. A profile takes 14 bits, so two
        /// share one 32-bit field at shifts 0 and 16: PDO1/PDO2 in pd_gpio_bm1, PDO3/PDO4 in bm2,
        /// PDO5/PDO6 in bm3, PDO7/VSET0V in bm4, and VSAFE5V alone at shift 0 of pd_vSafe5V_bm.
        /// </summary>
        public class FT_PD_BM
        {
            private GPIO_BM_PDO pdo1 = new GPIO_BM_PDO();
            private GPIO_BM_PDO pdo2 = new GPIO_BM_PDO();
            private GPIO_BM_PDO pdo3 = new GPIO_BM_PDO();
            private GPIO_BM_PDO pdo4 = new GPIO_BM_PDO();
            private GPIO_BM_PDO pdo5 = new GPIO_BM_PDO();
            private GPIO_BM_PDO pdo6 = new GPIO_BM_PDO();
            private GPIO_BM_PDO pdo7 = new GPIO_BM_PDO();
            private GPIO_BM_PDO vset0V = new GPIO_BM_PDO();
            private GPIO_BM_PDO vsafe5V = new GPIO_BM_PDO();

            public GPIO_BM_PDO GPIO_BM_PDO1
            {
                get { return pdo1; }
                set { pdo1 = value; }
            }

            public GPIO_BM_PDO GPIO_BM_PDO2
            {
                get { return pdo2; }
                set { pdo2 = value; }
            }

            public GPIO_BM_PDO GPIO_BM_PDO3
            {
                get { return pdo3; }
                set { pdo3 = value; }
            }

            public GPIO_BM_PDO GPIO_BM_PDO4
            {
                get { return pdo4; }
                set { pdo4 = value; }
            }

            public GPIO_BM_PDO GPIO_BM_PDO5
            {
                get { return pdo5; }
                set { pdo5 = value; }
            }

            public GPIO_BM_PDO GPIO_BM_PDO6
            {
                get { return pdo6; }
                set { pdo6 = value; }
            }

            public GPIO_BM_PDO GPIO_BM_PDO7
            {
                get { return pdo7; }
                set { pdo7 = value; }
            }

            public GPIO_BM_PDO VSET0V
            {
                get { return vset0V; }
                set { vset0V = value; }
            }

            public GPIO_BM_PDO VSAFE5V
            {
                get { return vsafe5V; }
                set { vsafe5V = value; }
            }

            /// <summary>
            /// GPIOn of a profile sits at shift 2*(n-1) within its half of the field, plus 16 for
            /// the upper half; so GPIO7 of PDO2 is at 16 + 12 = 28 and occupies bits 28-29.
            /// </summary>
            public class GPIO_BM_PDO
            {
                public string GPIO1 { get; set; }
                public string GPIO2 { get; set; }
                public string GPIO3 { get; set; }
                public string GPIO4 { get; set; }
                public string GPIO5 { get; set; }
                public string GPIO6 { get; set; }
                public string GPIO7 { get; set; }
            }
        }

        /// <summary>
        /// Three tables of seven current/voltage text pairs; every table is encoded at its own
        /// offset with the same scale factors and masks, so any change to the scaling applies to
        /// all three.
        /// </summary>
        public class FT_PD_PDO
        {
            private PD_PDO pdo_sink = new PD_PDO();
            private PD_PDO pdo_source = new PD_PDO();
            private PD_PDO pdo_sink2 = new PD_PDO();

            public PD_PDO BM_PDO_Sink
            {
                get { return pdo_sink; }
                set { pdo_sink = value; }
            }

            public PD_PDO BM_PDO_Source
            {
                get { return pdo_source; }
                set { pdo_source = value; }
            }

            public PD_PDO BM_PDO_Sink_2
            {
                get { return pdo_sink2; }
                set { pdo_sink2 = value; }
            }

            /// <summary>
            /// Each ma/mv pair becomes one 32-bit entry: ma divided by 10 in bits 0-9 and mv
            /// divided by 50 in bits 10-19, so the largest values that survive are 10230 mA and
            /// 51150 mV. For example 3000 mA and 5000 mV give 300 | (100 &lt;&lt; 10) = 0x1912C.
            /// </summary>
            public class PD_PDO
            {
                public string pdo1ma { get; set; }
                public string pdo1mv { get; set; }
                public string pdo2ma { get; set; }
                public string pdo2mv { get; set; }
                public string pdo3ma { get; set; }
                public string pdo3mv { get; set; }
                public string pdo4ma { get; set; }
                public string pdo4mv { get; set; }
                public string pdo5ma { get; set; }
                public string pdo5mv { get; set; }
                public string pdo6ma { get; set; }
                public string pdo6mv { get; set; }
                public string pdo7ma { get; set; }
                public string pdo7mv { get; set; }
            }
        }

        /// <summary>
        /// Timer values are decimal text. srt, hrt, sct and dit are 8-bit fields (0-255) packed
        /// into the first timer word; srcrt, trt, sofft, nrt, swct and snkrt are 16-bit fields
        /// (0-65535); dt and cnst are 8-bit fields in the upper half of the fifth word. Larger text
        /// is cut by the mask, e.g. "300" for srt is stored as 300 &amp; 0xFF = 44.
        /// </summary>
        public class FT_PD_TIMER
        {
            public string srt { get; set; }
            public string hrt { get; set; }
            public string sct { get; set; }
            public string dit { get; set; }
            public string srcrt { get; set; }
            public string trt { get; set; }
            public string sofft { get; set; }
            public string nrt { get; set; }
            public string swct { get; set; }
            public string snkrt { get; set; }
            public string dt { get; set; }
            public string cnst { get; set; }
        }

        /// <summary>
        /// i2caddr and trim1/trim2 are hexadecimal text, prou is decimal text covering a whole
        /// 32-bit field, and extdc is a single bit in pd_control_flags. i2caddr keeps only 7 bits
        /// when written.
        /// </summary>
        public class FT_PD_CONTROL
        {
            public string i2caddr { get; set; }
            public string prou { get; set; }
            public string trim1 { get; set; }
            public string trim2 { get; set; }
            public bool extdc { get; set; }
        }

        /// <summary>
        /// Parameterless construction fixes the isFTx233HP variant with seven GPIO choices; the
        /// settings groups stay unfilled until Default or DeviceConstructor runs.
        /// </summary>
        public FT_Power_Delivery_1chan()
        {
            FT_PD_Type = isFTx233HP;
            PD_GPIO_Count = 7;
        }

        /// <summary>
        /// PD_Type is stored as given and compared with isFTx233HP (false): false gives 7 GPIO
        /// choices, true gives 3. No other state is set, so Default still has to be called to fill
        /// the groups.
        /// </summary>
        public FT_Power_Delivery_1chan(bool PD_Type)
        {
            FT_PD_Type = PD_Type;
            if (PD_Type == isFTx233HP)
            {
                PD_GPIO_Count = 7;
            }
            else
            {
                PD_GPIO_Count = 3;
            }
        }

        /// <summary>
        /// Each property hands out the live group object, so whoever holds it edits this instance
        /// directly. Assigning through a setter swaps the whole group; assigning null would make
        /// later Default, ApplyTemplate, LoadCommon or encoder calls throw when they dereference
        /// it.
        /// </summary>
        public FT_PD_CFG Configuration
        {
            get { return cfg; }
            set { cfg = value; }
        }
        public FT_PD_GPIO_CFG GPIO_Configuration
        {
            get { return gpio_cfg; }
            set { gpio_cfg = value; }
        }
        public FT_PD_ISET ISET_Configuration
        {
            get { return iset; }
            set { iset = value; }
        }
        public FT_PD_BM BM_Configuration
        {
            get { return bm; }
            set { bm = value; }
        }
        public FT_PD_PDO PDO_Configuration
        {
            get { return pdo; }
            set { pdo = value; }
        }
        public FT_PD_TIMER Timer
        {
            get { return timer; }
            set { timer = value; }
        }
        public FT_PD_CONTROL Control
        {
            get { return control; }
            set { control = value; }
        }

        /// <summary>
        /// Overwrites every setting with the built-in values for this instance's variant, including
        /// fields the variant does not use, so the form and the encoders see no null text
        /// afterwards. Values are stored as the texts the form shows, such as "3000" and "5000" for
        /// the first sink PDO, and only become bits when DataEEPROM runs.
        /// </summary>
        public void Default()
        {
            /* Config defaults */
            if (FT_PD_Type == isFTx233HP)
            {
                // The isFTx233HP variant starts with srprs, passthru and pd2en set; the other
                // variant starts with all three cleared. The remaining flags below are the same
                // for both variants, with useefuse set.
                Configuration.srprs = true;
                Configuration.passthru = true;
                Configuration.pd2en = true;
            }
            else
            {
                Configuration.srprs = false;
                Configuration.passthru = false;
                Configuration.pd2en = false;
            }
            Configuration.sraprs = false;
            Configuration.srrprs = false;
            Configuration.saprs = false;
            Configuration.vconns = false;
            Configuration.extmcu = false;
            Configuration.pd1autoclk = false;
            Configuration.pd2autoclk = false;
            Configuration.useefuse = true;
            Configuration.extvconn = false;

            /* GPIO Config defaults */
            if (FT_PD_Type == isFTx233HP)
            {
                // count "2", gpio1 "3", gpio2 "4" become nibbles 2, 3 and 4, and every COMBO_NA
                // field becomes nibble 0xF in the word image, so pd_gpio_cfg1 for this default
                // encodes as 0xFFFFF432.
                GPIO_Configuration.count = "2";
                GPIO_Configuration.gpio1 = "3";
                GPIO_Configuration.gpio2 = "4";
                GPIO_Configuration.gpio3 = COMBO_NA;
                GPIO_Configuration.gpio4 = COMBO_NA;
                GPIO_Configuration.gpio5 = COMBO_NA;
                GPIO_Configuration.gpio6 = COMBO_NA;
                GPIO_Configuration.gpio7 = COMBO_NA;
                GPIO_Configuration.pd1lden = "2";
                GPIO_Configuration.pd2lden = COMBO_NA;
                GPIO_Configuration.dispin = COMBO_NA;
                // disenbm and disdisbm encode as codes 1 and 0 at bits 20 and 22 of pd_gpio_cfg2;
                // on the other variant both are GPIO_DONT_CARE, code 3.
                GPIO_Configuration.disenbm = GPIO_DRIVE_HI;
                GPIO_Configuration.disdisbm = GPIO_DRIVE_LOW;
            }
            else
            {
                GPIO_Configuration.count = "0"; // no gpios present on the PDC
                GPIO_Configuration.gpio1 = COMBO_NA;
                GPIO_Configuration.gpio2 = COMBO_NA;
                GPIO_Configuration.gpio3 = COMBO_NA;
                GPIO_Configuration.gpio4 = COMBO_NA;
                GPIO_Configuration.gpio5 = COMBO_NA;
                GPIO_Configuration.gpio6 = COMBO_NA;
                GPIO_Configuration.gpio7 = COMBO_NA;
                GPIO_Configuration.pd1lden = "2";
                GPIO_Configuration.pd2lden = COMBO_NA;
                GPIO_Configuration.dispin = COMBO_NA;
                GPIO_Configuration.disenbm = GPIO_DONT_CARE;
                GPIO_Configuration.disdisbm = GPIO_DONT_CARE;
            }
            // ccselect is N/A for both variants, which writes nibble 0xF at bits 2-5 of
            // pd_control_flags.
            GPIO_Configuration.ccselect = COMBO_NA;

            /* ISET Configuration */
            if (FT_PD_Type == isFTx233HP)
            {
                // ISET nibbles default to 6 on the isFTx233HP variant and to 3 on the other one;
                // on that variant the form offers iset3 values only up to 3, which this default
                // stays within.
                ISET_Configuration.iset1 = "6";
                ISET_Configuration.iset2 = "6";
                ISET_Configuration.iset3 = "6";
            }
            else
            {
                ISET_Configuration.iset1 = "3";
                ISET_Configuration.iset2 = "3";
                ISET_Configuration.iset3 = "3";
            }
            ISET_Configuration.extiset = false; 
            ISET_Configuration.isetpd2 = false; // ISET for Port1
            ISET_Configuration.iseten = true; // ISET Enabled

            /* BM Configuration - All Pins Input Mode */
            BM_Configuration.GPIO_BM_PDO1.GPIO1 = GPIO_INPUT_MODE;
            // Input Mode is code 2, so a profile with all seven GPIOs in input mode encodes as
            // binary 10 repeated seven times, 0x2AAA in 14 bits. The fields pd_gpio_bm1 to bm4
            // thus become 0x2AAA2AAA in their written bits, while bits 14-15 and 30-31 keep
            // whatever the array already held.
            BM_Configuration.GPIO_BM_PDO1.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO1.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO1.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO1.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO1.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO1.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.GPIO_BM_PDO2.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO2.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO2.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO2.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO2.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO2.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO2.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.GPIO_BM_PDO3.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO3.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO3.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO3.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO3.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO3.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO3.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.GPIO_BM_PDO4.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO4.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO4.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO4.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO4.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO4.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO4.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.GPIO_BM_PDO5.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO5.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO5.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO5.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO5.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO5.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO5.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.GPIO_BM_PDO6.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO6.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO6.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO6.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO6.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO6.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO6.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.GPIO_BM_PDO7.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO7.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO7.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO7.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO7.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO7.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.GPIO_BM_PDO7.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.VSET0V.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.VSET0V.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.VSET0V.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.VSET0V.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.VSET0V.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.VSET0V.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.VSET0V.GPIO7 = GPIO_INPUT_MODE;

            BM_Configuration.VSAFE5V.GPIO1 = GPIO_INPUT_MODE;
            BM_Configuration.VSAFE5V.GPIO2 = GPIO_INPUT_MODE;
            BM_Configuration.VSAFE5V.GPIO3 = GPIO_INPUT_MODE;
            BM_Configuration.VSAFE5V.GPIO4 = GPIO_INPUT_MODE;
            BM_Configuration.VSAFE5V.GPIO5 = GPIO_INPUT_MODE;
            BM_Configuration.VSAFE5V.GPIO6 = GPIO_INPUT_MODE;
            BM_Configuration.VSAFE5V.GPIO7 = GPIO_INPUT_MODE;

            /* SNK PDO1 (5 volt 3 amps), SNK PDO2 to PDO7 not configured */
            PDO_Configuration.BM_PDO_Sink.pdo1ma = "3000";
            // With the division by 10 and by 50 in DataEEPROM this entry is stored as 300 and 100.
            // Text that is not a multiple of the step is rounded down, so "5025" mV would read
            // back from the word image as "5000".
            PDO_Configuration.BM_PDO_Sink.pdo1mv = "5000";
            PDO_Configuration.BM_PDO_Sink.pdo2ma = "0";
            PDO_Configuration.BM_PDO_Sink.pdo2mv = "0";
            PDO_Configuration.BM_PDO_Sink.pdo3ma = "0";
            PDO_Configuration.BM_PDO_Sink.pdo3mv = "0";
            PDO_Configuration.BM_PDO_Sink.pdo4ma = "0";
            PDO_Configuration.BM_PDO_Sink.pdo4mv = "0";
            PDO_Configuration.BM_PDO_Sink.pdo5ma = "0";
            PDO_Configuration.BM_PDO_Sink.pdo5mv = "0";
            PDO_Configuration.BM_PDO_Sink.pdo6ma = "0";
            PDO_Configuration.BM_PDO_Sink.pdo6mv = "0";
            PDO_Configuration.BM_PDO_Sink.pdo7ma = "0";
            PDO_Configuration.BM_PDO_Sink.pdo7mv = "0";

            /* PDO_Configuration - PDO_Source */
            if (FT_PD_Type == isFTx233HP)
            {
                // Only the isFTx233HP variant gets a first source entry; on the other variant all
                // seven source entries encode as zero in bits 0-19.
                PDO_Configuration.BM_PDO_Source.pdo1ma = "3000"; // 3 amps
                PDO_Configuration.BM_PDO_Source.pdo1mv = "5000"; // 5 volts
            }
            else
            {
                PDO_Configuration.BM_PDO_Source.pdo1ma = "0"; // 0 amps
                PDO_Configuration.BM_PDO_Source.pdo1mv = "0"; // 0 volts
            }
            PDO_Configuration.BM_PDO_Source.pdo2ma = "0";
            PDO_Configuration.BM_PDO_Source.pdo2mv = "0";
            PDO_Configuration.BM_PDO_Source.pdo3ma = "0";
            PDO_Configuration.BM_PDO_Source.pdo3mv = "0";
            PDO_Configuration.BM_PDO_Source.pdo4ma = "0";
            PDO_Configuration.BM_PDO_Source.pdo4mv = "0";
            PDO_Configuration.BM_PDO_Source.pdo5ma = "0";
            PDO_Configuration.BM_PDO_Source.pdo5mv = "0";
            PDO_Configuration.BM_PDO_Source.pdo6ma = "0";
            PDO_Configuration.BM_PDO_Source.pdo6mv = "0";
            PDO_Configuration.BM_PDO_Source.pdo7ma = "0";
            PDO_Configuration.BM_PDO_Source.pdo7mv = "0";

            /* PDO_Configuration - PDO_Sink_2 */
            if (FT_PD_Type == isFTx233HP)
            {
                // The second sink table mirrors the source table's defaults: 3000 mA and 5000 mV
                // in the first entry on the isFTx233HP variant, all zeros otherwise.
                PDO_Configuration.BM_PDO_Sink_2.pdo1ma = "3000"; // 3 amps
                PDO_Configuration.BM_PDO_Sink_2.pdo1mv = "5000"; // 5 volts
            }
            else
            {
                PDO_Configuration.BM_PDO_Sink_2.pdo1ma = "0"; // 0 amps
                PDO_Configuration.BM_PDO_Sink_2.pdo1mv = "0"; // 0 volts
            }
            PDO_Configuration.BM_PDO_Sink_2.pdo2ma = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo2mv = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo3ma = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo3mv = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo4ma = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo4mv = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo5ma = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo5mv = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo6ma = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo6mv = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo7ma = "0";
            PDO_Configuration.BM_PDO_Sink_2.pdo7mv = "0";

            /* Timers from default template*/
            Timer.srt = "27";
            // Every default fits its field width: the 8-bit fields hold 27, 30, 190, 45, 100 and
            // 40, and the 16-bit fields hold 750, 500, 890, 4000, 320 and 110, so none is cut by
            // the masks when encoded.
            Timer.hrt = "30";
            Timer.sct = "190";
            Timer.dit = "45";
            Timer.srcrt = "750";
            Timer.trt = "500";
            Timer.sofft = "890";
            Timer.nrt = "4000";
            Timer.swct = "320";
            Timer.snkrt = "110";
            Timer.dt = "100";
            Timer.cnst = "40";

            // I2C slave address in external MCU mode
            Control.i2caddr = "20";
            // Pass Through: amount of power taken by the chip itself, so PDO voltage minus this will be propagated to downstream.
            Control.prou = "2500"; // 2.5 watts (5 volts at 500 ma);
            // Trim texts are hexadecimal and fill whole 32-bit fields, so "0" writes zero to both
            // words of pd_Trim1 and pd_Trim2; extdc false clears bit 24 of pd_control_flags.
            Control.trim1 = "0";
            Control.trim2 = "0";
            Control.extdc = false;
        }

        /// <summary>
        /// Public entry point that fills this instance with Default values; it holds no other
        /// logic, so anything added to Default also applies here.
        /// </summary>
        public void DeviceConstructor()
        {
            Default();
        }

        /* Apply the template without resetting to defaults */
        public Boolean ApplyTemplate(FT_Power_Delivery_1chan pd)
        {
            /* Templates setting */
            /* Config */
            Configuration.srprs = pd.Configuration.srprs;
            // Copies every setting from pd field by field, without resetting to defaults first.
            // The group objects of this instance are kept and only their values change, so later
            // edits to pd do not reach this instance; the strings are shared, which is harmless
            // since strings are immutable. FT_PD_Type and PD_GPIO_Count are not copied, the result
            // is always true, and a null pd throws a NullReferenceException before anything is
            // copied.
            Configuration.sraprs = pd.Configuration.sraprs;
            Configuration.srrprs = pd.Configuration.srrprs;
            Configuration.saprs = pd.Configuration.saprs;
            Configuration.vconns = pd.Configuration.vconns;
            Configuration.passthru = pd.Configuration.passthru;
            Configuration.extmcu = pd.Configuration.extmcu;
            Configuration.pd2en = pd.Configuration.pd2en;
            Configuration.pd1autoclk = pd.Configuration.pd1autoclk;
            Configuration.pd2autoclk = pd.Configuration.pd2autoclk;
            Configuration.useefuse = pd.Configuration.useefuse;
            Configuration.extvconn = pd.Configuration.extvconn;

            /* GPIO Config */
            GPIO_Configuration.count = pd.GPIO_Configuration.count;
            // count and the GPIO numbers are copied as text even when pd belongs to the other
            // variant, so values outside this variant's combo ranges reach LoadCommon and the
            // encoders unchanged.
            GPIO_Configuration.gpio1 = pd.GPIO_Configuration.gpio1;
            GPIO_Configuration.gpio2 = pd.GPIO_Configuration.gpio2;
            GPIO_Configuration.gpio3 = pd.GPIO_Configuration.gpio3;
            GPIO_Configuration.gpio4 = pd.GPIO_Configuration.gpio4;
            GPIO_Configuration.gpio5 = pd.GPIO_Configuration.gpio5;
            GPIO_Configuration.gpio6 = pd.GPIO_Configuration.gpio6;
            GPIO_Configuration.gpio7 = pd.GPIO_Configuration.gpio7;
            GPIO_Configuration.pd1lden = pd.GPIO_Configuration.pd1lden;
            GPIO_Configuration.pd2lden = pd.GPIO_Configuration.pd2lden;
            GPIO_Configuration.dispin = pd.GPIO_Configuration.dispin;
            GPIO_Configuration.disenbm = pd.GPIO_Configuration.disenbm;
            GPIO_Configuration.disdisbm = pd.GPIO_Configuration.disdisbm;
            GPIO_Configuration.ccselect = pd.GPIO_Configuration.ccselect;

            /* ISET Configuration */
            ISET_Configuration.iset1 = pd.ISET_Configuration.iset1;
            // All six ISET values are copied as they are, including the enable flag, so a template
            // with iseten cleared also switches the feature off here.
            ISET_Configuration.iset2 = pd.ISET_Configuration.iset2;
            ISET_Configuration.iset3 = pd.ISET_Configuration.iset3;
            ISET_Configuration.extiset = pd.ISET_Configuration.extiset;
            ISET_Configuration.isetpd2 = pd.ISET_Configuration.isetpd2;
            ISET_Configuration.iseten = pd.ISET_Configuration.iseten;

            /* BM Configuration */
            BM_Configuration.GPIO_BM_PDO1.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO1;
            // Each of the nine drive profiles is copied pin by pin in the same order the encoders
            // use, PDO1 to PDO7, then VSET0V and VSAFE5V.
            BM_Configuration.GPIO_BM_PDO1.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO2;
            BM_Configuration.GPIO_BM_PDO1.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO3;
            BM_Configuration.GPIO_BM_PDO1.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO4;
            BM_Configuration.GPIO_BM_PDO1.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO5;
            BM_Configuration.GPIO_BM_PDO1.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO6;
            BM_Configuration.GPIO_BM_PDO1.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO1.GPIO7;

            BM_Configuration.GPIO_BM_PDO2.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO1;
            BM_Configuration.GPIO_BM_PDO2.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO2;
            BM_Configuration.GPIO_BM_PDO2.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO3;
            BM_Configuration.GPIO_BM_PDO2.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO4;
            BM_Configuration.GPIO_BM_PDO2.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO5;
            BM_Configuration.GPIO_BM_PDO2.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO6;
            BM_Configuration.GPIO_BM_PDO2.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO2.GPIO7;

            BM_Configuration.GPIO_BM_PDO3.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO1;
            BM_Configuration.GPIO_BM_PDO3.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO2;
            BM_Configuration.GPIO_BM_PDO3.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO3;
            BM_Configuration.GPIO_BM_PDO3.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO4;
            BM_Configuration.GPIO_BM_PDO3.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO5;
            BM_Configuration.GPIO_BM_PDO3.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO6;
            BM_Configuration.GPIO_BM_PDO3.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO3.GPIO7;

            BM_Configuration.GPIO_BM_PDO4.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO1;
            BM_Configuration.GPIO_BM_PDO4.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO2;
            BM_Configuration.GPIO_BM_PDO4.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO3;
            BM_Configuration.GPIO_BM_PDO4.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO4;
            BM_Configuration.GPIO_BM_PDO4.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO5;
            BM_Configuration.GPIO_BM_PDO4.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO6;
            BM_Configuration.GPIO_BM_PDO4.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO4.GPIO7;

            BM_Configuration.GPIO_BM_PDO5.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO1;
            BM_Configuration.GPIO_BM_PDO5.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO2;
            BM_Configuration.GPIO_BM_PDO5.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO3;
            BM_Configuration.GPIO_BM_PDO5.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO4;
            BM_Configuration.GPIO_BM_PDO5.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO5;
            BM_Configuration.GPIO_BM_PDO5.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO6;
            BM_Configuration.GPIO_BM_PDO5.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO5.GPIO7;

            BM_Configuration.GPIO_BM_PDO6.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO1;
            BM_Configuration.GPIO_BM_PDO6.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO2;
            BM_Configuration.GPIO_BM_PDO6.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO3;
            BM_Configuration.GPIO_BM_PDO6.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO4;
            BM_Configuration.GPIO_BM_PDO6.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO5;
            BM_Configuration.GPIO_BM_PDO6.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO6;
            BM_Configuration.GPIO_BM_PDO6.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO6.GPIO7;

            BM_Configuration.GPIO_BM_PDO7.GPIO1 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO1;
            BM_Configuration.GPIO_BM_PDO7.GPIO2 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO2;
            BM_Configuration.GPIO_BM_PDO7.GPIO3 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO3;
            BM_Configuration.GPIO_BM_PDO7.GPIO4 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO4;
            BM_Configuration.GPIO_BM_PDO7.GPIO5 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO5;
            BM_Configuration.GPIO_BM_PDO7.GPIO6 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO6;
            BM_Configuration.GPIO_BM_PDO7.GPIO7 = pd.BM_Configuration.GPIO_BM_PDO7.GPIO7;

            BM_Configuration.VSET0V.GPIO1 = pd.BM_Configuration.VSET0V.GPIO1;
            BM_Configuration.VSET0V.GPIO2 = pd.BM_Configuration.VSET0V.GPIO2;
            BM_Configuration.VSET0V.GPIO3 = pd.BM_Configuration.VSET0V.GPIO3;
            BM_Configuration.VSET0V.GPIO4 = pd.BM_Configuration.VSET0V.GPIO4;
            BM_Configuration.VSET0V.GPIO5 = pd.BM_Configuration.VSET0V.GPIO5;
            BM_Configuration.VSET0V.GPIO6 = pd.BM_Configuration.VSET0V.GPIO6;
            BM_Configuration.VSET0V.GPIO7 = pd.BM_Configuration.VSET0V.GPIO7;

            BM_Configuration.VSAFE5V.GPIO1 = pd.BM_Configuration.VSAFE5V.GPIO1;
            BM_Configuration.VSAFE5V.GPIO2 = pd.BM_Configuration.VSAFE5V.GPIO2;
            BM_Configuration.VSAFE5V.GPIO3 = pd.BM_Configuration.VSAFE5V.GPIO3;
            BM_Configuration.VSAFE5V.GPIO4 = pd.BM_Configuration.VSAFE5V.GPIO4;
            BM_Configuration.VSAFE5V.GPIO5 = pd.BM_Configuration.VSAFE5V.GPIO5;
            BM_Configuration.VSAFE5V.GPIO6 = pd.BM_Configuration.VSAFE5V.GPIO6;
            BM_Configuration.VSAFE5V.GPIO7 = pd.BM_Configuration.VSAFE5V.GPIO7;

            /* PDO Configuration */
            PDO_Configuration.BM_PDO_Sink.pdo1ma = pd.PDO_Configuration.BM_PDO_Sink.pdo1ma;
            // PDO texts are copied raw; scaling by 10 and 50 and cutting to 10 bits happen only
            // when DataEEPROM encodes them.
            PDO_Configuration.BM_PDO_Sink.pdo1mv = pd.PDO_Configuration.BM_PDO_Sink.pdo1mv;
            PDO_Configuration.BM_PDO_Sink.pdo2ma = pd.PDO_Configuration.BM_PDO_Sink.pdo2ma;
            PDO_Configuration.BM_PDO_Sink.pdo2mv = pd.PDO_Configuration.BM_PDO_Sink.pdo2mv;
            PDO_Configuration.BM_PDO_Sink.pdo3ma = pd.PDO_Configuration.BM_PDO_Sink.pdo3ma;
            PDO_Configuration.BM_PDO_Sink.pdo3mv = pd.PDO_Configuration.BM_PDO_Sink.pdo3mv;
            PDO_Configuration.BM_PDO_Sink.pdo4ma = pd.PDO_Configuration.BM_PDO_Sink.pdo4ma;
            PDO_Configuration.BM_PDO_Sink.pdo4mv = pd.PDO_Configuration.BM_PDO_Sink.pdo4mv;
            PDO_Configuration.BM_PDO_Sink.pdo5ma = pd.PDO_Configuration.BM_PDO_Sink.pdo5ma;
            PDO_Configuration.BM_PDO_Sink.pdo5mv = pd.PDO_Configuration.BM_PDO_Sink.pdo5mv;
            PDO_Configuration.BM_PDO_Sink.pdo6ma = pd.PDO_Configuration.BM_PDO_Sink.pdo6ma;
            PDO_Configuration.BM_PDO_Sink.pdo6mv = pd.PDO_Configuration.BM_PDO_Sink.pdo6mv;
            PDO_Configuration.BM_PDO_Sink.pdo7ma = pd.PDO_Configuration.BM_PDO_Sink.pdo7ma;
            PDO_Configuration.BM_PDO_Sink.pdo7mv = pd.PDO_Configuration.BM_PDO_Sink.pdo7mv;

            PDO_Configuration.BM_PDO_Source.pdo1ma = pd.PDO_Configuration.BM_PDO_Source.pdo1ma;
            PDO_Configuration.BM_PDO_Source.pdo1mv = pd.PDO_Configuration.BM_PDO_Source.pdo1mv;
            PDO_Configuration.BM_PDO_Source.pdo2ma = pd.PDO_Configuration.BM_PDO_Source.pdo2ma;
            PDO_Configuration.BM_PDO_Source.pdo2mv = pd.PDO_Configuration.BM_PDO_Source.pdo2mv;
            PDO_Configuration.BM_PDO_Source.pdo3ma = pd.PDO_Configuration.BM_PDO_Source.pdo3ma;
            PDO_Configuration.BM_PDO_Source.pdo3mv = pd.PDO_Configuration.BM_PDO_Source.pdo3mv;
            PDO_Configuration.BM_PDO_Source.pdo4ma = pd.PDO_Configuration.BM_PDO_Source.pdo4ma;
            PDO_Configuration.BM_PDO_Source.pdo4mv = pd.PDO_Configuration.BM_PDO_Source.pdo4mv;
            PDO_Configuration.BM_PDO_Source.pdo5ma = pd.PDO_Configuration.BM_PDO_Source.pdo5ma;
            PDO_Configuration.BM_PDO_Source.pdo5mv = pd.PDO_Configuration.BM_PDO_Source.pdo5mv;
            PDO_Configuration.BM_PDO_Source.pdo6ma = pd.PDO_Configuration.BM_PDO_Source.pdo6ma;
            PDO_Configuration.BM_PDO_Source.pdo6mv = pd.PDO_Configuration.BM_PDO_Source.pdo6mv;
            PDO_Configuration.BM_PDO_Source.pdo7ma = pd.PDO_Configuration.BM_PDO_Source.pdo7ma;
            PDO_Configuration.BM_PDO_Source.pdo7mv = pd.PDO_Configuration.BM_PDO_Source.pdo7mv;

            PDO_Configuration.BM_PDO_Sink_2.pdo1ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo1ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo1mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo1mv;
            PDO_Configuration.BM_PDO_Sink_2.pdo2ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo2ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo2mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo2mv;
            PDO_Configuration.BM_PDO_Sink_2.pdo3ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo3ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo3mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo3mv;
            PDO_Configuration.BM_PDO_Sink_2.pdo4ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo4ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo4mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo4mv;
            PDO_Configuration.BM_PDO_Sink_2.pdo5ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo5ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo5mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo5mv;
            PDO_Configuration.BM_PDO_Sink_2.pdo6ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo6ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo6mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo6mv;
            PDO_Configuration.BM_PDO_Sink_2.pdo7ma = pd.PDO_Configuration.BM_PDO_Sink_2.pdo7ma;
            PDO_Configuration.BM_PDO_Sink_2.pdo7mv = pd.PDO_Configuration.BM_PDO_Sink_2.pdo7mv;

            /* Timer */
            Timer.srt = pd.Timer.srt;
            // Timer texts are copied as they are; an out-of-range value is only cut to its field
            // width at encode time.
            Timer.hrt = pd.Timer.hrt;
            Timer.sct = pd.Timer.sct;
            Timer.dit = pd.Timer.dit;
            Timer.srcrt = pd.Timer.srcrt;
            Timer.trt = pd.Timer.trt;
            Timer.sofft = pd.Timer.sofft;
            Timer.nrt = pd.Timer.nrt;
            Timer.swct = pd.Timer.swct;
            Timer.snkrt = pd.Timer.snkrt;
            Timer.dt = pd.Timer.dt;
            Timer.cnst = pd.Timer.cnst;

            /* Control */
            Control.i2caddr = pd.Control.i2caddr;
            // prou and the trim texts are copied without parsing; extdc is the only boolean in the
            // Control group.
            Control.prou = pd.Control.prou;
            Control.trim1 = pd.Control.trim1;
            Control.trim2 = pd.Control.trim2;
            Control.extdc = pd.Control.extdc;
            return true;
        }

        /// <summary>
        /// Replaces the combo's items with the decimal texts 0 through count inclusive, so count 7
        /// yields eight entries "0" to "7"; a negative count leaves the list empty after the Clear.
        /// </summary>
        private void ComboBoxNumeric(ComboBox cb, int count)
        {
            cb.Items.Clear();
            for (int i = 0; i <= count; i++)
            {
                cb.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Same numeric list followed by COMBO_NA as the last entry, so count 3 gives "0", "1",
        /// "2", "3", "N/A". The N/A entry is what lets the form choose the 0xF nibble.
        /// </summary>
        private void ComboBoxNumericNA(ComboBox cb, int count)
        {
            ComboBoxNumeric(cb, count);
            cb.Items.Add(COMBO_NA);
        }

        /// <summary>
        /// Refills the combo with the four drive texts in GPIO_DRIVE order. ToArray copies the list
        /// on each call, so later changes to GPIO_DRIVE affect only combos filled afterwards.
        /// </summary>
        private void ComboBoxDrive(ComboBox cb)
        {
            cb.Items.Clear();
            cb.Items.AddRange(GPIO_DRIVE.ToArray());
        }

        /* Load the parsed values from the xml into the GUI */
        public void LoadCommon(FT_PD_Form form)
        {
            /* Configuration */
            form.chb_cfg_srprs.Checked = Configuration.srprs;
            // Pushes the current settings into the form: check boxes take the flags, each combo
            // box is refilled first and then given its Text, and text boxes take PDO, timer and
            // control texts unchanged. Combo ranges depend on FT_PD_Type and PD_GPIO_Count.
            // Nothing is validated or converted here, and nothing is read back from the form.
            form.chb_cfg_sraprs.Checked = Configuration.sraprs;
            form.chb_cfg_srrprs.Checked = Configuration.srrprs;
            form.chb_cfg_saprs.Checked = Configuration.saprs;
            form.chb_cfg_vconns.Checked = Configuration.vconns;
            form.chb_cfg_passthru.Checked = Configuration.passthru;
            form.chb_cfg_extmcu.Checked = Configuration.extmcu;
            form.chb_cfg_pd2en.Checked = Configuration.pd2en;
            form.chb_cfg_pd1autoclk.Checked = Configuration.pd1autoclk;
            form.chb_cfg_pd2autoclk.Checked = Configuration.pd2autoclk;
            form.chb_cfg_useefuse.Checked = Configuration.useefuse;
            form.chb_cfg_extvconn.Checked = Configuration.extvconn;

            /* GPIO Configuration */
            if (FT_PD_Type == isFTx233HP)
            {
                // GPIO count list: 0 to 7 on the isFTx233HP variant, 0 to 4 on the other.
                ComboBoxNumeric(form.cb_gpio_cfg_count, 7);
            }
            else
            {
                ComboBoxNumeric(form.cb_gpio_cfg_count, 4);
            }
            form.cb_gpio_cfg_count.Text = GPIO_Configuration.count;
            // gpio1 to gpio7 lists run from 0 to PD_GPIO_Count plus N/A, i.e. up to 7 or up to 3
            // depending on the constructor that built this instance.
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio1, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio1.Text = GPIO_Configuration.gpio1;
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio2, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio2.Text = GPIO_Configuration.gpio2;
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio3, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio3.Text = GPIO_Configuration.gpio3;
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio4, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio4.Text = GPIO_Configuration.gpio4;
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio5, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio5.Text = GPIO_Configuration.gpio5;
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio6, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio6.Text = GPIO_Configuration.gpio6;
            ComboBoxNumericNA(form.cb_gpio_cfg_gpio7, PD_GPIO_Count);
            form.cb_gpio_cfg_gpio7.Text = GPIO_Configuration.gpio7;

            if (FT_PD_Type == isFTx233HP)
            {
                // pd1lden follows the variant (up to 7 or up to 3), while pd2lden and dispin below
                // always offer 0 to 7 on both variants.
                ComboBoxNumericNA(form.cb_gpio_pd1lden, 7);
            }
            else
            {
                ComboBoxNumericNA(form.cb_gpio_pd1lden, 3);
            }
            form.cb_gpio_pd1lden.Text = GPIO_Configuration.pd1lden;
            ComboBoxNumericNA(form.cb_gpio_pd2lden, 7);
            form.cb_gpio_pd2lden.Text = GPIO_Configuration.pd2lden;
            ComboBoxNumericNA(form.cb_gpio_dispin, 7);
            form.cb_gpio_dispin.Text = GPIO_Configuration.dispin;
            // Both discharge selectors use the drive texts, stored as 2-bit codes at bits 20 and
            // 22 of pd_gpio_cfg2.
            ComboBoxDrive(form.cb_gpio_disenbm);
            form.cb_gpio_disenbm.Text = GPIO_Configuration.disenbm;
            ComboBoxDrive(form.cb_gpio_disdisbm);
            form.cb_gpio_disdisbm.Text = GPIO_Configuration.disdisbm;

            if (FT_PD_Type == isFTx233HP)
            {
                // ccselect is limited to 0-3 on the other variant, as are pd1lden and iset3.
                ComboBoxNumericNA(form.cb_gpio_ccselect, 7);
            }
            else
            {
                ComboBoxNumericNA(form.cb_gpio_ccselect, 3);
            }
            form.cb_gpio_ccselect.Text = GPIO_Configuration.ccselect;

            /* ISET Configuration */
            ComboBoxNumericNA(form.cb_iset_iset1, 7);
            // iset1 and iset2 always offer 0 to 7 plus N/A; only iset3 depends on the variant.
            form.cb_iset_iset1.Text = ISET_Configuration.iset1;
            ComboBoxNumericNA(form.cb_iset_iset2, 7);
            form.cb_iset_iset2.Text = ISET_Configuration.iset2;

            if (FT_PD_Type == isFTx233HP)
            {
                ComboBoxNumericNA(form.cb_iset_iset3, 7);
            }
            else
            {
                ComboBoxNumericNA(form.cb_iset_iset3, 3);
            }
            form.cb_iset_iset3.Text = ISET_Configuration.iset3;
            form.chb_iset_extiset.Checked = ISET_Configuration.extiset;
            form.chb_iset_isetpd2.Checked = ISET_Configuration.isetpd2;
            // iseten is shown as its own check box, separate from the three nibble combos, and
            // maps to bit 30 of pd_gpio_cfg2.
            form.chb_iset_iseten.Checked = ISET_Configuration.iseten;

            /* BM Configuration */
            ComboBoxDrive(form.cb_bm_pdo1_GPIO1);
            // Every BM combo gets the same four drive texts regardless of variant or
            // PD_GPIO_Count, so all seven GPIO columns stay editable for all nine profiles.
            form.cb_bm_pdo1_GPIO1.Text = BM_Configuration.GPIO_BM_PDO1.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo1_GPIO2);
            form.cb_bm_pdo1_GPIO2.Text = BM_Configuration.GPIO_BM_PDO1.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo1_GPIO3);
            form.cb_bm_pdo1_GPIO3.Text = BM_Configuration.GPIO_BM_PDO1.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo1_GPIO4);
            form.cb_bm_pdo1_GPIO4.Text = BM_Configuration.GPIO_BM_PDO1.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo1_GPIO5);
            form.cb_bm_pdo1_GPIO5.Text = BM_Configuration.GPIO_BM_PDO1.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo1_GPIO6);
            form.cb_bm_pdo1_GPIO6.Text = BM_Configuration.GPIO_BM_PDO1.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo1_GPIO7);
            form.cb_bm_pdo1_GPIO7.Text = BM_Configuration.GPIO_BM_PDO1.GPIO7;

            ComboBoxDrive(form.cb_bm_pdo2_GPIO1);
            form.cb_bm_pdo2_GPIO1.Text = BM_Configuration.GPIO_BM_PDO2.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo2_GPIO2);
            form.cb_bm_pdo2_GPIO2.Text = BM_Configuration.GPIO_BM_PDO2.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo2_GPIO3);
            form.cb_bm_pdo2_GPIO3.Text = BM_Configuration.GPIO_BM_PDO2.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo2_GPIO4);
            form.cb_bm_pdo2_GPIO4.Text = BM_Configuration.GPIO_BM_PDO2.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo2_GPIO5);
            form.cb_bm_pdo2_GPIO5.Text = BM_Configuration.GPIO_BM_PDO2.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo2_GPIO6);
            form.cb_bm_pdo2_GPIO6.Text = BM_Configuration.GPIO_BM_PDO2.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo2_GPIO7);
            form.cb_bm_pdo2_GPIO7.Text = BM_Configuration.GPIO_BM_PDO2.GPIO7;


            ComboBoxDrive(form.cb_bm_pdo3_GPIO1);
            form.cb_bm_pdo3_GPIO1.Text = BM_Configuration.GPIO_BM_PDO3.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo3_GPIO2);
            form.cb_bm_pdo3_GPIO2.Text = BM_Configuration.GPIO_BM_PDO3.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo3_GPIO3);
            form.cb_bm_pdo3_GPIO3.Text = BM_Configuration.GPIO_BM_PDO3.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo3_GPIO4);
            form.cb_bm_pdo3_GPIO4.Text = BM_Configuration.GPIO_BM_PDO3.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo3_GPIO5);
            form.cb_bm_pdo3_GPIO5.Text = BM_Configuration.GPIO_BM_PDO3.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo3_GPIO6);
            form.cb_bm_pdo3_GPIO6.Text = BM_Configuration.GPIO_BM_PDO3.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo3_GPIO7);
            form.cb_bm_pdo3_GPIO7.Text = BM_Configuration.GPIO_BM_PDO3.GPIO7;


            ComboBoxDrive(form.cb_bm_pdo4_GPIO1);
            form.cb_bm_pdo4_GPIO1.Text = BM_Configuration.GPIO_BM_PDO4.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo4_GPIO2);
            form.cb_bm_pdo4_GPIO2.Text = BM_Configuration.GPIO_BM_PDO4.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo4_GPIO3);
            form.cb_bm_pdo4_GPIO3.Text = BM_Configuration.GPIO_BM_PDO4.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo4_GPIO4);
            form.cb_bm_pdo4_GPIO4.Text = BM_Configuration.GPIO_BM_PDO4.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo4_GPIO5);
            form.cb_bm_pdo4_GPIO5.Text = BM_Configuration.GPIO_BM_PDO4.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo4_GPIO6);
            form.cb_bm_pdo4_GPIO6.Text = BM_Configuration.GPIO_BM_PDO4.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo4_GPIO7);
            form.cb_bm_pdo4_GPIO7.Text = BM_Configuration.GPIO_BM_PDO4.GPIO7;


            ComboBoxDrive(form.cb_bm_pdo5_GPIO1);
            form.cb_bm_pdo5_GPIO1.Text = BM_Configuration.GPIO_BM_PDO5.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo5_GPIO2);
            form.cb_bm_pdo5_GPIO2.Text = BM_Configuration.GPIO_BM_PDO5.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo5_GPIO3);
            form.cb_bm_pdo5_GPIO3.Text = BM_Configuration.GPIO_BM_PDO5.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo5_GPIO4);
            form.cb_bm_pdo5_GPIO4.Text = BM_Configuration.GPIO_BM_PDO5.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo5_GPIO5);
            form.cb_bm_pdo5_GPIO5.Text = BM_Configuration.GPIO_BM_PDO5.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo5_GPIO6);
            form.cb_bm_pdo5_GPIO6.Text = BM_Configuration.GPIO_BM_PDO5.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo5_GPIO7);
            form.cb_bm_pdo5_GPIO7.Text = BM_Configuration.GPIO_BM_PDO5.GPIO7;

            ComboBoxDrive(form.cb_bm_pdo6_GPIO1);
            form.cb_bm_pdo6_GPIO1.Text = BM_Configuration.GPIO_BM_PDO6.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo6_GPIO2);
            form.cb_bm_pdo6_GPIO2.Text = BM_Configuration.GPIO_BM_PDO6.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo6_GPIO3);
            form.cb_bm_pdo6_GPIO3.Text = BM_Configuration.GPIO_BM_PDO6.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo6_GPIO4);
            form.cb_bm_pdo6_GPIO4.Text = BM_Configuration.GPIO_BM_PDO6.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo6_GPIO5);
            form.cb_bm_pdo6_GPIO5.Text = BM_Configuration.GPIO_BM_PDO6.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo6_GPIO6);
            form.cb_bm_pdo6_GPIO6.Text = BM_Configuration.GPIO_BM_PDO6.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo6_GPIO7);
            form.cb_bm_pdo6_GPIO7.Text = BM_Configuration.GPIO_BM_PDO6.GPIO7;


            ComboBoxDrive(form.cb_bm_pdo7_GPIO1);
            form.cb_bm_pdo7_GPIO1.Text = BM_Configuration.GPIO_BM_PDO7.GPIO1;
            ComboBoxDrive(form.cb_bm_pdo7_GPIO2);
            form.cb_bm_pdo7_GPIO2.Text = BM_Configuration.GPIO_BM_PDO7.GPIO2;
            ComboBoxDrive(form.cb_bm_pdo7_GPIO3);
            form.cb_bm_pdo7_GPIO3.Text = BM_Configuration.GPIO_BM_PDO7.GPIO3;
            ComboBoxDrive(form.cb_bm_pdo7_GPIO4);
            form.cb_bm_pdo7_GPIO4.Text = BM_Configuration.GPIO_BM_PDO7.GPIO4;
            ComboBoxDrive(form.cb_bm_pdo7_GPIO5);
            form.cb_bm_pdo7_GPIO5.Text = BM_Configuration.GPIO_BM_PDO7.GPIO5;
            ComboBoxDrive(form.cb_bm_pdo7_GPIO6);
            form.cb_bm_pdo7_GPIO6.Text = BM_Configuration.GPIO_BM_PDO7.GPIO6;
            ComboBoxDrive(form.cb_bm_pdo7_GPIO7);
            form.cb_bm_pdo7_GPIO7.Text = BM_Configuration.GPIO_BM_PDO7.GPIO7;


            ComboBoxDrive(form.cb_bm_vset0v_GPIO1);
            form.cb_bm_vset0v_GPIO1.Text = BM_Configuration.VSET0V.GPIO1;
            ComboBoxDrive(form.cb_bm_vset0v_GPIO2);
            form.cb_bm_vset0v_GPIO2.Text = BM_Configuration.VSET0V.GPIO2;
            ComboBoxDrive(form.cb_bm_vset0v_GPIO3);
            form.cb_bm_vset0v_GPIO3.Text = BM_Configuration.VSET0V.GPIO3;
            ComboBoxDrive(form.cb_bm_vset0v_GPIO4);
            form.cb_bm_vset0v_GPIO4.Text = BM_Configuration.VSET0V.GPIO4;
            ComboBoxDrive(form.cb_bm_vset0v_GPIO5);
            form.cb_bm_vset0v_GPIO5.Text = BM_Configuration.VSET0V.GPIO5;
            ComboBoxDrive(form.cb_bm_vset0v_GPIO6);
            form.cb_bm_vset0v_GPIO6.Text = BM_Configuration.VSET0V.GPIO6;
            ComboBoxDrive(form.cb_bm_vset0v_GPIO7);
            form.cb_bm_vset0v_GPIO7.Text = BM_Configuration.VSET0V.GPIO7;


            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO1);
            form.cb_bm_vsafe5v_GPIO1.Text = BM_Configuration.VSAFE5V.GPIO1;
            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO2);
            form.cb_bm_vsafe5v_GPIO2.Text = BM_Configuration.VSAFE5V.GPIO2;
            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO3);
            form.cb_bm_vsafe5v_GPIO3.Text = BM_Configuration.VSAFE5V.GPIO3;
            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO4);
            form.cb_bm_vsafe5v_GPIO4.Text = BM_Configuration.VSAFE5V.GPIO4;
            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO5);
            form.cb_bm_vsafe5v_GPIO5.Text = BM_Configuration.VSAFE5V.GPIO5;
            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO6);
            form.cb_bm_vsafe5v_GPIO6.Text = BM_Configuration.VSAFE5V.GPIO6;
            ComboBoxDrive(form.cb_bm_vsafe5v_GPIO7);
            form.cb_bm_vsafe5v_GPIO7.Text = BM_Configuration.VSAFE5V.GPIO7;

            /* PDO Configuration */
            form.tb_pdo_BM_PDO_Sink_pdo1ma.Text = PDO_Configuration.BM_PDO_Sink.pdo1ma;
            // PDO text boxes show the stored mA and mV text unchanged; after a round trip through
            // the word image they show the scaled-back values, which are multiples of 10 mA and 50
            // mV.
            form.tb_pdo_BM_PDO_Sink_pdo1mv.Text = PDO_Configuration.BM_PDO_Sink.pdo1mv;
            form.tb_pdo_BM_PDO_Sink_pdo2ma.Text = PDO_Configuration.BM_PDO_Sink.pdo2ma;
            form.tb_pdo_BM_PDO_Sink_pdo2mv.Text = PDO_Configuration.BM_PDO_Sink.pdo2mv;
            form.tb_pdo_BM_PDO_Sink_pdo3ma.Text = PDO_Configuration.BM_PDO_Sink.pdo3ma;
            form.tb_pdo_BM_PDO_Sink_pdo3mv.Text = PDO_Configuration.BM_PDO_Sink.pdo3mv;
            form.tb_pdo_BM_PDO_Sink_pdo4ma.Text = PDO_Configuration.BM_PDO_Sink.pdo4ma;
            form.tb_pdo_BM_PDO_Sink_pdo4mv.Text = PDO_Configuration.BM_PDO_Sink.pdo4mv;
            form.tb_pdo_BM_PDO_Sink_pdo5ma.Text = PDO_Configuration.BM_PDO_Sink.pdo5ma;
            form.tb_pdo_BM_PDO_Sink_pdo5mv.Text = PDO_Configuration.BM_PDO_Sink.pdo5mv;
            form.tb_pdo_BM_PDO_Sink_pdo6ma.Text = PDO_Configuration.BM_PDO_Sink.pdo6ma;
            form.tb_pdo_BM_PDO_Sink_pdo6mv.Text = PDO_Configuration.BM_PDO_Sink.pdo6mv;
            form.tb_pdo_BM_PDO_Sink_pdo7ma.Text = PDO_Configuration.BM_PDO_Sink.pdo7ma;
            form.tb_pdo_BM_PDO_Sink_pdo7mv.Text = PDO_Configuration.BM_PDO_Sink.pdo7mv;

            form.tb_pdo_BM_PDO_Source_pdo1ma.Text = PDO_Configuration.BM_PDO_Source.pdo1ma;
            form.tb_pdo_BM_PDO_Source_pdo1mv.Text = PDO_Configuration.BM_PDO_Source.pdo1mv;
            form.tb_pdo_BM_PDO_Source_pdo2ma.Text = PDO_Configuration.BM_PDO_Source.pdo2ma;
            form.tb_pdo_BM_PDO_Source_pdo2mv.Text = PDO_Configuration.BM_PDO_Source.pdo2mv;
            form.tb_pdo_BM_PDO_Source_pdo3ma.Text = PDO_Configuration.BM_PDO_Source.pdo3ma;
            form.tb_pdo_BM_PDO_Source_pdo3mv.Text = PDO_Configuration.BM_PDO_Source.pdo3mv;
            form.tb_pdo_BM_PDO_Source_pdo4ma.Text = PDO_Configuration.BM_PDO_Source.pdo4ma;
            form.tb_pdo_BM_PDO_Source_pdo4mv.Text = PDO_Configuration.BM_PDO_Source.pdo4mv;
            form.tb_pdo_BM_PDO_Source_pdo5ma.Text = PDO_Configuration.BM_PDO_Source.pdo5ma;
            form.tb_pdo_BM_PDO_Source_pdo5mv.Text = PDO_Configuration.BM_PDO_Source.pdo5mv;
            form.tb_pdo_BM_PDO_Source_pdo6ma.Text = PDO_Configuration.BM_PDO_Source.pdo6ma;
            form.tb_pdo_BM_PDO_Source_pdo6mv.Text = PDO_Configuration.BM_PDO_Source.pdo6mv;
            form.tb_pdo_BM_PDO_Source_pdo7ma.Text = PDO_Configuration.BM_PDO_Source.pdo7ma;
            form.tb_pdo_BM_PDO_Source_pdo7mv.Text = PDO_Configuration.BM_PDO_Source.pdo7mv;

            form.tb_pdo_BM_PDO_Sink_2_pdo1ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo1ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo1mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo1mv;
            form.tb_pdo_BM_PDO_Sink_2_pdo2ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo2ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo2mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo2mv;
            form.tb_pdo_BM_PDO_Sink_2_pdo3ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo3ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo3mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo3mv;
            form.tb_pdo_BM_PDO_Sink_2_pdo4ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo4ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo4mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo4mv;
            form.tb_pdo_BM_PDO_Sink_2_pdo5ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo5ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo5mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo5mv;
            form.tb_pdo_BM_PDO_Sink_2_pdo6ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo6ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo6mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo6mv;
            form.tb_pdo_BM_PDO_Sink_2_pdo7ma.Text = PDO_Configuration.BM_PDO_Sink_2.pdo7ma;
            form.tb_pdo_BM_PDO_Sink_2_pdo7mv.Text = PDO_Configuration.BM_PDO_Sink_2.pdo7mv;

            /* Timer */
            form.tb_timer_srt.Text = Timer.srt;
            // Timer text boxes show raw decimal text; the encoders later cut each value to the
            // width of its field.
            form.tb_timer_hrt.Text = Timer.hrt;
            form.tb_timer_sct.Text = Timer.sct;
            form.tb_timer_dit.Text = Timer.dit;
            form.tb_timer_srcrt.Text = Timer.srcrt;
            form.tb_timer_trt.Text = Timer.trt;
            form.tb_timer_sofft.Text = Timer.sofft;
            form.tb_timer_nrt.Text = Timer.nrt;
            form.tb_timer_swct.Text = Timer.swct;
            form.tb_timer_snkrt.Text = Timer.snkrt;
            form.tb_timer_dt.Text = Timer.dt;
            form.tb_timer_cnst.Text = Timer.cnst;

            /* Control */
            form.tb_control_i2caddr.Text = Control.i2caddr;
            // Control text boxes also show raw text: i2caddr and the trims are hexadecimal without
            // prefix, prou is decimal.
            form.tb_control_prou.Text = Control.prou;
            form.tb_control_trim1.Text = Control.trim1;
            form.tb_control_trim2.Text = Control.trim2;
            form.chb_control_extdc.Checked = Control.extdc;
        }

        // Return true if string is parsed by this element.
        private bool ParseString(string node, ref TreeNode tn, FT_PD_Form f)
        {
            // Maps an XML element name to the form panel and HTML help text for that group by
            // storing a new Panels object in tn.Tag. Names are matched exactly by the switch; any
            // other name leaves tn untouched and returns false. Each matching call creates a fresh
            // Panels object, so calling it again for the same node replaces the earlier tag.
            bool parsed = true;

            switch(node)
                    {
                /* Power Delivery */
                case "Power_Delivery":
                    // The root element carries only the title; every help text below begins with
                    // the same bold Power Delivery heading.
                    tn.Tag = new Panels(f.p_FT_PD, "<b>Power Delivery</b><p>");
                    break;
                    /* PD Configuration */
                case "Configuration":
                    // Help texts are HTML fragments joined with +, passed together with the panel
                    // to the Panels constructor.
                    tn.Tag = new Panels(f.p_FT_PD_CFG,
                        "<b>Power Delivery</b><p>" +
                            "<b>Power Role</b>" +
                            "<br>There are four different combinations for Power Role (PR) swap:" +
                            "<br><ul><li>Sink Request PR Swap" +
                            "<li>Sink Accept PR Swap" +
                            "<li>Source Request PR Swap" +
                            "<li>Source Accept PR Swap</ul>" +
                            "<br><b>Pass Through</b>" +
                            "<br>When this option is set, The PD Source capabilities of the charger connected to port2 will be passed to port1 and the same profile will appear on port1." +
                            "<br><b>External MCU</b>" +
                            "<br>Option to enable external MCU. Once this bit is set, internal MCU won’t be active." +
                            "<br><b>PD2 OFF</b>" +
                            "<br>In case the port 2 is not needed, it can be disabled by setting this option." +
                            "<br><b>PD1 Auto Clock / PD2 Auto Clock</b>" +
                            "<br>For power saving, clock can be turned off to both the PD1 and PD2 when there is no activity. With auto clock option enabled, clock will be automatically turned on whenever there is an activity and it goes off after the activity." +
                            "<br><b>Use EFUSE</b>" +
                            "<br>This is used for trimming. Trim values are present in EFUSE." +
                            "<br><b>External vConn</b>" +
                            "<br>This will enable external vConn." +
                            "<br><b>Power Management</b>" +
                            "<br>Power Management option helps to reduce power when the device is not in any PD contract. " +
                            "<br>There are 5 different levels." +
                            "<br>Level 0 – No Power Management." +
                            "<br>Level 1 – CPU Clock Power Management. When connected to a legacy port, Clock will be turned off in this case." +
                            "<br>Level 2 – As Level 1, bandgap clock gating is also done." +
                            "<br>Level 3 – As Level 2, Oscillator Sleep is also Enabled when the legacy USB is suspended" +
                            "<br>Level 4 – Similar to Level 3. However oscillator is also forced off if there is nothing attached to Type-C port for specific time duration." +
                            "<br>This time duration is defined as idle time and can be configured.<br>");
                    break;

                    /* GPIO Configuration */
                case "GPIO_Configuration":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_CFG,
                        "<b>Power Delivery</b><p>" +
                        "<b>GPIO Configuration</b>" +
                        "<br>When the device is a source, it uses GPIOs to manage the power supplies. There can be multiple GPIOs to control multiple power sources (5V, 9V, 15V etc.)." +
                        "<br><b>GPIO Count</b>" +
                        "<br>The total number of GPIOs used to control the power supplies should be defined in this field. There are a total of 8 GPIO Pins. When the device is configured as a sink only device, set this field must be set to 0." +
                        "<br><b>GPIO Number 0 to 7</b>" +
                        "<br>These field represents the GPIO pins used for controlling the power supply. Each enabled GPIO pin indicates which power supply to control." +
                        "<br><b>PD1 Load Enable</b>" +
                        "<br>GPIO Pin used to enable the PD1 (port1) load." +
                        "<br><b>PD2 Load Enable</b>" +
                        "<br>GPIO Pin used to enable the PD2 (port2) load." +
                        "<br><b>Discharge Pin</b>" +
                        "<br>This indicates the GPIO Pin used for enabling and disabling the discharge circuit." +
                        "<br><b>Discharge Enable BM</b>" +
                        "<br>Indicates how to enable discharge circuit." +
                        "<br><b>Discharge Disable BM</b>" +
                        "<br>Indicates how to disable discharge circuit." + "<br>");
                    break;

                    /* ISET Configuration */
                case "ISET_Configuration":
                    // The ISET help covers iset1 to iset3 and the two flags; their values are the
                    // nibbles and bits decoded from pd_gpio_cfg2.
                    tn.Tag = new Panels(f.p_FT_PD_ISET,
                        "<b>Power Delivery</b><p>" +
                        "<b>ISET Configuration</b>" +
                            "<br>ISET pins are used to indicate the power profile being used when the device is a sink." +
                            "<ul><li>ISET1 – Type-C 1.5A Attached. (No PD)" +
                            "<li>ISET2 – Type-C 3A Attached – 5V3A. (No PD)." +
                            "<li>ISET3 – PD. 5V,3A profile.</ul>" +
                            "<b>ISET_PD2</b>" +
                            "<br>By default the ISET is for port1. However this option helps to indicate the profile on port2." +
                            "<br><b>ISET_ENABLED</b>" +
                            "<br>All the ISET related fields are valid only if this field is enabled. Instead of changing multiple ISET fields, this single enable / disable option helps to enable / disable the ISET feature." + "<br>");
                    break;

                    /* BM Configuration */
                case "BM_Configuration":
                    // The group node and each profile node below share one help text; only the
                    // panel passed to Panels differs.
                    tn.Tag = new Panels(f.p_FT_PD_BM,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO1 Configuration */
                case "GPIO_BM_PDO1":
                    // The seven PDO profile nodes plus VSET0V and VSAFE5V each get their own
                    // panel, matching the nine GPIO_BM_PDO objects of BM_Configuration.
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO1,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO2 Configuration */
                case "GPIO_BM_PDO2":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO2,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO3 Configuration */
                case "GPIO_BM_PDO3":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO3,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO4 Configuration */
                case "GPIO_BM_PDO4":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO4,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO5 Configuration */
                case "GPIO_BM_PDO5":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO5,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO6 Configuration */
                case "GPIO_BM_PDO6":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO6,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM PDO7 Configuration */
                case "GPIO_BM_PDO7":
                    tn.Tag = new Panels(f.p_FT_PD_GPIO_BM_PDO7,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM VSET0V Configuration */
                case "VSET0V":
                    tn.Tag = new Panels(f.p_FT_PD_VSET0V,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* BM VSAFE5V Configuration */
                case "VSAFE5V":
                    tn.Tag = new Panels(f.p_FT_PD_VSAFE5V,
                        "<b>Power Delivery</b><p>" +
                        "<b>BM Configuration</b>" +
                        "<br>Set the combination of the GPIOs used to get the selected profile." + "<br>");
                    break;

                    /* PDO Configuration */
                case "PDO_Configuration":
                    // The PDO help asks for ascending voltage order; nothing in this class checks
                    // that order, and DataEEPROM writes the entries in table order as typed.
                    tn.Tag = new Panels(f.p_FT_PD_PDO,
                        "<b>Power Delivery</b><p>" +
                        "<b>PDO Configuration</b>" +
                        "<br>Option to select Voltage and Current Profile for Sink and Source PDOs." +
                        "Please select the voltage and current from these list for the PDO. The PDO profiles should be in ascending order of voltage."
                        + "<br>");
                    break;

                    /* BM PDO BM_PDO_Sink */
                case "BM_PDO_Sink":
                    tn.Tag = new Panels(f.p_FT_PD_BM_PDO_Sink, "<b>Power Delivery</b><p>" +
                        "<b>PDO Sink Configuration</b>" +
                        "<br>Option to select Voltage and Current Profile for Sink PDOs." +
                        "Please select the voltage and current from these list for the PDO. The PDO profiles should be in ascending order of voltage."
                        + "<br>");
                    break;

                    /* BM PDO BM_PDO_Source */
                case "BM_PDO_Source":
                    tn.Tag = new Panels(f.p_FT_PD_BM_PDO_Source,
                        "<b>Power Delivery</b><p>" +
                        "<b>PDO Source Configuration</b>" +
                        "<br>Option to select Voltage and Current Profile for Source PDOs." +
                        "Please select the voltage and current from these list for the PDO. The PDO profiles should be in ascending order of voltage."
                        + "<br>");
                    break;

                    /* BM PDO Sink 2 */
                case "BM_PDO_Sink_2":
                    tn.Tag = new Panels(f.p_FT_PD_BM_PDO_Sink_2,
                        "<b>Power Delivery</b><p>" +
                        "<b>PDO Sink2 Configuration</b>" +
                        "<br>Option to select Voltage and Current Profile for Sink2 PDOs." +
                        "Please select the voltage and current from these list for the PDO. The PDO profiles should be in ascending order of voltage."
                        + "<br>");
                    break;

                    /* PD Timer */
                case "Timer":
                    // The timer help states millisecond units; the encoders store the numbers as
                    // typed, without any unit conversion.
                    tn.Tag = new Panels(f.p_FT_PD_TIMER,
                        "<b>Power Delivery</b><p>" +
                        "<b>Timer</b>" +
                        "<br><b>Sender Response Timer</b>" +
                        "<br>This option is to configure the tSenderResponse timer. Please refer to the PD spec for tSenderResponse timer details. Timer units is in milliseconds." +
                        "<br><b>Hard Reset Timer</b>" +
                        "<br>This option is to configure the tPSHardReset timer. Please refer to the PD spec for tPSHardReset timer details. Timer units is in milliseconds.<br><b>Source Capability Timer</b>" +
                        "<br>This is option is to configure tTypeCSendSourceCap timer. Please refer to PD Spec for more details on tTypeCSendSourceCap timer. Timer units is in milliseconds.<br><b>Discover Identity Timer</b>" +
                        "<br>This option is to configure the tDiscoverIdentity timer. Please refer to the PD Spec for more details on tDiscoverIdentity timer. Timer units is in milliseconds." +
                        "<br><b>Source Recover Timer</b>" +
                        "<br>Configure the tSrcRecover timer. Please refer to the PD Spec for more details on tSrcRecover timer. Timer units is in milliseconds." +
                        "<br><b>Transition Timer</b>" +
                        "<br>Configure the tPSTransition timer. Please refer to the PD Spec for more details on tPSTransition timer. Timer units is in milliseconds." +
                        "<br><b>Source off timer</b>" +
                        "<br>Configure the tPSSourceOff timer. Please refer to the PD Spec for more details on tPSSourceOff timer. Timer units is in milliseconds." +
                        "<br><b>No Response Timer</b>" +
                        "<br>Configure the tNoResponse timer. Please refer to the PD Spec for more details on tNoResponse. Timer units is in milliseconds." +
                        "<br><b>Sink Wait Capability Timer</b>" +
                        "<br>Configure the tTypeCSinkWaitCap timer. Please refer to the PD Spec for more details on tTypeCSinkWaitCap timer. Timer units is in milliseconds." +
                        "<br><b>Sink Request Timer</b>" +
                        "<br>Configure the tSinkRequest timer. Please refer to the PD Spec for more details on tSinkRequest timer. Timer units is in milliseconds." +
                        "<br><b>Discharge Timer</b>" +
                        "<br>Internal timer used to keep the discharge circuit enabled. Discharge circuit will be enabled and kept enabled for the timer duration.  Timer units is in milliseconds." +
                        "<br><b>Chunk Not Supported Timer</b>" +
                        "<br>Configure the tChunkingNotSupported timer. Please refer to the PD Spec for more details on tChunkingNotSupported timer. Timer units is in milliseconds." +
                        "<br><b>Idle Timer</b>" +
                        "<br>Internal timer used for power management level 4. Timer units is in milliseconds." + "<br>");
                    break;

                    /* PD Control */
                case "Control":
                    // Of the items described in this help, FT_PD_CONTROL holds i2caddr, prou,
                    // trim1, trim2 and extdc; prou is decimal text and the other three texts
                    // hexadecimal.
                    tn.Tag = new Panels(f.p_FT_PD_CONTROL,
                        "<b>Power Delivery</b><p>" +
                        "<b>Control</b>" +
                        "<br><b>I2C Address</b>" +
                        "<br>This is used for externally MCU case and if the I2C address needs to be different from the default 0x20." +
                        "<br><b>USB Minor Version</b>" +
                        "<br>By default the device is USB 2.0." +
                        "<br>For USB spec versions 2.xx, the ‘xx’ part is called the minor version. This option can change the minor version of the USB spec." +
                        "<br><b>USB Suspend Capability</b>" +
                        "<br>Bit 24 of the request message. " +
                        "<br>When this option is cleared, sink to indicate to the Source that this device is requesting to continue its contract during USB Suspend." +
                        "<br><b>USB21 Ext Enable.</b>" +
                        "<br>USB 2.1 extension option." +
                        "<br><b>Max Peak Power (BOS)</b>" +
                        "<br>This is to indicate the max peak power in the BOS descriptor. Used only when BOS descriptor is enabled." +
                        "<br><b>Max Peak Power Time (BOS)</b>" +
                        "<br>This is to indicate the max peak power time in the BOS descriptor. Used only when BOS descriptor is enabled." +
                        "<br><b>Power Reserved for OWN use</b>" +
                        "<br>In pass through mode, instead of passing through the actual charger profile to port1, " +
                        "the device may reserve some power for its own power consumption. " +
                        "<br>This field is in milliwatts. Default value is 2500 (reserves 2.5 watts – 5 v at 500 ma for internal use)." +
                        "<br><b>TRIM1</b>" +
                        "<br>For Debug purpose only - Usually the TRIM values are taken from EFUSE. However EFUSE can be overridden using this field." +
                        "<br><b>TRIM2</b>" +
                        "<br>For Debug purpose only - Usually the TRIM values are taken from EFUSE. However EFUSE can be overridden using this field." +
                        "<br><b>External DC Enable</b>" +
                        "<br>For Debug purpose only - Enable external DC supply." + "<br>");
                    break;

                // Names not listed, such as the leaf elements inside a group, return false so that
                // ParseXML can fall back to the parent element's name.
                default:
                    parsed = false;
                    break;
            }

            return parsed;
        }

        /// <summary>
        /// Tags tn for xmlNode, first by the node's own name and, if that is not a group name, by
        /// its parent's name, so a leaf setting element shows the panel of the group that contains
        /// it. Only one level up is tried; a node whose parent is also unknown leaves tn.Tag as it
        /// was.
        /// </summary>
        public void ParseXML(XmlNode xmlNode, ref TreeNode tn, FT_PD_Form f)
        {
            if (ParseString(xmlNode.Name, ref tn, f) != true)
            {
                ParseString(xmlNode.ParentNode.Name, ref tn, f);
            }
        }

        /// <summary>
        /// Reads a bit field from the 32-bit value formed by two consecutive words, the word at
        /// pd_base + eepromByte / 2 as the low half and the next as the high half, then shifts
        /// right and masks. For pd_snk_pdo (32) it combines words 144 and 145; with 0x912C and
        /// 0x2001 there, shift 10 and mask 0x3FF give (0x2001912C &gt;&gt; 10) &amp; 0x3FF = 100.
        /// </summary>
        private UInt32 GetEEPROMData(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift)
        {
            UInt32 returnValue;
            UInt16 eepromWord;
            // eepromByte is halved by a right shift, so an odd byte offset would land on the same
            // word as the even one below it; every caller passes a multiple of four.
            eepromWord = (UInt16)((UInt16)(pd_base) + (UInt16)((UInt16)eepromByte >> 1));
            // The low word is added rather than ORed, but since the high word is shifted 16 bits
            // up the two never overlap and the sum equals the OR.
            returnValue = (UInt32)((UInt16)dataToWrite[eepromWord] + ((UInt32)dataToWrite[eepromWord + 1] << 16));
            returnValue = returnValue >> (UInt16)shift;
            returnValue = returnValue & mask;
            return returnValue;
        }

        /// <summary>
        /// Reads one bit: after masking with 1 the value is either 0 or 1, and only 1 gives true.
        /// </summary>
        private Boolean GetCheck(ref ushort[] dataToWrite, UInt16 eepromByte, UInt16 shift)
        {
            UInt32 value;
            Boolean returnValue;
            value = GetEEPROMData(ref dataToWrite, eepromByte, (UInt32)0x01, shift);
            if (value == (UInt32)0x01)
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Reads a 2-bit code and maps 0, 1, 2, 3 to Low, Hi, Input Mode, Don't Care. The mask
        /// leaves no other value, so the empty starting text is never returned.
        /// </summary>
        private String GetDrive(ref ushort[] dataToWrite, UInt16 eepromByte, UInt16 shift)
        {
            String returnValue = "";
            UInt32 value;
            value = GetEEPROMData(ref dataToWrite, eepromByte, (UInt32)0x03, shift);
            switch (value)
            {
                case (UInt32)0x00:
                    returnValue = GPIO_DRIVE_LOW;
                    break;
                case (UInt32)0x01:
                    returnValue = GPIO_DRIVE_HI;
                    break;
                case (UInt32)0x02:
                    returnValue = GPIO_INPUT_MODE;
                    break;
                case (UInt32)0x03:
                    returnValue = GPIO_DONT_CARE;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Reads a 4-bit nibble and returns it as lowercase hexadecimal text, so 0 to 9 come back
        /// as digits and 10 to 14 as "a" to "e"; 15 (0xF) becomes COMBO_NA. The combo lists only
        /// offer 0 to 7, so a stored 10 to 14 shows as text outside the list.
        /// </summary>
        private String GetNumericCombo(ref ushort[] dataToWrite, UInt16 eepromByte, UInt16 shift)
        {
            String returnValue = COMBO_NA;
            UInt32 value;
            value = GetEEPROMData(ref dataToWrite, eepromByte, (UInt32)0x0000000F, shift);
            if (value < (UInt32)0x0000000F)
            {
                try
                {
                    returnValue = (Convert.ToString(value, 16));
                }
                catch (System.FormatException)
                {
                    returnValue = COMBO_NA;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the masked field as decimal text with no scaling; with a 0xFFFFFFFF mask the
        /// full unsigned range up to 4294967295 comes back.
        /// </summary>
        private String GetNumericDec(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift)
        {
            String returnValue = "0";
            UInt32 value;
            value = GetEEPROMData(ref dataToWrite, eepromByte, mask, shift);
            try
            {
                returnValue = (Convert.ToString(value, 10));
            }
            catch (System.FormatException)
            {
                returnValue = "0";
            }
            return returnValue;
        }

        /// <summary>
        /// Same as GetNumericDec but in lowercase hexadecimal without a prefix, matching what
        /// SetNumericHex parses, so a stored 0x20 comes back as "20" and encodes to 0x20 again.
        /// </summary>
        private String GetNumericHex(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift)
        {
            String returnValue = "0";
            UInt32 value;
            value = GetEEPROMData(ref dataToWrite, eepromByte, mask, shift);
            try
            {
                returnValue = (Convert.ToString(value, 16));
            }
            catch (System.FormatException)
            {
                returnValue = "0";
            }
            return returnValue;
        }
        
        /// <summary>
        /// Scales the field back to user units by multiplying with mul, the same factor
        /// SetNumericDecDiv divides by: a stored 300 with mul 10 gives "3000". With the 10-bit
        /// masks used here the product stays at most 1023 * 50 = 51150, far from overflow.
        /// </summary>
        private String GetNumericDecMul(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift, UInt32 mul)
        {
            String returnValue = "0";
            UInt32 value;
            value = GetEEPROMData(ref dataToWrite, eepromByte, mask, shift);
            value = value * mul;
            try
            {
                returnValue = (Convert.ToString(value, 10));
            }
            catch (System.FormatException)
            {
                returnValue = "0";
            }
            return returnValue;
        }

        /// <summary>
        /// Decodes a word image into the settings groups, setting every field of every group from
        /// the same offsets, shifts and masks DataEEPROM uses. The version field, the bits
        /// DataEEPROM forces, the signature and the checksum are not read, and no checksum check is
        /// made here. dataRead must reach at least word 211, the upper half of pd_vSafe5V_bm; the
        /// array is only read, never changed.
        /// </summary>
        public void ParseEEPROM(UInt16[] dataRead)
        {
            /* PD_Configuration - UInt32 PD_CFG;  4  EEPROM 2 - PD_CFG  (UInt16 word) */
            Configuration.srprs = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)2);
            // The pd_cfg flags sit at bits 2-5, 15-19 and 21; bits 6-7, 23, 26 and 27-30 hold
            // values DataEEPROM forces and are ignored on read.
            Configuration.sraprs = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)3);
            Configuration.vconns = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)4);
            Configuration.passthru = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)5);
            Configuration.extmcu = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)15);
            Configuration.pd2en = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)16);
            Configuration.pd1autoclk = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)17);
            Configuration.pd2autoclk = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)18);
            Configuration.useefuse = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)19);
            Configuration.extvconn = GetCheck(ref dataRead, (UInt16)pd_cfg, (UInt16)21);

            /* GPIO_Configuration - UInt32 PD_GPIO_CFG1  EEPROM 8 */
            GPIO_Configuration.count = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)0);
            // pd_gpio_cfg1 is eight nibbles, count at bits 0-3 and gpioN at bits 4N to 4N+3, so
            // gpio7 occupies bits 28-31 and the field has no spare bits.
            GPIO_Configuration.gpio1 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)4);
            GPIO_Configuration.gpio2 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)8);
            GPIO_Configuration.gpio3 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)12);
            GPIO_Configuration.gpio4 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)16);
            GPIO_Configuration.gpio5 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)20);
            GPIO_Configuration.gpio6 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)24);
            GPIO_Configuration.gpio7 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg1, (UInt16)28);
            /* GPIO_Configuration - UInt32 PD_GPIO_CFG2  EEPROM 12 */
            GPIO_Configuration.pd1lden = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)0);
            // pd_gpio_cfg2 interleaves two groups: pd1lden 0-3, iset1 4-7, iset2 8-11, pd2lden
            // 12-15, dispin 16-19, disenbm 20-21, disdisbm 22-23, then iset3 and the ISET flags
            // read below.
            GPIO_Configuration.pd2lden = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)12);
            GPIO_Configuration.dispin = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)16);
            GPIO_Configuration.disenbm = GetDrive(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)20);
            GPIO_Configuration.disdisbm = GetDrive(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)22);

            /* ISET_Configuration - UInt32 PD_GPIO_CFG2  EEPROM 12 */
            ISET_Configuration.iset1 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)4);
            // ISET values come from the same pd_gpio_cfg2 field decoded above; iset3 is at bits
            // 24-27, away from iset1 and iset2, and the flags take bits 28 to 30.
            ISET_Configuration.iset2 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)8);
            ISET_Configuration.iset3 = GetNumericCombo(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)24);
            ISET_Configuration.extiset = GetCheck(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)28);
            ISET_Configuration.isetpd2 = GetCheck(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)29);
            ISET_Configuration.iseten = GetCheck(ref dataRead, (UInt16)pd_gpio_cfg2, (UInt16)30);

            /* BM_Configuration */
            /* EEPROM 16 - PDO1 BM PDO Profile - UInt32 PD_GPIO_BM1 16  EEPROM 16 - PD_GPIO_BM1 */
            BM_Configuration.GPIO_BM_PDO1.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)0);
            // Drive codes are read two bits apart, GPIO1 of PDO1 at bit 0 through GPIO7 at bit 12;
            // bits 14-15 are skipped.
            BM_Configuration.GPIO_BM_PDO1.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)2);
            BM_Configuration.GPIO_BM_PDO1.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)4);
            BM_Configuration.GPIO_BM_PDO1.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)6);
            BM_Configuration.GPIO_BM_PDO1.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)8);
            BM_Configuration.GPIO_BM_PDO1.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)10);
            BM_Configuration.GPIO_BM_PDO1.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)12);
            /* EEPROM 16 - PDO2 BM PDO Profile - UInt32 PD_GPIO_BM1 16  EEPROM 16 - PD_GPIO_BM1 */
            BM_Configuration.GPIO_BM_PDO2.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)16);
            // The second profile of each field starts at bit 16 with the same 2-bit spacing, so
            // GPIO7 of PDO2 reads bits 28-29.
            BM_Configuration.GPIO_BM_PDO2.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)18);
            BM_Configuration.GPIO_BM_PDO2.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)20);
            BM_Configuration.GPIO_BM_PDO2.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)22);
            BM_Configuration.GPIO_BM_PDO2.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)24);
            BM_Configuration.GPIO_BM_PDO2.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)26);
            BM_Configuration.GPIO_BM_PDO2.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm1, (UInt16)28);

            /* EEPROM 20 - PDO3 BM PDO Profile - UInt32 PD_GPIO_BM2 20  EEPROM 20 - PD_GPIO_BM2 */
            BM_Configuration.GPIO_BM_PDO3.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)0);
            // PDO3 and PDO4 repeat the same two-profile layout in pd_gpio_bm2, words 138-139.
            BM_Configuration.GPIO_BM_PDO3.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)2);
            BM_Configuration.GPIO_BM_PDO3.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)4);
            BM_Configuration.GPIO_BM_PDO3.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)6);
            BM_Configuration.GPIO_BM_PDO3.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)8);
            BM_Configuration.GPIO_BM_PDO3.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)10);
            BM_Configuration.GPIO_BM_PDO3.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)12);
            /* EEPROM 20 - PDO4 BM PDO Profile - UInt32 PD_GPIO_BM2 20  EEPROM 20 - PD_GPIO_BM2 */
            BM_Configuration.GPIO_BM_PDO4.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)16);
            BM_Configuration.GPIO_BM_PDO4.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)18);
            BM_Configuration.GPIO_BM_PDO4.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)20);
            BM_Configuration.GPIO_BM_PDO4.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)22);
            BM_Configuration.GPIO_BM_PDO4.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)24);
            BM_Configuration.GPIO_BM_PDO4.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)26);
            BM_Configuration.GPIO_BM_PDO4.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm2, (UInt16)28);

            /* EEPROM 24 - PDO5 BM PDO Profile - UInt32 PD_GPIO_BM3 24  EEPROM 24 - PD_GPIO_BM3 */
            BM_Configuration.GPIO_BM_PDO5.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)0);
            // PDO5 and PDO6 use pd_gpio_bm3, words 140-141, with the same shifts.
            BM_Configuration.GPIO_BM_PDO5.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)2);
            BM_Configuration.GPIO_BM_PDO5.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)4);
            BM_Configuration.GPIO_BM_PDO5.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)6);
            BM_Configuration.GPIO_BM_PDO5.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)8);
            BM_Configuration.GPIO_BM_PDO5.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)10);
            BM_Configuration.GPIO_BM_PDO5.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)12);
            /* EEPROM 24 - PDO6 BM PDO Profile - UInt32 PD_GPIO_BM3 24  EEPROM 24 - PD_GPIO_BM3 */
            BM_Configuration.GPIO_BM_PDO6.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)16);
            BM_Configuration.GPIO_BM_PDO6.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)18);
            BM_Configuration.GPIO_BM_PDO6.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)20);
            BM_Configuration.GPIO_BM_PDO6.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)22);
            BM_Configuration.GPIO_BM_PDO6.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)24);
            BM_Configuration.GPIO_BM_PDO6.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)26);
            BM_Configuration.GPIO_BM_PDO6.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm3, (UInt16)28);

            /* EEPROM 28 - PDO7 BM PDO Profile - UInt32 PD_GPIO_BM4 28  EEPROM 28 - PD_GPIO_BM4 */
            BM_Configuration.GPIO_BM_PDO7.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)0);
            // PDO7 takes the lower half of pd_gpio_bm4, words 142-143.
            BM_Configuration.GPIO_BM_PDO7.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)2);
            BM_Configuration.GPIO_BM_PDO7.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)4);
            BM_Configuration.GPIO_BM_PDO7.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)6);
            BM_Configuration.GPIO_BM_PDO7.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)8);
            BM_Configuration.GPIO_BM_PDO7.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)10);
            BM_Configuration.GPIO_BM_PDO7.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)12);
            /* EEPROM 28 - VSET0V BM Profile - UInt32 PD_GPIO_BM4 28  EEPROM 28 - PD_GPIO_BM4 */
            BM_Configuration.VSET0V.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)16);
            // VSET0V is the upper half of pd_gpio_bm4, sharing that field with PDO7.
            BM_Configuration.VSET0V.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)18);
            BM_Configuration.VSET0V.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)20);
            BM_Configuration.VSET0V.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)22);
            BM_Configuration.VSET0V.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)24);
            BM_Configuration.VSET0V.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)26);
            BM_Configuration.VSET0V.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_gpio_bm4, (UInt16)28);

            /* EEPROM 164 - VSAFE5 BM PDO Profile */
            BM_Configuration.VSAFE5V.GPIO1 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)0);
            // VSAFE5V has its own field at byte 164, words 210-211, and only its lower 14 bits are
            // read.
            BM_Configuration.VSAFE5V.GPIO2 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)2);
            BM_Configuration.VSAFE5V.GPIO3 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)4);
            BM_Configuration.VSAFE5V.GPIO4 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)6);
            BM_Configuration.VSAFE5V.GPIO5 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)8);
            BM_Configuration.VSAFE5V.GPIO6 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)10);
            BM_Configuration.VSAFE5V.GPIO7 = GetDrive(ref dataRead, (UInt16)pd_vSafe5V_bm, (UInt16)12);

            /* PDO new variable encoding. */
            /* SNK PDO */
            /* UInt32 PD_SNK_PDO 32 SNK_PDO1-SNK_PDO7 32 - 56 */
            /* EEPROM 32 - PDO1 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo1ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            // The mV half of each sink entry: bits 10-19 times 50. Each following entry is 4 bytes
            // further on, i.e. two words later.
            PDO_Configuration.BM_PDO_Sink.pdo1mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 36 - PDO2 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo2ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 4, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink.pdo2mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 4, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 40 - PDO3 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo3ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 8, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink.pdo3mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 8, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 44 - PDO4 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo4ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 12, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink.pdo4mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 12, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 48 - PDO5 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo5ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 16, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink.pdo5mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 16, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 52 - PDO6 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo6ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 20, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink.pdo6mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 20, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 56 - PDO7 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink.pdo7ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 24, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink.pdo7mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk_pdo + 24, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);

            /* SRC PDO */
            /* EEPROM 60 - PDO1 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo1ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            // Source entries use the identical encoding from byte 60 onward. Bit 29 of each
            // table's first entry, which DataEEPROM sets, lies outside both masks and does not
            // show up in the decoded texts.
            PDO_Configuration.BM_PDO_Source.pdo1mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 64 - PDO2 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo2ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 4, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Source.pdo2mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 4, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 68 - PDO3 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo3ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 8, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Source.pdo3mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 8, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 72 - PDO4 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo4ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 12, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Source.pdo4mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 12, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 76 - PDO5 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo5ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 16, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Source.pdo5mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 16, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 80 - PDO6 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo6ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 20, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Source.pdo6mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 20, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 84 - PDO7 BM PDO Profile */
            PDO_Configuration.BM_PDO_Source.pdo7ma = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 24, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Source.pdo7mv = GetNumericDecMul(ref dataRead, (UInt16)pd_src_pdo + 24, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);

            /* SNK PDO2 */
            /* UInt32 PD_SNK2_PDO 112 SNK2_PDO1-SNK2_PDO7 112 - 136 */
            /* EEPROM 112 - PDO1 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo1ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            // Second sink table at byte 112, words 184 to 197, same encoding as the other two
            // tables.
            PDO_Configuration.BM_PDO_Sink_2.pdo1mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 116 - PDO2 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo2ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 4, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink_2.pdo2mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 4, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 120 - PDO3 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo3ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 8, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink_2.pdo3mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 8, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 124 - PDO4 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo4ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 12, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink_2.pdo4mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 12, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 128 - PDO5 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo5ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 16, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink_2.pdo5mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 16, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 132 - PDO6 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo6ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 20, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink_2.pdo6mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 20, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);
            /* EEPROM 136 - PDO7 BM PDO Profile */
            PDO_Configuration.BM_PDO_Sink_2.pdo7ma = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 24, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10);
            PDO_Configuration.BM_PDO_Sink_2.pdo7mv = GetNumericDecMul(ref dataRead, (UInt16)pd_snk2_pdo + 24, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50);

            /* Timer */
            Timer.srt = GetNumericDec(ref dataRead, (UInt16)pd_timers, (UInt32)0x000000FF, (UInt16)0);
            // The first timer word holds four 8-bit fields. The following words hold two 16-bit
            // fields each, except byte 100 (pd_timers + 12), which holds only swct in its low
            // half, and byte 104, which holds snkrt plus two 8-bit fields.
            Timer.hrt = GetNumericDec(ref dataRead, (UInt16)pd_timers, (UInt32)0x000000FF, (UInt16)8);
            Timer.sct = GetNumericDec(ref dataRead, (UInt16)pd_timers, (UInt32)0x000000FF, (UInt16)16);
            Timer.dit = GetNumericDec(ref dataRead, (UInt16)pd_timers, (UInt32)0x000000FF, (UInt16)24);
            // srcrt and trt split the second timer word into its low and high 16 bits.
            Timer.srcrt = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 4), (UInt32)0x0000FFFF, (UInt16)0);
            Timer.trt = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 4), (UInt32)0x0000FFFF, (UInt16)16);
            Timer.sofft = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 8), (UInt32)0x0000FFFF, (UInt16)0);
            Timer.nrt = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 8), (UInt32)0x0000FFFF, (UInt16)16);
            Timer.swct = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 12), (UInt32)0x0000FFFF, (UInt16)0);
            Timer.snkrt = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 16), (UInt32)0x0000FFFF, (UInt16)0);
            // dt and cnst are the two upper bytes of the fifth timer word, above snkrt.
            Timer.dt = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 16), (UInt32)0x000000FF, (UInt16)16);
            Timer.cnst = GetNumericDec(ref dataRead, (UInt16)(pd_timers + 16), (UInt32)0x000000FF, (UInt16)24);

            /* Control */
            GPIO_Configuration.ccselect = GetNumericCombo(ref dataRead, (UInt16)pd_control_flags, (UInt16)2);
            // From pd_control_flags: the ccselect nibble at bits 2-5 on the line above, i2caddr as
            // 7 bits from bit 16 shown in hexadecimal, extdc at bit 24.
            Control.i2caddr = GetNumericHex(ref dataRead, (UInt16)pd_control_flags, (UInt32)0x7F, (UInt16)16);
            Control.extdc = GetCheck(ref dataRead, (UInt16)pd_control_flags, (UInt16)24);
            // srrprs and saprs belong to Configuration but are stored here in pd_control_flags
            // rather than in pd_cfg; the encoder writes them to the same bits, so both must change
            // together.
            Configuration.srrprs = GetCheck(ref dataRead, (UInt16)pd_control_flags, (UInt16)27);
            Configuration.saprs = GetCheck(ref dataRead, (UInt16)pd_control_flags, (UInt16)28);
            // prou is the whole 32-bit field in decimal; the two trims below are whole fields in
            // hexadecimal.
            Control.prou = GetNumericDec(ref dataRead, (UInt16)pd_powerResvOwnUse, (UInt32)0xFFFFFFFF, (UInt16)0);
            Control.trim1 = GetNumericHex(ref dataRead, (UInt16)pd_Trim1, (UInt32)0xFFFFFFFF, (UInt16)0);
            Control.trim2 = GetNumericHex(ref dataRead, (UInt16)pd_Trim2, (UInt32)0xFFFFFFFF, (UInt16)0);

        }

        /// <summary>
        /// Writes value into a bit field of the 32-bit value formed from two consecutive words: it
        /// reads both words, clears the bits of mask &lt;&lt; shift, ORs in value &lt;&lt; shift
        /// and splits the result back, low half first. Only the masked bits change, so other
        /// settings packed into the same field survive. value is not masked here; callers mask it
        /// first, since extra bits would be ORed into neighbouring fields.
        /// </summary>
        private void SetEEPROMData(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 value, UInt32 mask, UInt16 shift)
        {
            UInt32 eepromData;
            UInt16 eepromWord;

            eepromWord = (UInt16)((UInt16)(pd_base) + (UInt16)((UInt16)eepromByte >> 1));

            eepromData = (UInt32)((UInt16)dataToWrite[eepromWord] + ((UInt32)dataToWrite[eepromWord + 1] << 16));
            // For mask 0xFFFFFFFF and shift 0 the complement is 0, so the whole field is replaced;
            // for mask 0x7F and shift 16 only bits 16-22 are cleared.
            eepromData = eepromData & ~(mask << shift);
            value = value << shift;
            eepromData = eepromData | value;

            // Both words are written back even when the field lies entirely in one of them; the
            // other word simply receives its own bits again. The writes land in the caller's
            // array, since arrays are reference types.
            dataToWrite[eepromWord] = (UInt16)(eepromData & 0xFFFF);
            dataToWrite[eepromWord + 1] = (UInt16)(eepromData >> 16);
        }

        /// <summary>
        /// Writes one bit with mask 1: true as 1, false as 0.
        /// </summary>
        private void SetCheck(ref ushort[] dataToWrite, UInt16 eepromByte, UInt16 shift, Boolean check)
        {
            UInt32 value;

            value = 0x0;
            if (check == true)
            {
                value = 0x1;
            }
            SetEEPROMData(ref dataToWrite, eepromByte, value, 0x01, shift);
        }

        /// <summary>
        /// Encodes a drive text as a 2-bit code, the reverse of GetDrive. Text that matches none of
        /// the four cases, including null, keeps the starting value 3 and is written like Don't
        /// Care.
        /// </summary>
        private void SetDrive(ref ushort[] dataToWrite, UInt16 eepromByte, UInt16 shift, String drive)
        {
            UInt32 value;

            value = 0x3;
            switch (drive)
            {
                case GPIO_DRIVE_LOW:
                    value = (UInt32)0x00;
                    break;
                case GPIO_DRIVE_HI:
                    value = (UInt32)0x01;
                    break;
                case GPIO_INPUT_MODE:
                    value = (UInt32)0x02;
                    break;
                case GPIO_DONT_CARE:
                    value = (UInt32)0x03;
                    break;
            }
            SetEEPROMData(ref dataToWrite, eepromByte, value, 0x03, shift);
        }

        /// <summary>
        /// Encodes a combo text as a 4-bit nibble. COMBO_NA, or text that fails hexadecimal parsing
        /// with a FormatException, becomes 0xF; anything else is parsed in base 16 and cut to 4
        /// bits. Because of the base, "10" parses as 16 and is written as 0, while "7" is written
        /// as 7.
        /// </summary>
        private void SetNumericCombo(ref ushort[] dataToWrite, UInt16 eepromByte, UInt16 shift, String numeric)
        {
            UInt32 value;

            value = 0x0000000F;
            if (numeric != COMBO_NA)
            {
                try
                {
                    value = Convert.ToUInt32(numeric, 16);
                }
                catch (System.FormatException)
                {
                    value = 0x0000000F;
                }
                catch (System.ArgumentException)
                {
                    value = 0x0000000F;
                }
            }
            // Masking keeps the write inside the nibble; without it a parsed value above 15 would
            // be ORed into the neighbouring field by SetEEPROMData.
            value = value & (UInt32)0x0000000F;
            SetEEPROMData(ref dataToWrite, eepromByte, value, 0x0000000F, shift);
        }

        /// <summary>
        /// Parses decimal text, falls back to 0 on a FormatException, and keeps only the bits in
        /// mask before writing: "4000" in a 16-bit field is stored as 4000, "70000" as 70000 &amp;
        /// 0xFFFF = 4464.
        /// </summary>
        private void SetNumericDec(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift, String numeric)
        {
            UInt32 value;

            value = 0x00000000;
            try
            {
                value = Convert.ToUInt32(numeric, 10);
            }
            catch (System.FormatException)
            {
                value = 0x00000000;
            }
            catch (System.ArgumentException)
            {
                value = 0x00000000;
            }
            value = value & mask;
            SetEEPROMData(ref dataToWrite, eepromByte, value, mask, shift);
        }

        /// <summary>
        /// Hexadecimal counterpart of SetNumericDec, used for i2caddr and the trims: "20" becomes
        /// 0x20, and a FormatException gives 0.
        /// </summary>
        private void SetNumericHex(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift, String numeric)
        {
            UInt32 value;

            value = 0x00000000;
            try
            {
                value = Convert.ToUInt32(numeric, 16);
            }
            catch (System.FormatException)
            {
                value = 0x00000000;
            }
            catch (System.ArgumentException)
            {
                value = 0x00000000;
            }
            value = value & mask;
            SetEEPROMData(ref dataToWrite, eepromByte, value, mask, shift);
        }

        /// <summary>
        /// Converts user units to stored step counts by integer division before masking: 3000 mA /
        /// 10 = 300, 5000 mV / 50 = 100, and 5049 mV / 50 is also 100, so values are rounded down
        /// to a whole step. A quotient above 1023 is cut by the 10-bit mask, e.g. 52000 mV / 50 =
        /// 1040 is stored as 16.
        /// </summary>
        private void SetNumericDecDiv(ref ushort[] dataToWrite, UInt16 eepromByte, UInt32 mask, UInt16 shift, UInt32 div, String numeric)
        {
            UInt32 value;

            value = 0x00000000;
            try
            {
                value = Convert.ToUInt32(numeric, 10);
            }
            catch (System.FormatException)
            {
                value = 0x00000000;
            }
            catch (System.ArgumentException)
            {
                value = 0x00000000;
            }
            value = value / div;
            value = value & mask;
            SetEEPROMData(ref dataToWrite, eepromByte, value, mask, shift);
        }

        /// <summary>
        /// Encodes every setting into the caller's word array in place: first the version field at
        /// byte 0 as the whole 32-bit value 1, then the groups and the forced bits, and last the
        /// signature and checksum. Only the written bit fields change; all other bits and words
        /// keep the caller's contents and still enter the checksum, so the result depends on what
        /// the array held. The array must have at least 256 words.
        /// </summary>
        public void DataEEPROM(UInt16[] dataToWrite)
        {
            /* Version */
            SetEEPROMData(ref dataToWrite, (UInt16)pd_version, (UInt32)0x01, (UInt32)0xFFFFFFFF, (UInt16)0);
            /* PD_Configuration - UInt32 PD_CFG; 4 EEPROM 2 - PD_CFG (UInt16 word) */
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)2, Configuration.srprs);
            // The flag bits of pd_cfg are 2-5, 15-19 and 21, each written 0 or 1; bits 0-1, 8-14,
            // 20, 22, 24-25 and 31 are not touched anywhere in this method.
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)3, Configuration.sraprs);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)4, Configuration.vconns);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)5, Configuration.passthru);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)15, Configuration.extmcu);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)16, Configuration.pd2en);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)17, Configuration.pd1autoclk);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)18, Configuration.pd2autoclk);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)19, Configuration.useefuse);
            SetCheck(ref dataToWrite, (UInt16)pd_cfg, (UInt16)21, Configuration.extvconn);
            // Order matters for bits 27-30: this nibble write clears all four bits and stores 1 at
            // bit 27, and the bit-30 write below then adds to it, leaving the nibble as binary
            // 1001 = 9. Running the bit-30 write first would let this nibble write clear it again.
            SetNumericCombo(ref dataToWrite, (UInt16)pd_cfg, (UInt16)27, "1");
            // Bits 6-7 are forced to 3 on every write, whatever the settings.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_cfg, (UInt32)0x03, (UInt32)0x03, (UInt16)6);
            SetEEPROMData(ref dataToWrite, (UInt16)pd_cfg, (UInt32)0x01, (UInt32)0x01, (UInt16)23); /* Always Set for FT_PDC */
            // Bits 26 and 30, like bit 23 above, are forced to 1; ParseEEPROM reads none of these
            // forced bits back.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_cfg, (UInt32)0x01, (UInt32)0x01, (UInt16)26); 
            SetEEPROMData(ref dataToWrite, (UInt16)pd_cfg, (UInt32)0x01, (UInt32)0x01, (UInt16)30);



            /* GPIO_Configuration - UInt32 PD_GPIO_CFG1 EEPROM 8 */
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)0, GPIO_Configuration.count);
            // count and the GPIO numbers go into pd_gpio_cfg1 as nibbles through SetNumericCombo,
            // so a count "2" becomes 2 and every N/A GPIO becomes 0xF.
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)4, GPIO_Configuration.gpio1);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)8, GPIO_Configuration.gpio2);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)12, GPIO_Configuration.gpio3);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)16, GPIO_Configuration.gpio4);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)20, GPIO_Configuration.gpio5);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)24, GPIO_Configuration.gpio6);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg1, (UInt16)28, GPIO_Configuration.gpio7);
            /* GPIO_Configuration - UInt32 PD_GPIO_CFG2 EEPROM 12 */
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)0, GPIO_Configuration.pd1lden);
            // pd_gpio_cfg2 receives pd2lden and dispin as nibbles and the two discharge drives as
            // 2-bit codes; the ISET nibbles written next share this field, so all of these writes
            // rely on SetEEPROMData leaving the other bits intact.
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)12, GPIO_Configuration.pd2lden);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)16, GPIO_Configuration.dispin);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)20, GPIO_Configuration.disenbm);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)22, GPIO_Configuration.disdisbm);

            /* ISET_Configuration - UInt32 PD_GPIO_CFG2 EEPROM 12 */
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)4, ISET_Configuration.iset1);
            // iset1 and iset2 fill bits 4-11 between pd1lden and pd2lden; iset3 and the flags take
            // bits 24-30, leaving bit 31 untouched.
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)8, ISET_Configuration.iset2);
            SetNumericCombo(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)24, ISET_Configuration.iset3);
            SetCheck(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)28, ISET_Configuration.extiset);
            SetCheck(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)29, ISET_Configuration.isetpd2);
            SetCheck(ref dataToWrite, (UInt16)pd_gpio_cfg2, (UInt16)30, ISET_Configuration.iseten);



            /* EEPROM 16 - PDO1 BM PDO Profile - UInt32 PD_GPIO_BM1 16 EEPROM 16 - PD_GPIO_BM1 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)0, BM_Configuration.GPIO_BM_PDO1.GPIO1);
            // Fourteen 2-bit codes per field in four fields; each call touches only its own two
            // bits, shifts 0 to 12 for the first profile of a field and 16 to 28 for the second.
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)2, BM_Configuration.GPIO_BM_PDO1.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)4, BM_Configuration.GPIO_BM_PDO1.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)6, BM_Configuration.GPIO_BM_PDO1.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)8, BM_Configuration.GPIO_BM_PDO1.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)10, BM_Configuration.GPIO_BM_PDO1.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)12, BM_Configuration.GPIO_BM_PDO1.GPIO7);
            /* EEPROM 16 - PDO2 BM PDO Profile - UInt32 PD_GPIO_BM1 16 EEPROM 16 - PD_GPIO_BM1 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)16, BM_Configuration.GPIO_BM_PDO2.GPIO1);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)18, BM_Configuration.GPIO_BM_PDO2.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)20, BM_Configuration.GPIO_BM_PDO2.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)22, BM_Configuration.GPIO_BM_PDO2.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)24, BM_Configuration.GPIO_BM_PDO2.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)26, BM_Configuration.GPIO_BM_PDO2.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm1, (UInt16)28, BM_Configuration.GPIO_BM_PDO2.GPIO7);

            /* EEPROM 20 - PDO3 BM PDO Profile - UInt32 PD_GPIO_BM2 20 EEPROM 20 - PD_GPIO_BM2 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)0, BM_Configuration.GPIO_BM_PDO3.GPIO1);
            // PDO3 and PDO4 fill pd_gpio_bm2 with the same shifts.
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)2, BM_Configuration.GPIO_BM_PDO3.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)4, BM_Configuration.GPIO_BM_PDO3.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)6, BM_Configuration.GPIO_BM_PDO3.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)8, BM_Configuration.GPIO_BM_PDO3.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)10, BM_Configuration.GPIO_BM_PDO3.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)12, BM_Configuration.GPIO_BM_PDO3.GPIO7);
            /* EEPROM 20 - PDO4 BM PDO Profile - UInt32 PD_GPIO_BM2 20 EEPROM 20 - PD_GPIO_BM2 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)16, BM_Configuration.GPIO_BM_PDO4.GPIO1);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)18, BM_Configuration.GPIO_BM_PDO4.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)20, BM_Configuration.GPIO_BM_PDO4.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)22, BM_Configuration.GPIO_BM_PDO4.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)24, BM_Configuration.GPIO_BM_PDO4.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)26, BM_Configuration.GPIO_BM_PDO4.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm2, (UInt16)28, BM_Configuration.GPIO_BM_PDO4.GPIO7);

            /* EEPROM 24 - PDO5 BM PDO Profile - UInt32 PD_GPIO_BM3 24 EEPROM 24 - PD_GPIO_BM3 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)0, BM_Configuration.GPIO_BM_PDO5.GPIO1);
            // PDO5 and PDO6 fill pd_gpio_bm3 with the same shifts.
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)2, BM_Configuration.GPIO_BM_PDO5.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)4, BM_Configuration.GPIO_BM_PDO5.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)6, BM_Configuration.GPIO_BM_PDO5.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)8, BM_Configuration.GPIO_BM_PDO5.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)10, BM_Configuration.GPIO_BM_PDO5.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)12, BM_Configuration.GPIO_BM_PDO5.GPIO7);
            /* EEPROM 24 - PDO6 BM PDO Profile - UInt32 PD_GPIO_BM3 24 EEPROM 24 - PD_GPIO_BM3 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)16, BM_Configuration.GPIO_BM_PDO6.GPIO1);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)18, BM_Configuration.GPIO_BM_PDO6.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)20, BM_Configuration.GPIO_BM_PDO6.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)22, BM_Configuration.GPIO_BM_PDO6.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)24, BM_Configuration.GPIO_BM_PDO6.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)26, BM_Configuration.GPIO_BM_PDO6.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm3, (UInt16)28, BM_Configuration.GPIO_BM_PDO6.GPIO7);

            /* EEPROM 28 - PDO7 BM PDO Profile - UInt32 PD_GPIO_BM4 28 EEPROM 28 - PD_GPIO_BM4 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)0, BM_Configuration.GPIO_BM_PDO7.GPIO1);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)2, BM_Configuration.GPIO_BM_PDO7.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)4, BM_Configuration.GPIO_BM_PDO7.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)6, BM_Configuration.GPIO_BM_PDO7.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)8, BM_Configuration.GPIO_BM_PDO7.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)10, BM_Configuration.GPIO_BM_PDO7.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)12, BM_Configuration.GPIO_BM_PDO7.GPIO7);
            /* EEPROM 28 - VSET0V BM Profile - UInt32 PD_GPIO_BM4 28 EEPROM 28 - PD_GPIO_BM4 */
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)16, BM_Configuration.VSET0V.GPIO1);
            // VSET0V fills bits 16-29 of pd_gpio_bm4, above PDO7.
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)18, BM_Configuration.VSET0V.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)20, BM_Configuration.VSET0V.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)22, BM_Configuration.VSET0V.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)24, BM_Configuration.VSET0V.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)26, BM_Configuration.VSET0V.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_gpio_bm4, (UInt16)28, BM_Configuration.VSET0V.GPIO7);
            /* EEPROM 164 - VSAFE5 BM PDO Profile */
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)0, BM_Configuration.VSAFE5V.GPIO1);
            // VSAFE5V uses bits 0-13 of its own field at byte 164; bits 14-31 there are left as
            // they were.
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)2, BM_Configuration.VSAFE5V.GPIO2);
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)4, BM_Configuration.VSAFE5V.GPIO3);
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)6, BM_Configuration.VSAFE5V.GPIO4);
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)8, BM_Configuration.VSAFE5V.GPIO5);
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)10, BM_Configuration.VSAFE5V.GPIO6);
            SetDrive(ref dataToWrite, (UInt16)pd_vSafe5V_bm, (UInt16)12, BM_Configuration.VSAFE5V.GPIO7);

            /* PDO new variable encoding. */
            /* SNK PDO */
            /* UInt32 PD_SNK_PDO 32 SNK_PDO1-SNK_PDO7 32 - 56 */
            /* EEPROM 32 - PDO1 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo1ma);
            // Each PDO entry is written by two calls, mA into bits 0-9 and mV into bits 10-19.
            // Each call clears only its own 10 bits, so the order of the two calls does not
            // matter.
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo1mv);
            /* EEPROM 36 - PDO2 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 4, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo2ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 4, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo2mv);
            /* EEPROM 40 - PDO3 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 8, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo3ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 8, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo3mv);
            /* EEPROM 44 - PDO4 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 12, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo4ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 12, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo4mv);
            /* EEPROM 48 - PDO5 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 16, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo5ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 16, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo5mv);
            /* EEPROM 52 - PDO6 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 20, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo6ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 20, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo6mv);
            /* EEPROM 56 - PDO7 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 24, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink.pdo7ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk_pdo + 24, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink.pdo7mv);
            // After the seven sink entries, bit 29 of the first sink entry is forced to 1. It sits
            // outside bits 0-19 used by the mA and mV fields, so those writes never clear it, and
            // the default 3000 mA / 5000 mV entry ends as 0x2001912C.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_snk_pdo, (UInt32)0x01, (UInt32)0x01, (UInt16)29); /* Always Set for FT_PDC */
            
            /* SRC PDO */
            /* EEPROM 60 - PDO1 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo1ma);
            // Source entries use the same division by 10 and 50 and the same 10-bit masks as the
            // sink table.
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo1mv);
            /* EEPROM 64 - PDO2 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 4, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo2ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 4, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo2mv);
            /* EEPROM 68 - PDO3 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 8, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo3ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 8, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo3mv);
            /* EEPROM 72 - PDO4 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 12, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo4ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 12, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo4mv);
            /* EEPROM 76 - PDO5 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 16, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo5ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 16, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo5mv);
            /* EEPROM 80 - PDO6 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 20, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo6ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 20, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo6mv);
            /* EEPROM 84 - PDO7 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 24, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Source.pdo7ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_src_pdo + 24, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Source.pdo7mv);
            // Bit 29 of the first source entry is forced the same way; entries 2 to 7 of every
            // table keep bits 20-31 from the caller's array.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_src_pdo, (UInt32)0x01, (UInt32)0x01, (UInt16)29); /* Always Set for FT_PDC */

            /* SNK PDO2 */
            /* UInt32 PD_SNK2_PDO 112 SNK2_PDO1-SNK2_PDO7 112 - 136 */
            /* EEPROM 112 - PDO1 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo1ma);
            // Second sink table at byte 112, encoded like the first sink table.
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo1mv);
            /* EEPROM 116 - PDO2 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 4, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo2ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 4, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo2mv);
            /* EEPROM 120 - PDO3 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 8, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo3ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 8, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo3mv);
            /* EEPROM 124 - PDO4 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 12, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo4ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 12, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo4mv);
            /* EEPROM 128 - PDO5 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 16, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo5ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 16, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo5mv);
            /* EEPROM 132 - PDO6 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 20, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo6ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 20, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo6mv);
            /* EEPROM 136 - PDO7 BM PDO Profile */
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 24, (UInt32)0x000003FF, (UInt16)0, (UInt32) 10, PDO_Configuration.BM_PDO_Sink_2.pdo7ma);
            SetNumericDecDiv(ref dataToWrite, (UInt16)pd_snk2_pdo + 24, (UInt32)0x000003FF, (UInt16)10, (UInt32) 50, PDO_Configuration.BM_PDO_Sink_2.pdo7mv);
            // The same forced bit is set in the first second-sink entry, so all three tables get
            // it whatever their contents, all-zero entries included.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_snk2_pdo, (UInt32)0x01, (UInt32)0x01, (UInt16)29); /* Always Set for FT_PDC */

            /* Timer */
            SetNumericDec(ref dataToWrite, (UInt16)pd_timers, 0x000000FF, (UInt16)0, Timer.srt);
            // Timers are decimal texts masked to their field width; srt, hrt, sct and dit fill
            // bits 0-7, 8-15, 16-23 and 24-31 of the first timer word, so together they replace it
            // completely.
            SetNumericDec(ref dataToWrite, (UInt16)pd_timers, 0x000000FF, (UInt16)8, Timer.hrt);
            SetNumericDec(ref dataToWrite, (UInt16)pd_timers, 0x000000FF, (UInt16)16, Timer.sct);
            SetNumericDec(ref dataToWrite, (UInt16)pd_timers, 0x000000FF, (UInt16)24, Timer.dit);
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 4), (UInt32)0x0000FFFF, (UInt16)0, Timer.srcrt);
            // srcrt and trt together replace the whole second timer word, as sofft and nrt do the
            // third.
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 4), (UInt32)0x0000FFFF, (UInt16)16, Timer.trt);
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 8), (UInt32)0x0000FFFF, (UInt16)0, Timer.sofft);
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 8), (UInt32)0x0000FFFF, (UInt16)16, Timer.nrt);
            // At pd_timers + 12 only the low half is written, so bits 16-31 of that word keep the
            // caller's value.
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 12), (UInt32)0x0000FFFF, (UInt16)0, Timer.swct);
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 16), (UInt32)0x0000FFFF, (UInt16)0, Timer.snkrt);
            // At pd_timers + 16, snkrt takes the low 16 bits and dt and cnst the two upper bytes.
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 16), (UInt32)0x000000FF, (UInt16)16, Timer.dt);
            SetNumericDec(ref dataToWrite, (UInt16)(pd_timers + 16), (UInt32)0x000000FF, (UInt16)24, Timer.cnst);

            /* Control */
            SetNumericCombo(ref dataToWrite, (UInt16)pd_control_flags, (UInt16)2, GPIO_Configuration.ccselect);
            // Bit 6 of pd_control_flags is forced to 1, just above the ccselect nibble at bits
            // 2-5; it lies outside that nibble, so the ccselect write before it does not disturb
            // it.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_control_flags, (UInt32)0x01, (UInt32)0x01, (UInt16)6);
            // i2caddr is parsed as hexadecimal and cut to 7 bits at 16-22: the default "20" writes
            // 0x20, and a text such as "80" would write 0.
            SetNumericHex(ref dataToWrite, pd_control_flags, 0x7F, (UInt16)16, Control.i2caddr);
            SetCheck(ref dataToWrite, (UInt16)pd_control_flags, (UInt16)24, Control.extdc);
            // Bit 30 is forced to 1; srrprs and saprs then take bits 27 and 28 of this same field.
            SetEEPROMData(ref dataToWrite, (UInt16)pd_control_flags, (UInt32)0x01, (UInt32)0x01, (UInt16)30);
            SetCheck(ref dataToWrite, (UInt16)pd_control_flags, (UInt16)27, Configuration.srrprs);
            SetCheck(ref dataToWrite, (UInt16)pd_control_flags, (UInt16)28, Configuration.saprs);
            // prou and both trims replace whole 32-bit fields, words 204-205, 206-207 and 208-209;
            // prou is decimal, the trims hexadecimal.
            SetNumericDec(ref dataToWrite, (UInt16)pd_powerResvOwnUse, (UInt32)0xFFFFFFFF, (UInt16)0, Control.prou);
            SetNumericHex(ref dataToWrite, (UInt16)pd_Trim1, (UInt32)0xFFFFFFFF, (UInt16)0, Control.trim1);
            SetNumericHex(ref dataToWrite, (UInt16)pd_Trim2, (UInt32)0xFFFFFFFF, (UInt16)0, Control.trim2);

            /* Fixed Values */
            dataToWrite[pd_signatureChecksum] = 0x55AA; /* Constant Value for PD */
            // The checksum starts from the constant seed 0xAAAA and folds in every word from
            // pd_base through the signature word, so the signature has to be written before this
            // loop runs.
            UInt16 data = 0xAAAA;
            UInt16 dataToXor = 0;
            // The loop covers words 128 to 254 inclusive, 127 words, including words this class
            // never writes; the checksum word 255 itself is excluded.
            for (UInt16 i = pd_base; i < pd_signatureChecksum+1; i++)
            {
                // Each step XORs the next word into the running value and rotates the 16-bit
                // result left by one; starting from 0xAAAA, a word of 0x0001 gives 0xAAAB, which
                // rotates to 0x5557.
                dataToXor = (UInt16)(dataToWrite[i] ^ data);
                // The cast to UInt16 drops the bit shifted out on the left, and the right shift by
                // 15 brings that bit back as bit 0, which makes this a rotation rather than a
                // plain shift.
                data = (UInt16)((dataToXor << 1) | (dataToXor >> 15));
            }
            // Word 255 receives the final running value; any later change to words 128-254 leaves
            // it stale until this method runs again.
            dataToWrite[pd_checksum] = data; // Checksum!
        }
    }
}
