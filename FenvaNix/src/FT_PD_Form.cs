/*
 * Builds the Power Delivery settings pages as a set of sibling panels. Each panel is a two-column
 * table of labelled checkboxes, combo boxes and text boxes, and every editable control gets a Tag
 * path naming the setting it edits. The constructor only stores the variant flag and the parent.
 * InitializeComponent creates every control, wires each one to the parent's shared
 * control_Common_Handler and fills the tables, leaving out the rows the true variant lacks.
 * InitializeComponent2 then places the finished panels into a host panel, and SetControlStrings
 * writes the Tag paths. Both dereference fields that stay null until InitializeComponent has run,
 * so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvaNix
{
    /// <summary>
    /// The empty designer category keeps design tools from opening the class as a designable form.
    /// The XmlRoot attribute names the root element FT_EEPROM if an XmlSerializer handles an
    /// instance of this type. The editable controls below are public fields, so code outside the
    /// class can set and read their values directly. The labels beside them are private because
    /// only the layout code here uses them.
    /// </summary>
    [DesignerCategory("")]
    [System.Xml.Serialization.XmlRoot("FT_EEPROM")]
    public class FT_PD_Form : FT_Common_Form
    {
        /// <summary>
        /// Source of control_Common_Handler, which every checkbox, combo box and text box in this
        /// class is wired to, so one handler on the parent receives the change events of all of
        /// them. It is the same object the constructor passes to the base class.
        /// </summary>
        private FTDIreprogrammer parent;

        /// <summary>
        /// Set once by the constructor and read only in InitializeComponent. When true, the table
        /// rows for pass-through, PD2 enable, PD2 auto clock, PD2 load enable and every GPIO 5 to 7
        /// row are dropped, along with source PDOs 5 to 7. The PDO 5 to 7 GPIO panels and the
        /// second-sink panel show the not-available label instead. The dropped controls are still
        /// created, wired and tagged either way.
        /// </summary>
        bool FT_PD_Type; // false: FT60x, true: FT64x

        /// <summary>
        /// Top-level panel of the section. It holds only the hint label asking the user to expand
        /// the Power Delivery entry. The option panels declared below become siblings of it in the
        /// host panel, not children.
        /// </summary>
        public Panel p_FT_PD;
        /// <summary>
        /// Table inside p_FT_PD. Each tl_ field pairs with the p_ field declared just before it,
        /// and every PanelStart and PanelEnd call in InitializeComponent passes exactly such a
        /// pair.
        /// </summary>
        AutoScrollTableLayoutPanel tl_FT_PD;
        /// <summary>
        /// Role-swap and general flags. Each is a checkbox, and pass-through, PD2 enable and PD2
        /// auto clock get rows only when FT_PD_Type is false.
        /// </summary>
        public Panel p_FT_PD_CFG;
        AutoScrollTableLayoutPanel tl_FT_PD_CFG;
        /// <summary>
        /// Every label and control field starts null and is assigned only in InitializeComponent,
        /// so any code that reaches these fields earlier sees null.
        /// </summary>
        Label lbl_cfg_srprs = null;
        public CheckBox chb_cfg_srprs = null;
        Label lbl_cfg_sraprs = null;
        public CheckBox chb_cfg_sraprs = null;
        Label lbl_cfg_srrprs = null;
        public CheckBox chb_cfg_srrprs = null;
        Label lbl_cfg_saprs = null;
        public CheckBox chb_cfg_saprs = null;
        Label lbl_cfg_vconns = null;
        /// <summary>
        /// InitializeComponent creates this checkbox disabled, so it is shown and tagged like its
        /// neighbours but the user cannot toggle it.
        /// </summary>
        public CheckBox chb_cfg_vconns = null;
        Label lbl_cfg_passthru = null;
        public CheckBox chb_cfg_passthru = null;
        Label lbl_cfg_extmcu = null;
        public CheckBox chb_cfg_extmcu = null;
        Label lbl_cfg_pd2en = null;
        public CheckBox chb_cfg_pd2en = null;
        Label lbl_cfg_pd1autoclk = null;
        public CheckBox chb_cfg_pd1autoclk = null;
        Label lbl_cfg_pd2autoclk = null;
        public CheckBox chb_cfg_pd2autoclk = null;
        Label lbl_cfg_useefuse = null;
        public CheckBox chb_cfg_useefuse = null;
        Label lbl_cfg_extvconn = null;
        public CheckBox chb_cfg_extvconn = null;

        /// <summary>
        /// GPIO assignment panel with fourteen combo boxes. InitializeComponent adds no items to
        /// any of them. GPIO numbers 5 to 7 and PD2 load enable get rows only for the false
        /// variant.
        /// </summary>
        public Panel p_FT_PD_GPIO_CFG;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_CFG;
        Label lbl_gpio_cfg_count = null;
        /// <summary>
        /// The count is a combo box like the pin selections. Nothing in this class ties the number
        /// of visible GPIO Number rows to the chosen count; that depends only on FT_PD_Type.
        /// </summary>
        public ComboBox cb_gpio_cfg_count = null;
        Label lbl_gpio_cfg_gpio1 = null;
        public ComboBox cb_gpio_cfg_gpio1 = null;
        Label lbl_gpio_cfg_gpio2 = null;
        public ComboBox cb_gpio_cfg_gpio2 = null;
        Label lbl_gpio_cfg_gpio3 = null;
        public ComboBox cb_gpio_cfg_gpio3 = null;
        Label lbl_gpio_cfg_gpio4 = null;
        public ComboBox cb_gpio_cfg_gpio4 = null;
        Label lbl_gpio_cfg_gpio5 = null;
        public ComboBox cb_gpio_cfg_gpio5 = null;
        Label lbl_gpio_cfg_gpio6 = null;
        public ComboBox cb_gpio_cfg_gpio6 = null;
        Label lbl_gpio_cfg_gpio7 = null;
        public ComboBox cb_gpio_cfg_gpio7 = null;
        Label lbl_gpio_pd1lden = null;
        public ComboBox cb_gpio_pd1lden = null;
        Label lbl_gpio_pd2lden = null;
        public ComboBox cb_gpio_pd2lden = null;
        Label lbl_gpio_dispin = null;
        public ComboBox cb_gpio_dispin = null;
        Label lbl_gpio_disenbm = null;
        public ComboBox cb_gpio_disenbm = null;
        Label lbl_gpio_disdisbm = null;
        public ComboBox cb_gpio_disdisbm = null;
        Label lbl_gpio_ccselect = null;
        public ComboBox cb_gpio_ccselect = null;

        /// <summary>
        /// Current-setting panel: three combo boxes followed by three checkboxes. All six rows
        /// appear for both variants.
        /// </summary>
        public Panel p_FT_PD_ISET;
        AutoScrollTableLayoutPanel tl_FT_PD_ISET;
        /// <summary>
        /// ISET1 and ISET2 are created disabled and ISET3 enabled, so of the three lists only the
        /// third can be changed by the user.
        /// </summary>
        Label lbl_iset_iset1 = null;
        public ComboBox cb_iset_iset1 = null;
        Label lbl_iset_iset2 = null;
        public ComboBox cb_iset_iset2 = null;
        Label lbl_iset_iset3 = null;
        public ComboBox cb_iset_iset3 = null;
        Label lbl_iset_extiset = null;
        public CheckBox chb_iset_extiset = null;
        /// <summary>
        /// Unlike the other PD2 options, this checkbox keeps its row for the true variant as well.
        /// </summary>
        Label lbl_iset_isetpd2 = null;
        public CheckBox chb_iset_isetpd2 = null;
        Label lbl_iset_iseten = null;
        public CheckBox chb_iset_iseten = null;

        /// <summary>
        /// Holds only the hint to expand the BM Configuration entry. The sink, source and
        /// second-sink PDO panels are created inside its block in InitializeComponent, but their
        /// tables are filled separately and the panels go into the host as siblings.
        /// </summary>
        public Panel p_FT_PD_BM;
        AutoScrollTableLayoutPanel tl_FT_PD_BM;

        /// <summary>
        /// One GPIO-map panel per PDO, 1 to 7, each with one combo box per GPIO 1 to 7. For the
        /// true variant, PDO 1 to 4 show only the GPIO 1 to 4 rows, and PDO 5 to 7 show only the
        /// not-available label.
        /// </summary>
        public Panel p_FT_PD_GPIO_BM_PDO1;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO1;
        Label lbl_bm_pdo1_GPIO1 = null;
        public ComboBox cb_bm_pdo1_GPIO1 = null;
        Label lbl_bm_pdo1_GPIO2 = null;
        public ComboBox cb_bm_pdo1_GPIO2 = null;
        Label lbl_bm_pdo1_GPIO3 = null;
        public ComboBox cb_bm_pdo1_GPIO3 = null;
        Label lbl_bm_pdo1_GPIO4 = null;
        public ComboBox cb_bm_pdo1_GPIO4 = null;
        Label lbl_bm_pdo1_GPIO5 = null;
        public ComboBox cb_bm_pdo1_GPIO5 = null;
        Label lbl_bm_pdo1_GPIO6 = null;
        public ComboBox cb_bm_pdo1_GPIO6 = null;
        Label lbl_bm_pdo1_GPIO7 = null;
        public ComboBox cb_bm_pdo1_GPIO7 = null;

        public Panel p_FT_PD_GPIO_BM_PDO2;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO2;
        Label lbl_bm_pdo2_GPIO1 = null;
        public ComboBox cb_bm_pdo2_GPIO1 = null;
        Label lbl_bm_pdo2_GPIO2 = null;
        public ComboBox cb_bm_pdo2_GPIO2 = null;
        Label lbl_bm_pdo2_GPIO3 = null;
        public ComboBox cb_bm_pdo2_GPIO3 = null;
        Label lbl_bm_pdo2_GPIO4 = null;
        public ComboBox cb_bm_pdo2_GPIO4 = null;
        Label lbl_bm_pdo2_GPIO5 = null;
        public ComboBox cb_bm_pdo2_GPIO5 = null;
        Label lbl_bm_pdo2_GPIO6 = null;
        public ComboBox cb_bm_pdo2_GPIO6 = null;
        Label lbl_bm_pdo2_GPIO7 = null;
        public ComboBox cb_bm_pdo2_GPIO7 = null;

        public Panel p_FT_PD_GPIO_BM_PDO3;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO3;
        Label lbl_bm_pdo3_GPIO1 = null;
        public ComboBox cb_bm_pdo3_GPIO1 = null;
        Label lbl_bm_pdo3_GPIO2 = null;
        public ComboBox cb_bm_pdo3_GPIO2 = null;
        Label lbl_bm_pdo3_GPIO3 = null;
        public ComboBox cb_bm_pdo3_GPIO3 = null;
        Label lbl_bm_pdo3_GPIO4 = null;
        public ComboBox cb_bm_pdo3_GPIO4 = null;
        Label lbl_bm_pdo3_GPIO5 = null;
        public ComboBox cb_bm_pdo3_GPIO5 = null;
        Label lbl_bm_pdo3_GPIO6 = null;
        public ComboBox cb_bm_pdo3_GPIO6 = null;
        Label lbl_bm_pdo3_GPIO7 = null;
        public ComboBox cb_bm_pdo3_GPIO7 = null;

        public Panel p_FT_PD_GPIO_BM_PDO4;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO4;
        Label lbl_bm_pdo4_GPIO1 = null;
        public ComboBox cb_bm_pdo4_GPIO1 = null;
        Label lbl_bm_pdo4_GPIO2 = null;
        public ComboBox cb_bm_pdo4_GPIO2 = null;
        Label lbl_bm_pdo4_GPIO3 = null;
        public ComboBox cb_bm_pdo4_GPIO3 = null;
        Label lbl_bm_pdo4_GPIO4 = null;
        public ComboBox cb_bm_pdo4_GPIO4 = null;
        Label lbl_bm_pdo4_GPIO5 = null;
        public ComboBox cb_bm_pdo4_GPIO5 = null;
        Label lbl_bm_pdo4_GPIO6 = null;
        public ComboBox cb_bm_pdo4_GPIO6 = null;
        Label lbl_bm_pdo4_GPIO7 = null;
        public ComboBox cb_bm_pdo4_GPIO7 = null;

        public Panel p_FT_PD_GPIO_BM_PDO5;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO5;
        Label lbl_bm_pdo5_GPIO1 = null;
        public ComboBox cb_bm_pdo5_GPIO1 = null;
        Label lbl_bm_pdo5_GPIO2 = null;
        public ComboBox cb_bm_pdo5_GPIO2 = null;
        Label lbl_bm_pdo5_GPIO3 = null;
        public ComboBox cb_bm_pdo5_GPIO3 = null;
        Label lbl_bm_pdo5_GPIO4 = null;
        public ComboBox cb_bm_pdo5_GPIO4 = null;
        Label lbl_bm_pdo5_GPIO5 = null;
        public ComboBox cb_bm_pdo5_GPIO5 = null;
        Label lbl_bm_pdo5_GPIO6 = null;
        public ComboBox cb_bm_pdo5_GPIO6 = null;
        Label lbl_bm_pdo5_GPIO7 = null;
        public ComboBox cb_bm_pdo5_GPIO7 = null;
        /// <summary>
        /// Shares its text with the other _na labels and is added to its table only when FT_PD_Type
        /// is true, so the false variant never shows it.
        /// </summary>
        Label lbl_bm_pdo5_na = null;

        public Panel p_FT_PD_GPIO_BM_PDO6;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO6;
        Label lbl_bm_pdo6_GPIO1 = null;
        public ComboBox cb_bm_pdo6_GPIO1 = null;
        Label lbl_bm_pdo6_GPIO2 = null;
        public ComboBox cb_bm_pdo6_GPIO2 = null;
        Label lbl_bm_pdo6_GPIO3 = null;
        public ComboBox cb_bm_pdo6_GPIO3 = null;
        Label lbl_bm_pdo6_GPIO4 = null;
        public ComboBox cb_bm_pdo6_GPIO4 = null;
        Label lbl_bm_pdo6_GPIO5 = null;
        public ComboBox cb_bm_pdo6_GPIO5 = null;
        Label lbl_bm_pdo6_GPIO6 = null;
        public ComboBox cb_bm_pdo6_GPIO6 = null;
        Label lbl_bm_pdo6_GPIO7 = null;
        public ComboBox cb_bm_pdo6_GPIO7 = null;
        Label lbl_bm_pdo6_na = null;

        public Panel p_FT_PD_GPIO_BM_PDO7;
        AutoScrollTableLayoutPanel tl_FT_PD_GPIO_BM_PDO7;
        Label lbl_bm_pdo7_GPIO1 = null;
        public ComboBox cb_bm_pdo7_GPIO1 = null;
        Label lbl_bm_pdo7_GPIO2 = null;
        public ComboBox cb_bm_pdo7_GPIO2 = null;
        Label lbl_bm_pdo7_GPIO3 = null;
        public ComboBox cb_bm_pdo7_GPIO3 = null;
        Label lbl_bm_pdo7_GPIO4 = null;
        public ComboBox cb_bm_pdo7_GPIO4 = null;
        Label lbl_bm_pdo7_GPIO5 = null;
        public ComboBox cb_bm_pdo7_GPIO5 = null;
        Label lbl_bm_pdo7_GPIO6 = null;
        public ComboBox cb_bm_pdo7_GPIO6 = null;
        Label lbl_bm_pdo7_GPIO7 = null;
        public ComboBox cb_bm_pdo7_GPIO7 = null;
        Label lbl_bm_pdo7_na = null;

        /// <summary>
        /// GPIO levels for the VSET0V group. It follows the same four-or-seven row rule as the PDO
        /// 1 to 4 maps, and its tags sit under BM_Configuration.
        /// </summary>
        public Panel p_FT_PD_VSET0V;
        AutoScrollTableLayoutPanel tl_FT_PD_VSET0V;
        Label lbl_bm_vset0v_GPIO1 = null;
        public ComboBox cb_bm_vset0v_GPIO1 = null;
        Label lbl_bm_vset0v_GPIO2 = null;
        public ComboBox cb_bm_vset0v_GPIO2 = null;
        Label lbl_bm_vset0v_GPIO3 = null;
        public ComboBox cb_bm_vset0v_GPIO3 = null;
        Label lbl_bm_vset0v_GPIO4 = null;
        public ComboBox cb_bm_vset0v_GPIO4 = null;
        Label lbl_bm_vset0v_GPIO5 = null;
        public ComboBox cb_bm_vset0v_GPIO5 = null;
        Label lbl_bm_vset0v_GPIO6 = null;
        public ComboBox cb_bm_vset0v_GPIO6 = null;
        Label lbl_bm_vset0v_GPIO7 = null;
        public ComboBox cb_bm_vset0v_GPIO7 = null;

        /// <summary>
        /// GPIO levels for the VSAFE5V group. It uses the same row rule and tag section as VSET0V
        /// above.
        /// </summary>
        public Panel p_FT_PD_VSAFE5V;
        AutoScrollTableLayoutPanel tl_FT_PD_VSAFE5V;
        Label lbl_bm_vsafe5v_GPIO1 = null;
        public ComboBox cb_bm_vsafe5v_GPIO1 = null;
        Label lbl_bm_vsafe5v_GPIO2 = null;
        public ComboBox cb_bm_vsafe5v_GPIO2 = null;
        Label lbl_bm_vsafe5v_GPIO3 = null;
        public ComboBox cb_bm_vsafe5v_GPIO3 = null;
        Label lbl_bm_vsafe5v_GPIO4 = null;
        public ComboBox cb_bm_vsafe5v_GPIO4 = null;
        Label lbl_bm_vsafe5v_GPIO5 = null;
        public ComboBox cb_bm_vsafe5v_GPIO5 = null;
        Label lbl_bm_vsafe5v_GPIO6 = null;
        public ComboBox cb_bm_vsafe5v_GPIO6 = null;
        Label lbl_bm_vsafe5v_GPIO7 = null;
        public ComboBox cb_bm_vsafe5v_GPIO7 = null;

        /// <summary>
        /// Holds only the hint label to expand the PDO Configuration entry. It has no editable
        /// controls of its own.
        /// </summary>
        public Panel p_FT_PD_PDO;
        AutoScrollTableLayoutPanel tl_FT_PD_PDO;

        /// <summary>
        /// First sink's current and voltage text boxes. All fourteen mA and mV rows appear for both
        /// variants, unlike the source and second-sink tables. Their tags sit under
        /// PDO_Configuration, not under BM_Configuration where the GPIO maps are.
        /// </summary>
        public Panel p_FT_PD_BM_PDO_Sink;
        AutoScrollTableLayoutPanel tl_FT_PD_BM_PDO_Sink;
        Label lbl_pdo_BM_PDO_Sink_pdo1ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo1ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo1mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo1mv = null;
        Label lbl_pdo_BM_PDO_Sink_pdo2ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo2ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo2mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo2mv = null;
        Label lbl_pdo_BM_PDO_Sink_pdo3ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo3ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo3mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo3mv = null;
        Label lbl_pdo_BM_PDO_Sink_pdo4ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo4ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo4mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo4mv = null;
        Label lbl_pdo_BM_PDO_Sink_pdo5ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo5ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo5mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo5mv = null;
        Label lbl_pdo_BM_PDO_Sink_pdo6ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo6ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo6mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo6mv = null;
        Label lbl_pdo_BM_PDO_Sink_pdo7ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo7ma = null;
        Label lbl_pdo_BM_PDO_Sink_pdo7mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_pdo7mv = null;

        /// <summary>
        /// Source PDO text boxes. PDO 1 to 4 rows appear for both variants; PDO 5 to 7 rows appear
        /// only when FT_PD_Type is false.
        /// </summary>
        public Panel p_FT_PD_BM_PDO_Source;
        AutoScrollTableLayoutPanel tl_FT_PD_BM_PDO_Source;
        Label lbl_pdo_BM_PDO_Source_pdo1ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo1ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo1mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo1mv = null;
        Label lbl_pdo_BM_PDO_Source_pdo2ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo2ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo2mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo2mv = null;
        Label lbl_pdo_BM_PDO_Source_pdo3ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo3ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo3mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo3mv = null;
        Label lbl_pdo_BM_PDO_Source_pdo4ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo4ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo4mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo4mv = null;
        Label lbl_pdo_BM_PDO_Source_pdo5ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo5ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo5mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo5mv = null;
        Label lbl_pdo_BM_PDO_Source_pdo6ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo6ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo6mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo6mv = null;
        Label lbl_pdo_BM_PDO_Source_pdo7ma = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo7ma = null;
        Label lbl_pdo_BM_PDO_Source_pdo7mv = null;
        public TextBox tb_pdo_BM_PDO_Source_pdo7mv = null;

        /// <summary>
        /// Second sink's text boxes. The table gets either all fourteen rows or just the
        /// not-available label, never a mix of the two.
        /// </summary>
        public Panel p_FT_PD_BM_PDO_Sink_2;
        AutoScrollTableLayoutPanel tl_FT_PD_BM_PDO_Sink_2;
        Label lbl_pdo_BM_PDO_Sink_2_pdo1ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo1ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo1mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo1mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo2ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo2ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo2mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo2mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo3ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo3ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo3mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo3mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo4ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo4ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo4mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo4mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo5ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo5ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo5mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo5mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo6ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo6ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo6mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo6mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo7ma = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo7ma = null;
        Label lbl_pdo_BM_PDO_Sink_2_pdo7mv = null;
        public TextBox tb_pdo_BM_PDO_Sink_2_pdo7mv = null;
        Label lbl_pdo_BM_PDO_Sink_2_na = null;

        /// <summary>
        /// Twelve protocol timer values entered as free text. InitializeComponent sets no range,
        /// format or unit on them.
        /// </summary>
        public Panel p_FT_PD_TIMER;
        AutoScrollTableLayoutPanel tl_FT_PD_TIMER;
        Label lbl_timer_srt = null;
        public TextBox tb_timer_srt = null;
        Label lbl_timer_hrt = null;
        public TextBox tb_timer_hrt = null;
        Label lbl_timer_sct = null;
        public TextBox tb_timer_sct = null;
        Label lbl_timer_dit = null;
        public TextBox tb_timer_dit = null;
        Label lbl_timer_srcrt = null;
        public TextBox tb_timer_srcrt = null;
        Label lbl_timer_trt = null;
        public TextBox tb_timer_trt = null;
        Label lbl_timer_sofft = null;
        public TextBox tb_timer_sofft = null;
        Label lbl_timer_nrt = null;
        public TextBox tb_timer_nrt = null;
        Label lbl_timer_swct = null;
        public TextBox tb_timer_swct = null;
        Label lbl_timer_snkrt = null;
        public TextBox tb_timer_snkrt = null;
        Label lbl_timer_dt = null;
        public TextBox tb_timer_dt = null;
        Label lbl_timer_cnst = null;
        public TextBox tb_timer_cnst = null;

        /// <summary>
        /// The I2C address and trim labels ask for hex text. Nothing in this class parses or checks
        /// what is typed. The external DC option is a checkbox.
        /// </summary>
        public Panel p_FT_PD_CONTROL;
        AutoScrollTableLayoutPanel tl_FT_PD_CONTROL;
        Label lbl_control_i2caddr = null;
        public TextBox tb_control_i2caddr = null;
        Label lbl_control_prou = null;
        public TextBox tb_control_prou = null;
        Label lbl_control_trim1 = null;
        public TextBox tb_control_trim1 = null;
        Label lbl_control_trim2 = null;
        public TextBox tb_control_trim2 = null;
        Label lbl_control_extdc = null;
        public CheckBox chb_control_extdc = null;

        /// <summary>
        /// Hint labels that form the only content of p_FT_PD, p_FT_PD_BM and p_FT_PD_PDO.
        /// </summary>
        Label lbl_pd_configuration = null;
        Label lbl_bm_configuration = null;
        Label lbl_pdo_configuration = null;

        /// <summary>
        /// The base class receives p first. The body only stores the flag and the parent, so no
        /// control exists until InitializeComponent is called.
        /// </summary>
        public FT_PD_Form(FTDIreprogrammer p, bool PD_Type)
            : base(p)
        {
            FT_PD_Type = PD_Type;
            // Must be set before InitializeComponent runs, because that method reads
            // parent.control_Common_Handler once for every control it creates.
            parent = p;
        }

        /// <summary>
        /// Each block follows the same steps: new Panel and table, PanelStart with two columns,
        /// each label and control created with the shared handler attached, TableAdd of the pairs
        /// in display order, then PanelEnd. Every control field is created whatever FT_PD_Type
        /// says; only the TableAdd calls depend on it, so hidden options still exist with their
        /// handler and, later, their tags. p_FT_PD is ended last, after all other blocks.
        /// p_FT_PD_BM is ended before the sink, source and second-sink panels, whose rows are added
        /// only after all three are started. Calling this again replaces every field with new
        /// controls.
        /// </summary>
        public void InitializeComponent()
        {
            lbl_bm_pdo5_na = new Label();
            lbl_bm_pdo6_na = new Label();
            lbl_bm_pdo7_na = new Label();
            lbl_pdo_BM_PDO_Sink_2_na = new Label();
            lbl_pd_configuration = new Label();
            lbl_bm_configuration = new Label();
            lbl_pdo_configuration = new Label();
            {
                Label(lbl_bm_pdo5_na, "Not available on this device");
                Label(lbl_bm_pdo6_na, "Not available on this device");
                Label(lbl_bm_pdo7_na, "Not available on this device");
                Label(lbl_pdo_BM_PDO_Sink_2_na, "Not available on this device");
                Label(lbl_pd_configuration, "Expand the \"" + "Power Delivery" + "\" entry for options");
                Label(lbl_bm_configuration, "Expand the \"" + "BM Configuration" + "\" entry for options");
                Label(lbl_pdo_configuration, "Expand the \"" + "PDO Configuration" + "\" entry for options");

                p_FT_PD = new Panel();
                tl_FT_PD = new AutoScrollTableLayoutPanel();
                {
                    PanelStart(p_FT_PD, tl_FT_PD, 2);
                    TableAdd(tl_FT_PD, lbl_pd_configuration);

                    p_FT_PD_CFG = new Panel();
                    tl_FT_PD_CFG = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_CFG, tl_FT_PD_CFG, 2);
                        lbl_cfg_srprs = new Label();
                        Label(lbl_cfg_srprs, "Sink Request Power Role Swap");
                        chb_cfg_srprs = new CheckBox();
                        CheckBox(chb_cfg_srprs, parent.control_Common_Handler);
                        lbl_cfg_sraprs = new Label();
                        Label(lbl_cfg_sraprs, "Sink Accept PR Swap");
                        chb_cfg_sraprs = new CheckBox();
                        CheckBox(chb_cfg_sraprs, parent.control_Common_Handler);
                        lbl_cfg_srrprs = new Label();
                        Label(lbl_cfg_srrprs, "Source Request PR Swap");
                        chb_cfg_srrprs = new CheckBox();
                        CheckBox(chb_cfg_srrprs, parent.control_Common_Handler);
                        lbl_cfg_saprs = new Label();
                        Label(lbl_cfg_saprs, "Source Accept PR Swap");
                        chb_cfg_saprs = new CheckBox();
                        CheckBox(chb_cfg_saprs, parent.control_Common_Handler);
                        lbl_cfg_vconns = new Label();
                        Label(lbl_cfg_vconns, "vConn Swap");
                        chb_cfg_vconns = new CheckBox();
                        CheckBox(chb_cfg_vconns, parent.control_Common_Handler);
                        chb_cfg_vconns.Enabled = false;
                        lbl_cfg_passthru = new Label();
                        Label(lbl_cfg_passthru, "Pass Through");
                        chb_cfg_passthru = new CheckBox();
                        CheckBox(chb_cfg_passthru, parent.control_Common_Handler);
                        lbl_cfg_extmcu = new Label();
                        Label(lbl_cfg_extmcu, "External MCU");
                        chb_cfg_extmcu = new CheckBox();
                        CheckBox(chb_cfg_extmcu, parent.control_Common_Handler);
                        lbl_cfg_pd2en = new Label();
                        Label(lbl_cfg_pd2en, "PD2 Enable");
                        chb_cfg_pd2en = new CheckBox();
                        CheckBox(chb_cfg_pd2en, parent.control_Common_Handler);
                        lbl_cfg_pd1autoclk = new Label();
                        Label(lbl_cfg_pd1autoclk, "PD1 Auto Clock");
                        chb_cfg_pd1autoclk = new CheckBox();
                        CheckBox(chb_cfg_pd1autoclk, parent.control_Common_Handler);
                        lbl_cfg_pd2autoclk = new Label();
                        Label(lbl_cfg_pd2autoclk, "PD2 Auto Clock");
                        chb_cfg_pd2autoclk = new CheckBox();
                        CheckBox(chb_cfg_pd2autoclk, parent.control_Common_Handler);
                        lbl_cfg_useefuse = new Label();
                        Label(lbl_cfg_useefuse, "Use EFUSE");
                        chb_cfg_useefuse = new CheckBox();
                        CheckBox(chb_cfg_useefuse, parent.control_Common_Handler);
                        lbl_cfg_extvconn = new Label();
                        Label(lbl_cfg_extvconn, "External vConn");
                        chb_cfg_extvconn = new CheckBox();
                        CheckBox(chb_cfg_extvconn, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_srprs, chb_cfg_srprs);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_sraprs, chb_cfg_sraprs);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_srrprs, chb_cfg_srrprs);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_saprs, chb_cfg_saprs);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_vconns, chb_cfg_vconns);
                        if (FT_PD_Type == false) TableAdd(tl_FT_PD_CFG, lbl_cfg_passthru, chb_cfg_passthru);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_extmcu, chb_cfg_extmcu);
                        if (FT_PD_Type == false) TableAdd(tl_FT_PD_CFG, lbl_cfg_pd2en, chb_cfg_pd2en);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_pd1autoclk, chb_cfg_pd1autoclk);
                        if (FT_PD_Type == false) TableAdd(tl_FT_PD_CFG, lbl_cfg_pd2autoclk, chb_cfg_pd2autoclk);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_useefuse, chb_cfg_useefuse);
                        TableAdd(tl_FT_PD_CFG, lbl_cfg_extvconn, chb_cfg_extvconn);
                        PanelEnd(p_FT_PD_CFG, tl_FT_PD_CFG);
                    }

                    p_FT_PD_GPIO_CFG = new Panel();
                    tl_FT_PD_GPIO_CFG = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_CFG, tl_FT_PD_GPIO_CFG, 2);
                        lbl_gpio_cfg_count = new Label();
                        Label(lbl_gpio_cfg_count, "GPIO Count");
                        cb_gpio_cfg_count = new ComboBox();
                        ComboBox(cb_gpio_cfg_count, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio1 = new Label();
                        Label(lbl_gpio_cfg_gpio1, "GPIO Number 1");
                        cb_gpio_cfg_gpio1 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio1, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio2 = new Label();
                        Label(lbl_gpio_cfg_gpio2, "GPIO Number 2");
                        cb_gpio_cfg_gpio2 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio2, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio3 = new Label();
                        Label(lbl_gpio_cfg_gpio3, "GPIO Number 3");
                        cb_gpio_cfg_gpio3 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio3, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio4 = new Label();
                        Label(lbl_gpio_cfg_gpio4, "GPIO Number 4");
                        cb_gpio_cfg_gpio4 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio4, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio5 = new Label();
                        Label(lbl_gpio_cfg_gpio5, "GPIO Number 5");
                        cb_gpio_cfg_gpio5 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio5, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio6 = new Label();
                        Label(lbl_gpio_cfg_gpio6, "GPIO Number 6");
                        cb_gpio_cfg_gpio6 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio6, parent.control_Common_Handler);
                        lbl_gpio_cfg_gpio7 = new Label();
                        Label(lbl_gpio_cfg_gpio7, "GPIO Number 7");
                        cb_gpio_cfg_gpio7 = new ComboBox();
                        ComboBox(cb_gpio_cfg_gpio7, parent.control_Common_Handler);
                        lbl_gpio_pd1lden = new Label();
                        Label(lbl_gpio_pd1lden, "PD1 Load Enable");
                        cb_gpio_pd1lden = new ComboBox();
                        ComboBox(cb_gpio_pd1lden, parent.control_Common_Handler);
                        lbl_gpio_pd2lden = new Label();
                        Label(lbl_gpio_pd2lden, "PD2 Load Enable");
                        cb_gpio_pd2lden = new ComboBox();
                        ComboBox(cb_gpio_pd2lden, parent.control_Common_Handler);
                        lbl_gpio_dispin = new Label();
                        Label(lbl_gpio_dispin, "Discharge Pin");
                        cb_gpio_dispin = new ComboBox();
                        ComboBox(cb_gpio_dispin, parent.control_Common_Handler);
                        lbl_gpio_disenbm = new Label();
                        Label(lbl_gpio_disenbm, "Discharge Enable BM");
                        cb_gpio_disenbm = new ComboBox();
                        ComboBox(cb_gpio_disenbm, parent.control_Common_Handler);
                        lbl_gpio_disdisbm = new Label();
                        Label(lbl_gpio_disdisbm, "Discharge Disable BM");
                        cb_gpio_disdisbm = new ComboBox();
                        ComboBox(cb_gpio_disdisbm, parent.control_Common_Handler);
                        lbl_gpio_ccselect = new Label();
                        Label(lbl_gpio_ccselect, "CC Select Indicator");
                        cb_gpio_ccselect = new ComboBox();
                        ComboBox(cb_gpio_ccselect, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_count, cb_gpio_cfg_count);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio1, cb_gpio_cfg_gpio1);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio2, cb_gpio_cfg_gpio2);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio3, cb_gpio_cfg_gpio3);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio4, cb_gpio_cfg_gpio4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio5, cb_gpio_cfg_gpio5);
                            TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio6, cb_gpio_cfg_gpio6);
                            TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_cfg_gpio7, cb_gpio_cfg_gpio7);
                        }
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_pd1lden, cb_gpio_pd1lden);
                        if (FT_PD_Type == false) TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_pd2lden, cb_gpio_pd2lden);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_dispin, cb_gpio_dispin);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_disenbm, cb_gpio_disenbm);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_disdisbm, cb_gpio_disdisbm);
                        TableAdd(tl_FT_PD_GPIO_CFG, lbl_gpio_ccselect, cb_gpio_ccselect);
                        PanelEnd(p_FT_PD_GPIO_CFG, tl_FT_PD_GPIO_CFG);
                    }

                    p_FT_PD_ISET = new Panel();
                    tl_FT_PD_ISET = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_ISET, tl_FT_PD_ISET, 2);
                        lbl_iset_iset1 = new Label();
                        Label(lbl_iset_iset1, "ISET1");
                        cb_iset_iset1 = new ComboBox();
                        ComboBox(cb_iset_iset1, parent.control_Common_Handler);
                        lbl_iset_iset2 = new Label();
                        Label(lbl_iset_iset2, "ISET2");
                        cb_iset_iset2 = new ComboBox();
                        ComboBox(cb_iset_iset2, parent.control_Common_Handler);
                        lbl_iset_iset3 = new Label();
                        Label(lbl_iset_iset3, "ISET3");
                        cb_iset_iset3 = new ComboBox();
                        ComboBox(cb_iset_iset3, parent.control_Common_Handler);
                        cb_iset_iset1.Enabled = false;
                        cb_iset_iset2.Enabled = false;
                        cb_iset_iset3.Enabled = true;
                        lbl_iset_extiset = new Label();
                        Label(lbl_iset_extiset, "EXTEND_ISET");
                        chb_iset_extiset = new CheckBox();
                        CheckBox(chb_iset_extiset, parent.control_Common_Handler);
                        lbl_iset_isetpd2 = new Label();
                        Label(lbl_iset_isetpd2, "ISET_PD2");
                        chb_iset_isetpd2 = new CheckBox();
                        CheckBox(chb_iset_isetpd2, parent.control_Common_Handler);
                        lbl_iset_iseten = new Label();
                        Label(lbl_iset_iseten, "ISET_ENABLED");
                        chb_iset_iseten = new CheckBox();
                        CheckBox(chb_iset_iseten, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_ISET, lbl_iset_iset1, cb_iset_iset1);
                        TableAdd(tl_FT_PD_ISET, lbl_iset_iset2, cb_iset_iset2);
                        TableAdd(tl_FT_PD_ISET, lbl_iset_iset3, cb_iset_iset3);
                        TableAdd(tl_FT_PD_ISET, lbl_iset_extiset, chb_iset_extiset);
                        TableAdd(tl_FT_PD_ISET, lbl_iset_isetpd2, chb_iset_isetpd2);
                        TableAdd(tl_FT_PD_ISET, lbl_iset_iseten, chb_iset_iseten);
                        PanelEnd(p_FT_PD_ISET, tl_FT_PD_ISET);
                    }

                    p_FT_PD_PDO = new Panel();
                    tl_FT_PD_PDO = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_PDO, tl_FT_PD_PDO, 2);
                        TableAdd(tl_FT_PD_PDO, lbl_pdo_configuration);
                        PanelEnd(p_FT_PD_PDO, tl_FT_PD_PDO);
                    }

                    p_FT_PD_GPIO_BM_PDO1 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO1 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO1, tl_FT_PD_GPIO_BM_PDO1, 2);
                        lbl_bm_pdo1_GPIO1 = new Label();
                        Label(lbl_bm_pdo1_GPIO1, "GPIO 1");
                        cb_bm_pdo1_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo1_GPIO2 = new Label();
                        Label(lbl_bm_pdo1_GPIO2, "GPIO 2");
                        cb_bm_pdo1_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo1_GPIO3 = new Label();
                        Label(lbl_bm_pdo1_GPIO3, "GPIO 3");
                        cb_bm_pdo1_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo1_GPIO4 = new Label();
                        Label(lbl_bm_pdo1_GPIO4, "GPIO 4");
                        cb_bm_pdo1_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo1_GPIO5 = new Label();
                        Label(lbl_bm_pdo1_GPIO5, "GPIO 5");
                        cb_bm_pdo1_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo1_GPIO6 = new Label();
                        Label(lbl_bm_pdo1_GPIO6, "GPIO 6");
                        cb_bm_pdo1_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo1_GPIO7 = new Label();
                        Label(lbl_bm_pdo1_GPIO7, "GPIO 7");
                        cb_bm_pdo1_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo1_GPIO7, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO1, cb_bm_pdo1_GPIO1);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO2, cb_bm_pdo1_GPIO2);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO3, cb_bm_pdo1_GPIO3);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO4, cb_bm_pdo1_GPIO4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO5, cb_bm_pdo1_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO6, cb_bm_pdo1_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO1, lbl_bm_pdo1_GPIO7, cb_bm_pdo1_GPIO7);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO1, tl_FT_PD_GPIO_BM_PDO1);
                    }

                    p_FT_PD_GPIO_BM_PDO2 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO2 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO2, tl_FT_PD_GPIO_BM_PDO2, 2);
                        lbl_bm_pdo2_GPIO1 = new Label();
                        Label(lbl_bm_pdo2_GPIO1, "GPIO 1");
                        cb_bm_pdo2_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo2_GPIO2 = new Label();
                        Label(lbl_bm_pdo2_GPIO2, "GPIO 2");
                        cb_bm_pdo2_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo2_GPIO3 = new Label();
                        Label(lbl_bm_pdo2_GPIO3, "GPIO 3");
                        cb_bm_pdo2_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo2_GPIO4 = new Label();
                        Label(lbl_bm_pdo2_GPIO4, "GPIO 4");
                        cb_bm_pdo2_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo2_GPIO5 = new Label();
                        Label(lbl_bm_pdo2_GPIO5, "GPIO 5");
                        cb_bm_pdo2_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo2_GPIO6 = new Label();
                        Label(lbl_bm_pdo2_GPIO6, "GPIO 6");
                        cb_bm_pdo2_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo2_GPIO7 = new Label();
                        Label(lbl_bm_pdo2_GPIO7, "GPIO 7");
                        cb_bm_pdo2_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo2_GPIO7, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO1, cb_bm_pdo2_GPIO1);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO2, cb_bm_pdo2_GPIO2);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO3, cb_bm_pdo2_GPIO3);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO4, cb_bm_pdo2_GPIO4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO5, cb_bm_pdo2_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO6, cb_bm_pdo2_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO2, lbl_bm_pdo2_GPIO7, cb_bm_pdo2_GPIO7);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO2, tl_FT_PD_GPIO_BM_PDO2);
                    }

                    p_FT_PD_GPIO_BM_PDO3 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO3 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO3, tl_FT_PD_GPIO_BM_PDO3, 2);
                        lbl_bm_pdo3_GPIO1 = new Label();
                        Label(lbl_bm_pdo3_GPIO1, "GPIO 1");
                        cb_bm_pdo3_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo3_GPIO2 = new Label();
                        Label(lbl_bm_pdo3_GPIO2, "GPIO 2");
                        cb_bm_pdo3_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo3_GPIO3 = new Label();
                        Label(lbl_bm_pdo3_GPIO3, "GPIO 3");
                        cb_bm_pdo3_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo3_GPIO4 = new Label();
                        Label(lbl_bm_pdo3_GPIO4, "GPIO 4");
                        cb_bm_pdo3_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo3_GPIO5 = new Label();
                        Label(lbl_bm_pdo3_GPIO5, "GPIO 5");
                        cb_bm_pdo3_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo3_GPIO6 = new Label();
                        Label(lbl_bm_pdo3_GPIO6, "GPIO 6");
                        cb_bm_pdo3_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo3_GPIO7 = new Label();
                        Label(lbl_bm_pdo3_GPIO7, "GPIO 7");
                        cb_bm_pdo3_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo3_GPIO7, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO1, cb_bm_pdo3_GPIO1);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO2, cb_bm_pdo3_GPIO2);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO3, cb_bm_pdo3_GPIO3);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO4, cb_bm_pdo3_GPIO4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO5, cb_bm_pdo3_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO6, cb_bm_pdo3_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO3, lbl_bm_pdo3_GPIO7, cb_bm_pdo3_GPIO7);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO3, tl_FT_PD_GPIO_BM_PDO3);
                    }

                    p_FT_PD_GPIO_BM_PDO4 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO4 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO4, tl_FT_PD_GPIO_BM_PDO4, 2);
                        lbl_bm_pdo4_GPIO1 = new Label();
                        Label(lbl_bm_pdo4_GPIO1, "GPIO 1");
                        cb_bm_pdo4_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo4_GPIO2 = new Label();
                        Label(lbl_bm_pdo4_GPIO2, "GPIO 2");
                        cb_bm_pdo4_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo4_GPIO3 = new Label();
                        Label(lbl_bm_pdo4_GPIO3, "GPIO 3");
                        cb_bm_pdo4_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo4_GPIO4 = new Label();
                        Label(lbl_bm_pdo4_GPIO4, "GPIO 4");
                        cb_bm_pdo4_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo4_GPIO5 = new Label();
                        Label(lbl_bm_pdo4_GPIO5, "GPIO 5");
                        cb_bm_pdo4_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo4_GPIO6 = new Label();
                        Label(lbl_bm_pdo4_GPIO6, "GPIO 6");
                        cb_bm_pdo4_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo4_GPIO7 = new Label();
                        Label(lbl_bm_pdo4_GPIO7, "GPIO 7");
                        cb_bm_pdo4_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo4_GPIO7, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO1, cb_bm_pdo4_GPIO1);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO2, cb_bm_pdo4_GPIO2);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO3, cb_bm_pdo4_GPIO3);
                        TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO4, cb_bm_pdo4_GPIO4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO5, cb_bm_pdo4_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO6, cb_bm_pdo4_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO4, lbl_bm_pdo4_GPIO7, cb_bm_pdo4_GPIO7);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO4, tl_FT_PD_GPIO_BM_PDO4);
                    }

                    p_FT_PD_GPIO_BM_PDO5 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO5 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO5, tl_FT_PD_GPIO_BM_PDO5, 2);
                        lbl_bm_pdo5_GPIO1 = new Label();
                        Label(lbl_bm_pdo5_GPIO1, "GPIO 1");
                        cb_bm_pdo5_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo5_GPIO2 = new Label();
                        Label(lbl_bm_pdo5_GPIO2, "GPIO 2");
                        cb_bm_pdo5_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo5_GPIO3 = new Label();
                        Label(lbl_bm_pdo5_GPIO3, "GPIO 3");
                        cb_bm_pdo5_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo5_GPIO4 = new Label();
                        Label(lbl_bm_pdo5_GPIO4, "GPIO 4");
                        cb_bm_pdo5_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo5_GPIO5 = new Label();
                        Label(lbl_bm_pdo5_GPIO5, "GPIO 5");
                        cb_bm_pdo5_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo5_GPIO6 = new Label();
                        Label(lbl_bm_pdo5_GPIO6, "GPIO 6");
                        cb_bm_pdo5_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo5_GPIO7 = new Label();
                        Label(lbl_bm_pdo5_GPIO7, "GPIO 7");
                        cb_bm_pdo5_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo5_GPIO7, parent.control_Common_Handler);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO1, cb_bm_pdo5_GPIO1);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO2, cb_bm_pdo5_GPIO2);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO3, cb_bm_pdo5_GPIO3);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO4, cb_bm_pdo5_GPIO4);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO5, cb_bm_pdo5_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO6, cb_bm_pdo5_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_GPIO7, cb_bm_pdo5_GPIO7);
                        }
                        else
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO5, lbl_bm_pdo5_na);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO5, tl_FT_PD_GPIO_BM_PDO5);
                    }

                    p_FT_PD_GPIO_BM_PDO6 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO6 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO6, tl_FT_PD_GPIO_BM_PDO6, 2);
                        lbl_bm_pdo6_GPIO1 = new Label();
                        Label(lbl_bm_pdo6_GPIO1, "GPIO 1");
                        cb_bm_pdo6_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo6_GPIO2 = new Label();
                        Label(lbl_bm_pdo6_GPIO2, "GPIO 2");
                        cb_bm_pdo6_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo6_GPIO3 = new Label();
                        Label(lbl_bm_pdo6_GPIO3, "GPIO 3");
                        cb_bm_pdo6_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo6_GPIO4 = new Label();
                        Label(lbl_bm_pdo6_GPIO4, "GPIO 4");
                        cb_bm_pdo6_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo6_GPIO5 = new Label();
                        Label(lbl_bm_pdo6_GPIO5, "GPIO 5");
                        cb_bm_pdo6_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo6_GPIO6 = new Label();
                        Label(lbl_bm_pdo6_GPIO6, "GPIO 6");
                        cb_bm_pdo6_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo6_GPIO7 = new Label();
                        Label(lbl_bm_pdo6_GPIO7, "GPIO 7");
                        cb_bm_pdo6_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo6_GPIO7, parent.control_Common_Handler);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO1, cb_bm_pdo6_GPIO1);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO2, cb_bm_pdo6_GPIO2);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO3, cb_bm_pdo6_GPIO3);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO4, cb_bm_pdo6_GPIO4);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO5, cb_bm_pdo6_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO6, cb_bm_pdo6_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_GPIO7, cb_bm_pdo6_GPIO7);
                        }
                        else
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO6, lbl_bm_pdo6_na);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO6, tl_FT_PD_GPIO_BM_PDO6);
                    }

                    p_FT_PD_GPIO_BM_PDO7 = new Panel();
                    tl_FT_PD_GPIO_BM_PDO7 = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_GPIO_BM_PDO7, tl_FT_PD_GPIO_BM_PDO7, 2);
                        lbl_bm_pdo7_GPIO1 = new Label();
                        Label(lbl_bm_pdo7_GPIO1, "GPIO 1");
                        cb_bm_pdo7_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO1, parent.control_Common_Handler);
                        lbl_bm_pdo7_GPIO2 = new Label();
                        Label(lbl_bm_pdo7_GPIO2, "GPIO 2");
                        cb_bm_pdo7_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO2, parent.control_Common_Handler);
                        lbl_bm_pdo7_GPIO3 = new Label();
                        Label(lbl_bm_pdo7_GPIO3, "GPIO 3");
                        cb_bm_pdo7_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO3, parent.control_Common_Handler);
                        lbl_bm_pdo7_GPIO4 = new Label();
                        Label(lbl_bm_pdo7_GPIO4, "GPIO 4");
                        cb_bm_pdo7_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO4, parent.control_Common_Handler);
                        lbl_bm_pdo7_GPIO5 = new Label();
                        Label(lbl_bm_pdo7_GPIO5, "GPIO 5");
                        cb_bm_pdo7_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO5, parent.control_Common_Handler);
                        lbl_bm_pdo7_GPIO6 = new Label();
                        Label(lbl_bm_pdo7_GPIO6, "GPIO 6");
                        cb_bm_pdo7_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO6, parent.control_Common_Handler);
                        lbl_bm_pdo7_GPIO7 = new Label();
                        Label(lbl_bm_pdo7_GPIO7, "GPIO 7");
                        cb_bm_pdo7_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_pdo7_GPIO7, parent.control_Common_Handler);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO1, cb_bm_pdo7_GPIO1);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO2, cb_bm_pdo7_GPIO2);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO3, cb_bm_pdo7_GPIO3);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO4, cb_bm_pdo7_GPIO4);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO5, cb_bm_pdo7_GPIO5);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO6, cb_bm_pdo7_GPIO6);
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_GPIO7, cb_bm_pdo7_GPIO7);
                        }
                        else
                        {
                            TableAdd(tl_FT_PD_GPIO_BM_PDO7, lbl_bm_pdo7_na);
                        }
                        PanelEnd(p_FT_PD_GPIO_BM_PDO7, tl_FT_PD_GPIO_BM_PDO7);
                    }

                    p_FT_PD_VSET0V = new Panel();
                    tl_FT_PD_VSET0V = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_VSET0V, tl_FT_PD_VSET0V, 2);
                        lbl_bm_vset0v_GPIO1 = new Label();
                        Label(lbl_bm_vset0v_GPIO1, "GPIO 1");
                        cb_bm_vset0v_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO1, parent.control_Common_Handler);
                        lbl_bm_vset0v_GPIO2 = new Label();
                        Label(lbl_bm_vset0v_GPIO2, "GPIO 2");
                        cb_bm_vset0v_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO2, parent.control_Common_Handler);
                        lbl_bm_vset0v_GPIO3 = new Label();
                        Label(lbl_bm_vset0v_GPIO3, "GPIO 3");
                        cb_bm_vset0v_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO3, parent.control_Common_Handler);
                        lbl_bm_vset0v_GPIO4 = new Label();
                        Label(lbl_bm_vset0v_GPIO4, "GPIO 4");
                        cb_bm_vset0v_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO4, parent.control_Common_Handler);
                        lbl_bm_vset0v_GPIO5 = new Label();
                        Label(lbl_bm_vset0v_GPIO5, "GPIO 5");
                        cb_bm_vset0v_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO5, parent.control_Common_Handler);
                        lbl_bm_vset0v_GPIO6 = new Label();
                        Label(lbl_bm_vset0v_GPIO6, "GPIO 6");
                        cb_bm_vset0v_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO6, parent.control_Common_Handler);
                        lbl_bm_vset0v_GPIO7 = new Label();
                        Label(lbl_bm_vset0v_GPIO7, "GPIO 7");
                        cb_bm_vset0v_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_vset0v_GPIO7, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO1, cb_bm_vset0v_GPIO1);
                        TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO2, cb_bm_vset0v_GPIO2);
                        TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO3, cb_bm_vset0v_GPIO3);
                        TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO4, cb_bm_vset0v_GPIO4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO5, cb_bm_vset0v_GPIO5);
                            TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO6, cb_bm_vset0v_GPIO6);
                            TableAdd(tl_FT_PD_VSET0V, lbl_bm_vset0v_GPIO7, cb_bm_vset0v_GPIO7);
                        }
                        PanelEnd(p_FT_PD_VSET0V, tl_FT_PD_VSET0V);
                    }

                    p_FT_PD_VSAFE5V = new Panel();
                    tl_FT_PD_VSAFE5V = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_VSAFE5V, tl_FT_PD_VSAFE5V, 2);
                        lbl_bm_vsafe5v_GPIO1 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO1, "GPIO 1");
                        cb_bm_vsafe5v_GPIO1 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO1, parent.control_Common_Handler);
                        lbl_bm_vsafe5v_GPIO2 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO2, "GPIO 2");
                        cb_bm_vsafe5v_GPIO2 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO2, parent.control_Common_Handler);
                        lbl_bm_vsafe5v_GPIO3 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO3, "GPIO 3");
                        cb_bm_vsafe5v_GPIO3 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO3, parent.control_Common_Handler);
                        lbl_bm_vsafe5v_GPIO4 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO4, "GPIO 4");
                        cb_bm_vsafe5v_GPIO4 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO4, parent.control_Common_Handler);
                        lbl_bm_vsafe5v_GPIO5 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO5, "GPIO 5");
                        cb_bm_vsafe5v_GPIO5 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO5, parent.control_Common_Handler);
                        lbl_bm_vsafe5v_GPIO6 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO6, "GPIO 6");
                        cb_bm_vsafe5v_GPIO6 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO6, parent.control_Common_Handler);
                        lbl_bm_vsafe5v_GPIO7 = new Label();
                        Label(lbl_bm_vsafe5v_GPIO7, "GPIO 7");
                        cb_bm_vsafe5v_GPIO7 = new ComboBox();
                        ComboBox(cb_bm_vsafe5v_GPIO7, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO1, cb_bm_vsafe5v_GPIO1);
                        TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO2, cb_bm_vsafe5v_GPIO2);
                        TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO3, cb_bm_vsafe5v_GPIO3);
                        TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO4, cb_bm_vsafe5v_GPIO4);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO5, cb_bm_vsafe5v_GPIO5);
                            TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO6, cb_bm_vsafe5v_GPIO6);
                            TableAdd(tl_FT_PD_VSAFE5V, lbl_bm_vsafe5v_GPIO7, cb_bm_vsafe5v_GPIO7);
                        }
                        PanelEnd(p_FT_PD_VSAFE5V, tl_FT_PD_VSAFE5V);
                    }

                    p_FT_PD_BM = new Panel();
                    tl_FT_PD_BM = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_BM, tl_FT_PD_BM, 2);
                        TableAdd(tl_FT_PD_BM, lbl_bm_configuration);

                        p_FT_PD_BM_PDO_Sink = new Panel();
                        tl_FT_PD_BM_PDO_Sink = new AutoScrollTableLayoutPanel();
                        {
                            PanelStart(p_FT_PD_BM_PDO_Sink, tl_FT_PD_BM_PDO_Sink, 2);
                            lbl_pdo_BM_PDO_Sink_pdo1ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo1ma, "Sink PDO1 mA");
                            tb_pdo_BM_PDO_Sink_pdo1ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo1ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo1mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo1mv, "Sink PDO1 mv");
                            tb_pdo_BM_PDO_Sink_pdo1mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo1mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo2ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo2ma, "Sink PDO2 mA");
                            tb_pdo_BM_PDO_Sink_pdo2ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo2ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo2mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo2mv, "Sink PDO2 mv");
                            tb_pdo_BM_PDO_Sink_pdo2mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo2mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo3ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo3ma, "Sink PDO3 mA");
                            tb_pdo_BM_PDO_Sink_pdo3ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo3ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo3mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo3mv, "Sink PDO3 mv");
                            tb_pdo_BM_PDO_Sink_pdo3mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo3mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo4ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo4ma, "Sink PDO4 mA");
                            tb_pdo_BM_PDO_Sink_pdo4ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo4ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo4mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo4mv, "Sink PDO4 mv");
                            tb_pdo_BM_PDO_Sink_pdo4mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo4mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo5ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo5ma, "Sink PDO5 mA");
                            tb_pdo_BM_PDO_Sink_pdo5ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo5ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo5mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo5mv, "Sink PDO5 mv");
                            tb_pdo_BM_PDO_Sink_pdo5mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo5mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo6ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo6ma, "Sink PDO6 mA");
                            tb_pdo_BM_PDO_Sink_pdo6ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo6ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo6mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo6mv, "Sink PDO6 mv");
                            tb_pdo_BM_PDO_Sink_pdo6mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo6mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo7ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo7ma, "Sink PDO7 mA");
                            tb_pdo_BM_PDO_Sink_pdo7ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo7ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_pdo7mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_pdo7mv, "Sink PDO7 mv");
                            tb_pdo_BM_PDO_Sink_pdo7mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_pdo7mv, parent.control_Common_Handler, null);
                        }

                        p_FT_PD_BM_PDO_Source = new Panel();
                        tl_FT_PD_BM_PDO_Source = new AutoScrollTableLayoutPanel();
                        {
                            PanelStart(p_FT_PD_BM_PDO_Source, tl_FT_PD_BM_PDO_Source, 2);
                            lbl_pdo_BM_PDO_Source_pdo1ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo1ma, "Source PDO1 mA");
                            tb_pdo_BM_PDO_Source_pdo1ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo1ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo1mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo1mv, "Source PDO1 mv");
                            tb_pdo_BM_PDO_Source_pdo1mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo1mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo2ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo2ma, "Source PDO2 mA");
                            tb_pdo_BM_PDO_Source_pdo2ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo2ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo2mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo2mv, "Source PDO2 mv");
                            tb_pdo_BM_PDO_Source_pdo2mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo2mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo3ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo3ma, "Source PDO3 mA");
                            tb_pdo_BM_PDO_Source_pdo3ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo3ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo3mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo3mv, "Source PDO3 mv");
                            tb_pdo_BM_PDO_Source_pdo3mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo3mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo4ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo4ma, "Source PDO4 mA");
                            tb_pdo_BM_PDO_Source_pdo4ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo4ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo4mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo4mv, "Source PDO4 mv");
                            tb_pdo_BM_PDO_Source_pdo4mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo4mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo5ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo5ma, "Source PDO5 mA");
                            tb_pdo_BM_PDO_Source_pdo5ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo5ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo5mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo5mv, "Source PDO5 mv");
                            tb_pdo_BM_PDO_Source_pdo5mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo5mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo6ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo6ma, "Source PDO6 mA");
                            tb_pdo_BM_PDO_Source_pdo6ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo6ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo6mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo6mv, "Source PDO6 mv");
                            tb_pdo_BM_PDO_Source_pdo6mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo6mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo7ma = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo7ma, "Source PDO7 mA");
                            tb_pdo_BM_PDO_Source_pdo7ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo7ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Source_pdo7mv = new Label();
                            Label(lbl_pdo_BM_PDO_Source_pdo7mv, "Source PDO7 mv");
                            tb_pdo_BM_PDO_Source_pdo7mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Source_pdo7mv, parent.control_Common_Handler, null);
                        }

                        p_FT_PD_BM_PDO_Sink_2 = new Panel();
                        tl_FT_PD_BM_PDO_Sink_2 = new AutoScrollTableLayoutPanel();
                        {
                            PanelStart(p_FT_PD_BM_PDO_Sink_2, tl_FT_PD_BM_PDO_Sink_2, 2);
                            lbl_pdo_BM_PDO_Sink_2_pdo1ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo1ma, "Sink2 PDO1 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo1ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo1ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo1mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo1mv, "Sink2 PDO1 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo1mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo1mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo2ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo2ma, "Sink2 PDO2 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo2ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo2ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo2mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo2mv, "Sink2 PDO2 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo2mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo2mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo3ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo3ma, "Sink2 PDO3 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo3ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo3ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo3mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo3mv, "Sink2 PDO3 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo3mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo3mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo4ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo4ma, "Sink2 PDO4 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo4ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo4ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo4mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo4mv, "Sink2 PDO4 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo4mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo4mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo5ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo5ma, "Sink2 PDO5 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo5ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo5ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo5mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo5mv, "Sink2 PDO5 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo5mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo5mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo6ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo6ma, "Sink2 PDO6 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo6ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo6ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo6mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo6mv, "Sink2 PDO6 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo6mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo6mv, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo7ma = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo7ma, "Sink2 PDO7 mA");
                            tb_pdo_BM_PDO_Sink_2_pdo7ma = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo7ma, parent.control_Common_Handler, null);
                            lbl_pdo_BM_PDO_Sink_2_pdo7mv = new Label();
                            Label(lbl_pdo_BM_PDO_Sink_2_pdo7mv, "Sink2 PDO7 mv");
                            tb_pdo_BM_PDO_Sink_2_pdo7mv = new TextBox();
                            TextBox(tb_pdo_BM_PDO_Sink_2_pdo7mv, parent.control_Common_Handler, null);
                        }

                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo1ma, tb_pdo_BM_PDO_Sink_pdo1ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo1mv, tb_pdo_BM_PDO_Sink_pdo1mv);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo2ma, tb_pdo_BM_PDO_Sink_pdo2ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo2mv, tb_pdo_BM_PDO_Sink_pdo2mv);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo3ma, tb_pdo_BM_PDO_Sink_pdo3ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo3mv, tb_pdo_BM_PDO_Sink_pdo3mv);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo4ma, tb_pdo_BM_PDO_Sink_pdo4ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo4mv, tb_pdo_BM_PDO_Sink_pdo4mv);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo5ma, tb_pdo_BM_PDO_Sink_pdo5ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo5mv, tb_pdo_BM_PDO_Sink_pdo5mv);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo6ma, tb_pdo_BM_PDO_Sink_pdo6ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo6mv, tb_pdo_BM_PDO_Sink_pdo6mv);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo7ma, tb_pdo_BM_PDO_Sink_pdo7ma);
                        TableAdd(tl_FT_PD_BM_PDO_Sink, lbl_pdo_BM_PDO_Sink_pdo7mv, tb_pdo_BM_PDO_Sink_pdo7mv);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo1ma, tb_pdo_BM_PDO_Source_pdo1ma);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo1mv, tb_pdo_BM_PDO_Source_pdo1mv);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo2ma, tb_pdo_BM_PDO_Source_pdo2ma);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo2mv, tb_pdo_BM_PDO_Source_pdo2mv);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo3ma, tb_pdo_BM_PDO_Source_pdo3ma);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo3mv, tb_pdo_BM_PDO_Source_pdo3mv);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo4ma, tb_pdo_BM_PDO_Source_pdo4ma);
                        TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo4mv, tb_pdo_BM_PDO_Source_pdo4mv);
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo5ma, tb_pdo_BM_PDO_Source_pdo5ma);
                            TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo5mv, tb_pdo_BM_PDO_Source_pdo5mv);
                            TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo6ma, tb_pdo_BM_PDO_Source_pdo6ma);
                            TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo6mv, tb_pdo_BM_PDO_Source_pdo6mv);
                            TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo7ma, tb_pdo_BM_PDO_Source_pdo7ma);
                            TableAdd(tl_FT_PD_BM_PDO_Source, lbl_pdo_BM_PDO_Source_pdo7mv, tb_pdo_BM_PDO_Source_pdo7mv);
                        }
                        if (FT_PD_Type == false)
                        {
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo1ma, tb_pdo_BM_PDO_Sink_2_pdo1ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo1mv, tb_pdo_BM_PDO_Sink_2_pdo1mv);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo2ma, tb_pdo_BM_PDO_Sink_2_pdo2ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo2mv, tb_pdo_BM_PDO_Sink_2_pdo2mv);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo3ma, tb_pdo_BM_PDO_Sink_2_pdo3ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo3mv, tb_pdo_BM_PDO_Sink_2_pdo3mv);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo4ma, tb_pdo_BM_PDO_Sink_2_pdo4ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo4mv, tb_pdo_BM_PDO_Sink_2_pdo4mv);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo5ma, tb_pdo_BM_PDO_Sink_2_pdo5ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo5mv, tb_pdo_BM_PDO_Sink_2_pdo5mv);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo6ma, tb_pdo_BM_PDO_Sink_2_pdo6ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo6mv, tb_pdo_BM_PDO_Sink_2_pdo6mv);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo7ma, tb_pdo_BM_PDO_Sink_2_pdo7ma);
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_pdo7mv, tb_pdo_BM_PDO_Sink_2_pdo7mv);
                        }
                        else
                        {
                            TableAdd(tl_FT_PD_BM_PDO_Sink_2, lbl_pdo_BM_PDO_Sink_2_na);
                        }
                        PanelEnd(p_FT_PD_BM, tl_FT_PD_BM);
                        PanelEnd(p_FT_PD_BM_PDO_Sink, tl_FT_PD_BM_PDO_Sink);
                        PanelEnd(p_FT_PD_BM_PDO_Source, tl_FT_PD_BM_PDO_Source);
                        PanelEnd(p_FT_PD_BM_PDO_Sink_2, tl_FT_PD_BM_PDO_Sink_2);
                    }

                    p_FT_PD_TIMER = new Panel();
                    tl_FT_PD_TIMER = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_TIMER, tl_FT_PD_TIMER, 2);
                        lbl_timer_srt = new Label();
                        Label(lbl_timer_srt, "Sender Response Timer");
                        tb_timer_srt = new TextBox();
                        TextBox(tb_timer_srt, parent.control_Common_Handler, null);
                        lbl_timer_hrt = new Label();
                        Label(lbl_timer_hrt, "Hard Reset Timer");
                        tb_timer_hrt = new TextBox();
                        TextBox(tb_timer_hrt, parent.control_Common_Handler, null);
                        lbl_timer_sct = new Label();
                        Label(lbl_timer_sct, "Source Capability Timer");
                        tb_timer_sct = new TextBox();
                        TextBox(tb_timer_sct, parent.control_Common_Handler, null);
                        lbl_timer_dit = new Label();
                        Label(lbl_timer_dit, "Discover Identity Timer");
                        tb_timer_dit = new TextBox();
                        TextBox(tb_timer_dit, parent.control_Common_Handler, null);
                        lbl_timer_srcrt = new Label();
                        Label(lbl_timer_srcrt, "Source Recover Timer");
                        tb_timer_srcrt = new TextBox();
                        TextBox(tb_timer_srcrt, parent.control_Common_Handler, null);
                        lbl_timer_trt = new Label();
                        Label(lbl_timer_trt, "Transition Timer");
                        tb_timer_trt = new TextBox();
                        TextBox(tb_timer_trt, parent.control_Common_Handler, null);
                        lbl_timer_sofft = new Label();
                        Label(lbl_timer_sofft, "Source off timer");
                        tb_timer_sofft = new TextBox();
                        TextBox(tb_timer_sofft, parent.control_Common_Handler, null);
                        lbl_timer_nrt = new Label();
                        Label(lbl_timer_nrt, "No Response Timer");
                        tb_timer_nrt = new TextBox();
                        TextBox(tb_timer_nrt, parent.control_Common_Handler, null);
                        lbl_timer_swct = new Label();
                        Label(lbl_timer_swct, "Sink Wait Capability Timer");
                        tb_timer_swct = new TextBox();
                        TextBox(tb_timer_swct, parent.control_Common_Handler, null);
                        lbl_timer_snkrt = new Label();
                        Label(lbl_timer_snkrt, "Sink Request Timer");
                        tb_timer_snkrt = new TextBox();
                        TextBox(tb_timer_snkrt, parent.control_Common_Handler, null);
                        lbl_timer_dt = new Label();
                        Label(lbl_timer_dt, "Discharge Timer");
                        tb_timer_dt = new TextBox();
                        TextBox(tb_timer_dt, parent.control_Common_Handler, null);
                        lbl_timer_cnst = new Label();
                        Label(lbl_timer_cnst, "Chunk not supported timer");
                        tb_timer_cnst = new TextBox();
                        TextBox(tb_timer_cnst, parent.control_Common_Handler, null);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_srt, tb_timer_srt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_hrt, tb_timer_hrt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_sct, tb_timer_sct);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_dit, tb_timer_dit);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_srcrt, tb_timer_srcrt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_trt, tb_timer_trt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_sofft, tb_timer_sofft);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_nrt, tb_timer_nrt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_swct, tb_timer_swct);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_snkrt, tb_timer_snkrt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_dt, tb_timer_dt);
                        TableAdd(tl_FT_PD_TIMER, lbl_timer_cnst, tb_timer_cnst);
                        PanelEnd(p_FT_PD_TIMER, tl_FT_PD_TIMER);
                    }

                    p_FT_PD_CONTROL = new Panel();
                    tl_FT_PD_CONTROL = new AutoScrollTableLayoutPanel();
                    {
                        PanelStart(p_FT_PD_CONTROL, tl_FT_PD_CONTROL, 2);
                        lbl_control_i2caddr = new Label();
                        Label(lbl_control_i2caddr, "I2C Address (hex)");
                        tb_control_i2caddr = new TextBox();
                        TextBox(tb_control_i2caddr, parent.control_Common_Handler, null);
                        lbl_control_prou = new Label();
                        Label(lbl_control_prou, "Power Reserved for OWN use");
                        tb_control_prou = new TextBox();
                        TextBox(tb_control_prou, parent.control_Common_Handler, null);
                        lbl_control_trim1 = new Label();
                        Label(lbl_control_trim1, "TRIM1 (hex)");
                        tb_control_trim1 = new TextBox();
                        TextBox(tb_control_trim1, parent.control_Common_Handler, null);
                        lbl_control_trim2 = new Label();
                        Label(lbl_control_trim2, "TRIM2 (hex)");
                        tb_control_trim2 = new TextBox();
                        TextBox(tb_control_trim2, parent.control_Common_Handler, null);
                        lbl_control_extdc = new Label();
                        Label(lbl_control_extdc, "External DC Enable");
                        chb_control_extdc = new CheckBox();
                        CheckBox(chb_control_extdc, parent.control_Common_Handler);
                        TableAdd(tl_FT_PD_CONTROL, lbl_control_i2caddr, tb_control_i2caddr);
                        TableAdd(tl_FT_PD_CONTROL, lbl_control_prou, tb_control_prou);
                        TableAdd(tl_FT_PD_CONTROL, lbl_control_trim1, tb_control_trim1);
                        TableAdd(tl_FT_PD_CONTROL, lbl_control_trim2, tb_control_trim2);
                        TableAdd(tl_FT_PD_CONTROL, lbl_control_extdc, chb_control_extdc);
                        PanelEnd(p_FT_PD_CONTROL, tl_FT_PD_CONTROL);
                    }

                    PanelEnd(p_FT_PD, tl_FT_PD);
                }
            }
        }

        /// <summary>
        /// Adds the twenty panels to p as flat, direct children. The brace nesting in
        /// InitializeComponent does not become a control hierarchy, so each section panel sits
        /// beside p_FT_PD rather than inside it. This must follow InitializeComponent, since until
        /// then every panel field is null. How the panels are arranged or switched inside p is left
        /// to p and its caller.
        /// </summary>
        public void InitializeComponent2(Panel p)
        {
            // The order is fixed: the top panel, then the section panels, then the per-PDO GPIO
            // maps and the VSET0V and VSAFE5V maps, then the sink and source panels. Each Add
            // appends, so this is also the order of p.Controls.
            p.Controls.Add(p_FT_PD);
            p.Controls.Add(p_FT_PD_CFG);
            p.Controls.Add(p_FT_PD_GPIO_CFG);
            p.Controls.Add(p_FT_PD_ISET);
            p.Controls.Add(p_FT_PD_BM);
            p.Controls.Add(p_FT_PD_PDO);
            p.Controls.Add(p_FT_PD_TIMER);
            p.Controls.Add(p_FT_PD_CONTROL);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO1);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO2);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO3);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO4);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO5);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO6);
            p.Controls.Add(p_FT_PD_GPIO_BM_PDO7);
            p.Controls.Add(p_FT_PD_VSET0V);
            p.Controls.Add(p_FT_PD_VSAFE5V);
            p.Controls.Add(p_FT_PD_BM_PDO_Sink);
            p.Controls.Add(p_FT_PD_BM_PDO_Source);
            p.Controls.Add(p_FT_PD_BM_PDO_Sink_2);
        }

        /// <summary>
        /// Gives each editable control a Tag holding a List&lt;String&gt; path. Power_Delivery
        /// always comes first, then a section name; BM and PDO settings add a sub-group, and the
        /// key comes last. For example, cb_bm_pdo3_GPIO5 gets Power_Delivery, BM_Configuration,
        /// GPIO_BM_PDO3, GPIO5 (four elements), while tb_timer_srt gets Power_Delivery, Timer, srt
        /// (three). Controls dropped from the tables for the true variant are tagged too, and this
        /// method tags no label. It must run after InitializeComponent, or the first assignment
        /// dereferences null.
        /// </summary>
        public void SetControlStrings()
        {
            // Configuration flags. The key is the field name after the chb_cfg_ prefix, for
            // example chb_cfg_pd1autoclk gets pd1autoclk.
            chb_cfg_srprs.Tag = new List<String> { "Power_Delivery", "Configuration", "srprs" };
            chb_cfg_sraprs.Tag = new List<String> { "Power_Delivery", "Configuration", "sraprs" };
            chb_cfg_srrprs.Tag = new List<String> { "Power_Delivery", "Configuration", "srrprs" };
            chb_cfg_saprs.Tag = new List<String> { "Power_Delivery", "Configuration", "saprs" };
            chb_cfg_vconns.Tag = new List<String> { "Power_Delivery", "Configuration", "vconns" };
            chb_cfg_passthru.Tag = new List<String> { "Power_Delivery", "Configuration", "passthru" };
            chb_cfg_extmcu.Tag = new List<String> { "Power_Delivery", "Configuration", "extmcu" };
            chb_cfg_pd2en.Tag = new List<String> { "Power_Delivery", "Configuration", "pd2en" };
            chb_cfg_pd1autoclk.Tag = new List<String> { "Power_Delivery", "Configuration", "pd1autoclk" };
            chb_cfg_pd2autoclk.Tag = new List<String> { "Power_Delivery", "Configuration", "pd2autoclk" };
            chb_cfg_useefuse.Tag = new List<String> { "Power_Delivery", "Configuration", "useefuse" };
            chb_cfg_extvconn.Tag = new List<String> { "Power_Delivery", "Configuration", "extvconn" };
            // GPIO assignments. The key is the part of the field name after the cb_gpio_ or
            // cb_gpio_cfg_ prefix, so cb_gpio_cfg_gpio1 gets gpio1 and cb_gpio_ccselect gets
            // ccselect.
            cb_gpio_cfg_count.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "count" };
            cb_gpio_cfg_gpio1.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio1" };
            cb_gpio_cfg_gpio2.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio2" };
            cb_gpio_cfg_gpio3.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio3" };
            cb_gpio_cfg_gpio4.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio4" };
            cb_gpio_cfg_gpio5.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio5" };
            cb_gpio_cfg_gpio6.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio6" };
            cb_gpio_cfg_gpio7.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "gpio7" };
            cb_gpio_pd1lden.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "pd1lden" };
            cb_gpio_pd2lden.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "pd2lden" };
            cb_gpio_dispin.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "dispin" };
            cb_gpio_disenbm.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "disenbm" };
            cb_gpio_disdisbm.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "disdisbm" };
            cb_gpio_ccselect.Tag = new List<String> { "Power_Delivery", "GPIO_Configuration", "ccselect" };
            // Current settings share the ISET_Configuration section, whether the control is a
            // combo box or a checkbox.
            cb_iset_iset1.Tag = new List<String> { "Power_Delivery", "ISET_Configuration", "iset1" };
            cb_iset_iset2.Tag = new List<String> { "Power_Delivery", "ISET_Configuration", "iset2" };
            cb_iset_iset3.Tag = new List<String> { "Power_Delivery", "ISET_Configuration", "iset3" };
            chb_iset_extiset.Tag = new List<String> { "Power_Delivery", "ISET_Configuration", "extiset" };
            chb_iset_isetpd2.Tag = new List<String> { "Power_Delivery", "ISET_Configuration", "isetpd2" };
            chb_iset_iseten.Tag = new List<String> { "Power_Delivery", "ISET_Configuration", "iseten" };
            // Per-PDO GPIO maps use four-element paths. The third element names the PDO group and
            // the fourth the GPIO, matching the pdoN and GPION parts of the field name.
            cb_bm_pdo1_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO1" };
            cb_bm_pdo1_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO2" };
            cb_bm_pdo1_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO3" };
            cb_bm_pdo1_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO4" };
            cb_bm_pdo1_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO5" };
            cb_bm_pdo1_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO6" };
            cb_bm_pdo1_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO1", "GPIO7" };
            cb_bm_pdo2_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO1" };
            cb_bm_pdo2_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO2" };
            cb_bm_pdo2_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO3" };
            cb_bm_pdo2_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO4" };
            cb_bm_pdo2_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO5" };
            cb_bm_pdo2_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO6" };
            cb_bm_pdo2_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO2", "GPIO7" };
            cb_bm_pdo3_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO1" };
            cb_bm_pdo3_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO2" };
            cb_bm_pdo3_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO3" };
            cb_bm_pdo3_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO4" };
            cb_bm_pdo3_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO5" };
            cb_bm_pdo3_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO6" };
            cb_bm_pdo3_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO3", "GPIO7" };
            cb_bm_pdo4_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO1" };
            cb_bm_pdo4_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO2" };
            cb_bm_pdo4_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO3" };
            cb_bm_pdo4_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO4" };
            cb_bm_pdo4_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO5" };
            cb_bm_pdo4_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO6" };
            cb_bm_pdo4_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO4", "GPIO7" };
            cb_bm_pdo5_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO1" };
            cb_bm_pdo5_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO2" };
            cb_bm_pdo5_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO3" };
            cb_bm_pdo5_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO4" };
            cb_bm_pdo5_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO5" };
            cb_bm_pdo5_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO6" };
            cb_bm_pdo5_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO5", "GPIO7" };
            cb_bm_pdo6_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO1" };
            cb_bm_pdo6_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO2" };
            cb_bm_pdo6_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO3" };
            cb_bm_pdo6_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO4" };
            cb_bm_pdo6_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO5" };
            cb_bm_pdo6_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO6" };
            cb_bm_pdo6_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO6", "GPIO7" };
            cb_bm_pdo7_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO1" };
            cb_bm_pdo7_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO2" };
            cb_bm_pdo7_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO3" };
            cb_bm_pdo7_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO4" };
            cb_bm_pdo7_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO5" };
            cb_bm_pdo7_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO6" };
            cb_bm_pdo7_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "GPIO_BM_PDO7", "GPIO7" };
            // VSET0V and VSAFE5V sit in the same BM_Configuration section as the PDO maps, with
            // their own group names as the third element.
            cb_bm_vset0v_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO1" };
            cb_bm_vset0v_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO2" };
            cb_bm_vset0v_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO3" };
            cb_bm_vset0v_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO4" };
            cb_bm_vset0v_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO5" };
            cb_bm_vset0v_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO6" };
            cb_bm_vset0v_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSET0V", "GPIO7" };
            cb_bm_vsafe5v_GPIO1.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO1" };
            cb_bm_vsafe5v_GPIO2.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO2" };
            cb_bm_vsafe5v_GPIO3.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO3" };
            cb_bm_vsafe5v_GPIO4.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO4" };
            cb_bm_vsafe5v_GPIO5.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO5" };
            cb_bm_vsafe5v_GPIO6.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO6" };
            cb_bm_vsafe5v_GPIO7.Tag = new List<String> { "Power_Delivery", "BM_Configuration", "VSAFE5V", "GPIO7" };
            // Sink, source and second-sink text boxes go under PDO_Configuration with groups
            // BM_PDO_Sink, BM_PDO_Source and BM_PDO_Sink_2. The key is pdoNma or pdoNmv, so these
            // paths differ from the GPIO maps even though both field families carry BM in their
            // names.
            tb_pdo_BM_PDO_Sink_pdo1ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo1ma" };
            tb_pdo_BM_PDO_Sink_pdo1mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo1mv" };
            tb_pdo_BM_PDO_Sink_pdo2ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo2ma" };
            tb_pdo_BM_PDO_Sink_pdo2mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo2mv" };
            tb_pdo_BM_PDO_Sink_pdo3ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo3ma" };
            tb_pdo_BM_PDO_Sink_pdo3mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo3mv" };
            tb_pdo_BM_PDO_Sink_pdo4ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo4ma" };
            tb_pdo_BM_PDO_Sink_pdo4mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo4mv" };
            tb_pdo_BM_PDO_Sink_pdo5ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo5ma" };
            tb_pdo_BM_PDO_Sink_pdo5mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo5mv" };
            tb_pdo_BM_PDO_Sink_pdo6ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo6ma" };
            tb_pdo_BM_PDO_Sink_pdo6mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo6mv" };
            tb_pdo_BM_PDO_Sink_pdo7ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo7ma" };
            tb_pdo_BM_PDO_Sink_pdo7mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink", "pdo7mv" };
            tb_pdo_BM_PDO_Source_pdo1ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo1ma" };
            tb_pdo_BM_PDO_Source_pdo1mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo1mv" };
            tb_pdo_BM_PDO_Source_pdo2ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo2ma" };
            tb_pdo_BM_PDO_Source_pdo2mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo2mv" };
            tb_pdo_BM_PDO_Source_pdo3ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo3ma" };
            tb_pdo_BM_PDO_Source_pdo3mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo3mv" };
            tb_pdo_BM_PDO_Source_pdo4ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo4ma" };
            tb_pdo_BM_PDO_Source_pdo4mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo4mv" };
            tb_pdo_BM_PDO_Source_pdo5ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo5ma" };
            tb_pdo_BM_PDO_Source_pdo5mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo5mv" };
            tb_pdo_BM_PDO_Source_pdo6ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo6ma" };
            tb_pdo_BM_PDO_Source_pdo6mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo6mv" };
            tb_pdo_BM_PDO_Source_pdo7ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo7ma" };
            tb_pdo_BM_PDO_Source_pdo7mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Source", "pdo7mv" };
            tb_pdo_BM_PDO_Sink_2_pdo1ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo1ma" };
            tb_pdo_BM_PDO_Sink_2_pdo1mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo1mv" };
            tb_pdo_BM_PDO_Sink_2_pdo2ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo2ma" };
            tb_pdo_BM_PDO_Sink_2_pdo2mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo2mv" };
            tb_pdo_BM_PDO_Sink_2_pdo3ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo3ma" };
            tb_pdo_BM_PDO_Sink_2_pdo3mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo3mv" };
            tb_pdo_BM_PDO_Sink_2_pdo4ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo4ma" };
            tb_pdo_BM_PDO_Sink_2_pdo4mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo4mv" };
            tb_pdo_BM_PDO_Sink_2_pdo5ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo5ma" };
            tb_pdo_BM_PDO_Sink_2_pdo5mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo5mv" };
            tb_pdo_BM_PDO_Sink_2_pdo6ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo6ma" };
            tb_pdo_BM_PDO_Sink_2_pdo6mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo6mv" };
            tb_pdo_BM_PDO_Sink_2_pdo7ma.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo7ma" };
            tb_pdo_BM_PDO_Sink_2_pdo7mv.Tag = new List<String> { "Power_Delivery", "PDO_Configuration", "BM_PDO_Sink_2", "pdo7mv" };
            // Timers use three-element paths, with the key equal to the field name after
            // tb_timer_.
            tb_timer_srt.Tag = new List<String> { "Power_Delivery", "Timer", "srt" };
            tb_timer_hrt.Tag = new List<String> { "Power_Delivery", "Timer", "hrt" };
            tb_timer_sct.Tag = new List<String> { "Power_Delivery", "Timer", "sct" };
            tb_timer_dit.Tag = new List<String> { "Power_Delivery", "Timer", "dit" };
            tb_timer_srcrt.Tag = new List<String> { "Power_Delivery", "Timer", "srcrt" };
            tb_timer_trt.Tag = new List<String> { "Power_Delivery", "Timer", "trt" };
            tb_timer_sofft.Tag = new List<String> { "Power_Delivery", "Timer", "sofft" };
            tb_timer_nrt.Tag = new List<String> { "Power_Delivery", "Timer", "nrt" };
            tb_timer_swct.Tag = new List<String> { "Power_Delivery", "Timer", "swct" };
            tb_timer_snkrt.Tag = new List<String> { "Power_Delivery", "Timer", "snkrt" };
            tb_timer_dt.Tag = new List<String> { "Power_Delivery", "Timer", "dt" };
            tb_timer_cnst.Tag = new List<String> { "Power_Delivery", "Timer", "cnst" };
            // Control settings use three-element paths too, including the extdc checkbox alongside
            // the text boxes.
            tb_control_i2caddr.Tag = new List<String> { "Power_Delivery", "Control", "i2caddr" };
            tb_control_prou.Tag = new List<String> { "Power_Delivery", "Control", "prou" };
            tb_control_trim1.Tag = new List<String> { "Power_Delivery", "Control", "trim1" };
            tb_control_trim2.Tag = new List<String> { "Power_Delivery", "Control", "trim2" };
            // Last tag. A control added to InitializeComponent needs its own line here, otherwise
            // its Tag stays null.
            chb_control_extdc.Tag = new List<String> { "Power_Delivery", "Control", "extdc" };
        }

    }
}
