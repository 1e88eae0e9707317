/*
 * The program's main form. It joins the parts: File > Scan lists the attached chips through
 * ScanDevice and shows each one's settings as a tree built from its XML (FTDevice.GenerateXML and
 * ParseXML); selecting a node shows the panel the node is tagged with, where the values can be
 * edited (control_Common_Handler writes them back into the device along the control's Tag path).
 * Device > Program opens programForm, which programs, erases and cycles the listed chips. File >
 * Save/Load Template writes the selected device to XML and reads one back as a template, which
 * Device > Apply Template copies onto the scanned chips of the same type. The HP chips' power
 * delivery settings show in the same tree and panels through FT_PD_Form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace FenvaNix
{
    /// <summary>
    /// Keeps one shared editing state: deviceList holds the devices, currentDevice is the one the
    /// panels show, and loading stops panel refills from writing back into it.
    /// </summary>
    public class FTDIreprogrammer : Form
    {
        /// <summary>
        /// Has the same signature as UpdateReadProgress, which Scan hands to ScanDevice as the
        /// progress callback.
        /// </summary>
        public delegate void UpdateReadProgressDelegate(uint current, uint total);

        /// <summary>
        /// Scanned chips sit at the front, because Scan inserts them at index 0, and templates
        /// follow. BuildTree lists the roots in this order, and DeviceOf maps a root's index back
        /// to this list.
        /// </summary>
        public List<FTDevice> deviceList = new List<FTDevice>();
        /// <summary>
        /// The device the panels were last loaded from, and the object that control_Common_Handler
        /// writes edits into.
        /// </summary>
        public FTDevice currentDevice;
        /// <summary>
        /// True only while LoadDevice and UpdatePanel fill the controls, so the change events they
        /// raise are not written back as edits.
        /// </summary>
        bool loading;
        /// <summary>
        /// Two lazily built pages: slot 0 for FT_PD(false) and slot 1 for FT_PD(true).
        /// </summary>
        FT_PD_Form[] pdForms = new FT_PD_Form[2];

        MenuStrip menu = new MenuStrip();
        public TreeView tv_Devices = new TreeView();
        /// <summary>
        /// Every page panel is docked Fill inside this host, so they lie stacked and only the one
        /// brought to front is visible.
        /// </summary>
        Panel p_Host = new Panel();
        /// <summary>
        /// Shows the selected node's help text, converted to plain text in SelectNode.
        /// </summary>
        TextBox tb_Info = new TextBox();
        StatusStrip status = new StatusStrip();
        public ToolStripStatusLabel lbl_Status = new ToolStripStatusLabel(Panels.sStatus_Ready);
        public ToolStripProgressBar pb_Read = new ToolStripProgressBar();

        public Panel p_Device_Overview = new Panel();
        public Label lbl_Device_Overview_Val_Blank_Device = new Label();
        public Panel p_ChipDetails = new Panel();
        public ComboBox cb_Chip_Type = new ComboBox();
        public Panel p_Device_Descriptors = new Panel();
        public ComboBox cb_USB_CustomVIDPID = new ComboBox();
        public TextBox tb_USB_VID = new TextBox();
        public TextBox tb_USB_PID = new TextBox();
        public ComboBox cb_USB_Version_No = new ComboBox();
        public Panel p_Config_Descriptors = new Panel();
        public CheckBox chb_Config_RemoteWakeUp = new CheckBox();
        public RadioButton rb_Config_BusPower = new RadioButton();
        public RadioButton rb_Config_SelfPower = new RadioButton();
        public CheckBox chb_Config_IO_Pulldown = new CheckBox();
        public NumericUpDown nud_Config_MaxPower = new NumericUpDown();
        public Panel p_String_Descriptors = new Panel();
        public TextBox tb_String_Desc_Manufacturer_Desc = new TextBox();
        public TextBox tb_String_Desc_Product_Desc = new TextBox();
        public CheckBox chb_String_Desc_Enable_Serial_Number = new CheckBox();
        public TextBox tb_String_Desc_Serial_Number = new TextBox();
        public TextBox tb_String_Desc_Serial_Prefix = new TextBox();
        public CheckBox chbl_String_Desc_Auto_Generate = new CheckBox();

        public FTDIreprogrammer()
        {
            Text = Panels.sWindowTitle;
            Size = new Size(900, 600);

            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Scan and Parse", null, (s, e) => Scan());
            file.DropDownItems.Add("&Save as Template...", null, (s, e) => SaveTemplate());
            file.DropDownItems.Add("&Open Template...", null, (s, e) => OpenTemplate());
            file.DropDownItems.Add("E&xit", null, (s, e) => Close());
            ToolStripMenuItem device = new ToolStripMenuItem("&Devices");
            device.DropDownItems.Add("&Program / Erase / Cycle...", null, (s, e) => ShowProgramForm(true));
            device.DropDownItems.Add("&Apply Template to All Devices", null, (s, e) => ApplyTemplate());
            menu.Items.Add(file);
            menu.Items.Add(device);

            tv_Devices.Dock = DockStyle.Left;
            tv_Devices.Width = 320;
            tv_Devices.HideSelection = false;
            tv_Devices.AfterSelect += (s, e) => SelectNode(e.Node);
            tb_Info.Dock = DockStyle.Bottom;
            tb_Info.Multiline = true;
            tb_Info.ReadOnly = true;
            tb_Info.ScrollBars = ScrollBars.Vertical;
            tb_Info.Height = 150;
            p_Host.Dock = DockStyle.Fill;
            status.Items.Add(lbl_Status);
            status.Items.Add(pb_Read);

            // Each Page call takes pairs of label text and control, laid out as one table row per
            // pair.
            Page(p_Device_Overview, "Device", lbl_Device_Overview_Val_Blank_Device);
            cb_Chip_Type.Items.AddRange(new object[] { "FT232/245AM", "FT232B", "FT232R", "FT245R", "FT232H", "FT2232D", "FT2232H", "FT2232HA", "FT4232H", "FT4232HA", "FT232X", "FT232HP", "FT233HP", "FT2232HP", "FT2233HP", "FT4232HP", "FT4233HP", "FT4222H", "FT260" });
            Page(p_ChipDetails, "Chip Type", cb_Chip_Type);
            cb_USB_CustomVIDPID.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_USB_CustomVIDPID.Items.AddRange(new object[] { "FTDI Default", "FTDI VID, custom PID", "Custom VID and PID" });
            cb_USB_Version_No.Items.AddRange(new object[] { "USB 1.1", "USB 2.0" });
            Page(p_Device_Descriptors, "VID/PID", cb_USB_CustomVIDPID, "Vendor ID", tb_USB_VID, "Product ID", tb_USB_PID, "USB Version", cb_USB_Version_No);
            chb_Config_RemoteWakeUp.Text = "Remote Wakeup";
            rb_Config_BusPower.Text = "Bus Powered";
            rb_Config_SelfPower.Text = "Self Powered";
            chb_Config_IO_Pulldown.Text = "Pull down IO pins in USB suspend";
            nud_Config_MaxPower.Maximum = 500;
            // Empty label strings keep the label/control pairing for controls that carry their own
            // text.
            Page(p_Config_Descriptors, "", chb_Config_RemoteWakeUp, "", rb_Config_BusPower, "", rb_Config_SelfPower, "", chb_Config_IO_Pulldown, "Max Power (mA)", nud_Config_MaxPower);
            chb_String_Desc_Enable_Serial_Number.Text = "Serial Number Enabled";
            chbl_String_Desc_Auto_Generate.Text = "Auto Generate Serial No";
            Page(p_String_Descriptors, "Manufacturer", tb_String_Desc_Manufacturer_Desc, "Product Description", tb_String_Desc_Product_Desc, "", chb_String_Desc_Enable_Serial_Number,
                "Serial Number", tb_String_Desc_Serial_Number, "", chbl_String_Desc_Auto_Generate, "Serial Number Prefix", tb_String_Desc_Serial_Prefix);

            // Each Tag is a chain of property names walked by reflection from currentDevice; the
            // last name is the property that gets set. For example, chb_Config_RemoteWakeUp writes
            // currentDevice.USB_Config_Descriptor.bmAttributes.RemoteWakeupEnabled.
            cb_USB_CustomVIDPID.Tag = new List<String> { "USB_Device_Descriptor", "VID_PID" };
            tb_USB_VID.Tag = new List<String> { "USB_Device_Descriptor", "idVendor" };
            tb_USB_PID.Tag = new List<String> { "USB_Device_Descriptor", "idProduct" };
            cb_USB_Version_No.Tag = new List<String> { "USB_Device_Descriptor", "bcdUSB" };
            chb_Config_RemoteWakeUp.Tag = new List<String> { "USB_Config_Descriptor", "bmAttributes", "RemoteWakeupEnabled" };
            rb_Config_BusPower.Tag = new List<String> { "USB_Config_Descriptor", "bmAttributes", "BusPowered" };
            rb_Config_SelfPower.Tag = new List<String> { "USB_Config_Descriptor", "bmAttributes", "SelfPowered" };
            chb_Config_IO_Pulldown.Tag = new List<String> { "USB_Config_Descriptor", "IOpullDown" };
            nud_Config_MaxPower.Tag = new List<String> { "USB_Config_Descriptor", "MaxPower" };
            tb_String_Desc_Manufacturer_Desc.Tag = new List<String> { "USB_String_Descriptors", "Manufacturer" };
            tb_String_Desc_Product_Desc.Tag = new List<String> { "USB_String_Descriptors", "Product_Description" };
            chb_String_Desc_Enable_Serial_Number.Tag = new List<String> { "USB_String_Descriptors", "SerialNumber_Enabled" };
            tb_String_Desc_Serial_Number.Tag = new List<String> { "USB_String_Descriptors", "SerialNumber" };
            tb_String_Desc_Serial_Prefix.Tag = new List<String> { "USB_String_Descriptors", "SerialNumberPrefix" };
            chbl_String_Desc_Auto_Generate.Tag = new List<String> { "USB_String_Descriptors", "SerialNumber_AutoGenerate" };
            foreach (Control c in new Control[] { cb_USB_CustomVIDPID, cb_USB_Version_No })
                ((ComboBox)c).SelectedIndexChanged += control_Common_Handler;
            foreach (CheckBox c in new CheckBox[] { chb_Config_RemoteWakeUp, chb_Config_IO_Pulldown, chb_String_Desc_Enable_Serial_Number, chbl_String_Desc_Auto_Generate })
                c.CheckedChanged += control_Common_Handler;
            // Both radio buttons are hooked. Switching from one to the other fires CheckedChanged
            // on each, so the unchecked one writes false to its own property and the checked one
            // writes true.
            rb_Config_BusPower.CheckedChanged += control_Common_Handler;
            rb_Config_SelfPower.CheckedChanged += control_Common_Handler;
            nud_Config_MaxPower.ValueChanged += control_Common_Handler;
            foreach (TextBox t in new TextBox[] { tb_USB_VID, tb_USB_PID, tb_String_Desc_Manufacturer_Desc, tb_String_Desc_Product_Desc, tb_String_Desc_Serial_Number, tb_String_Desc_Serial_Prefix })
                t.TextChanged += control_Common_Handler;
            // The chip type is display only: it has no Tag and no handler.
            cb_Chip_Type.Enabled = false;

            // WinForms docks controls from the last added to the first, so menu, status, tree and
            // info box claim their edges first and p_Host, added first, fills what is left.
            Controls.Add(p_Host);
            Controls.Add(tb_Info);
            Controls.Add(tv_Devices);
            Controls.Add(status);
            Controls.Add(menu);
            MainMenuStrip = menu;
            // All pages are stacked in p_Host, so this makes the overview the page shown at start.
            p_Device_Overview.BringToFront();
        }

        /// <summary>
        /// rows must alternate string and Control; an odd count makes rows[i + 1] throw. Every
        /// control is forced to 250 pixels wide.
        /// </summary>
        void Page(Panel p, params object[] rows)
        {
            TableLayoutPanel tl = new AutoScrollTableLayoutPanel();
            tl.Dock = DockStyle.Fill;
            tl.ColumnCount = 2;
            for (int i = 0; i < rows.Length; i += 2)
            {
                tl.Controls.Add(new Label { Text = (string)rows[i], AutoSize = true });
                Control c = (Control)rows[i + 1];
                c.Width = 250;
                tl.Controls.Add(c);
            }
            p.Dock = DockStyle.Fill;
            p.Controls.Add(tl);
            p_Host.Controls.Add(p);
        }

        /// <summary>The power delivery page of the given variant, built on first use.</summary>
        public FT_PD_Form FT_PD(bool pdType)
        {
            // Maps the flag to a slot: true uses slot 1 and false uses slot 0.
            int i = pdType ? 1 : 0;
            if (pdForms[i] == null)
            {
                pdForms[i] = new FT_PD_Form(this, pdType);
                // The page is built once, in this order: its controls, then its placement into
                // p_Host, then its texts. Later calls return the cached page.
                pdForms[i].InitializeComponent();
                pdForms[i].InitializeComponent2(p_Host);
                pdForms[i].SetControlStrings();
            }
            return pdForms[i];
        }

        /// <summary>
        /// Math.Min keeps Value within Maximum, which ProgressBar requires; for example, current 7
        /// with total 5 shows 5 of 5.
        /// </summary>
        public void UpdateReadProgress(uint current, uint total)
        {
            pb_Read.Maximum = (int)total;
            pb_Read.Value = (int)Math.Min(current, total);
        }

        /// <summary>Job 1: scan for the attached chips, read and parse them, and list them.</summary>
        public uint Scan()
        {
            lbl_Status.Text = Panels.sStatus_Scanning;
            // Templates survive a rescan; only previously scanned devices are dropped.
            deviceList.RemoveAll(d => !d.isTemplate);
            List<FTDevice> found = new List<FTDevice>();
            // The returned count is passed straight back to the caller, while found receives the
            // device objects.
            uint n = new ScanDevice().ScanForDevices(ref found, UpdateReadProgress);
            // Inserting at 0 keeps the new chips ahead of any loaded templates.
            deviceList.InsertRange(0, found);
            BuildTree();
            lbl_Status.Text = Panels.sStatus_Finished;
            return n;
        }

        public void reScanDevice()
        {
            Scan();
        }

        /// <summary>Job 2: each device's settings as a tree, its nodes tagged with their panel.</summary>
        public void BuildTree()
        {
            tv_Devices.Nodes.Clear();
            for (int i = 0; i < deviceList.Count; i++)
            {
                FTDevice ft = deviceList[i];
                // Each device's title is derived from its position in deviceList.
                ft.SetDeviceTitle((uint)i);
                // A device whose XML cannot be generated gets no tree node.
                if (!ft.GenerateXML())
                    continue;
                TreeNode root = new TreeNode((ft.isTemplate ? Panels.sPrefix_Template : "") + ft.DeviceTitle + " " + ft.Chip_Details.Type);
                AddNodes(ft, ft.XMLDocument.DocumentElement, root);
                // The root borrows its first child's panel tag, so clicking a device's name still
                // shows a page.
                root.Tag = root.Nodes.Count > 0 ? root.Nodes[0].Tag : null;
                tv_Devices.Nodes.Add(root);
            }
            // Setting SelectedNode raises AfterSelect, which runs SelectNode and loads the first
            // device into the panels.
            if (tv_Devices.Nodes.Count > 0)
                tv_Devices.SelectedNode = tv_Devices.Nodes[0];
        }

        void AddNodes(FTDevice ft, XmlNode xmlNode, TreeNode parent)
        {
            TreeNode tn = new TreeNode(xmlNode.Name);
            // An element holding only text becomes a leaf shown as "name: value". Other elements
            // recurse into their element children only, so comments and mixed text are skipped.
            if (xmlNode.ChildNodes.Count == 1 && xmlNode.FirstChild is XmlText)
                tn.Text += ": " + xmlNode.InnerText;
            else
                foreach (XmlNode child in xmlNode.ChildNodes)
                    if (child is XmlElement)
                        AddNodes(ft, child, tn);
            // ParseXML runs after the node's children are built and receives the node by ref, so
            // it can tag or change it before it is attached.
            ft.ParseXML(xmlNode, ref tn, this);
            parent.Nodes.Add(tn);
        }

        public FTDevice DeviceOf(TreeNode node)
        {
            // Climbs to the root node, whose index among the roots is used as the deviceList
            // index.
            while (node.Parent != null)
                node = node.Parent;
            return deviceList[node.Index];
        }

        void SelectNode(TreeNode node)
        {
            FTDevice ft = DeviceOf(node);
            // The controls are refilled only when the selection moves to another device. loading
            // is held true meanwhile so the refill raises no edits.
            if (ft != currentDevice)
            {
                currentDevice = ft;
                loading = true;
                ft.LoadDevice(this);
                ft.UpdatePanel(this);
                loading = false;
            }
            // A node without a Panels tag leaves the current page and info text as they are.
            Panels tag = node.Tag as Panels;
            if (tag != null)
            {
                tag.Panel.BringToFront();
                // Converts the help markup to plain text: <br> becomes one line break, <p> a blank
                // line, and any other tag is removed. For example, "a<br>b<b>c</b>" becomes "a", a
                // line break, then "bc".
                tb_Info.Text = Regex.Replace(tag.Info.Replace("<br>", "\r\n").Replace("<p>", "\r\n\r\n"), "<[^>]*>", "");
            }
        }

        /// <summary>Job 3: an edited control's value goes into the device along its Tag path.</summary>
        public void control_Common_Handler(object sender, EventArgs e)
        {
            Control c = sender as Control;
            List<String> path = c == null ? null : c.Tag as List<String>;
            // Ignores events raised during loading, before any device is selected, and from
            // controls without a Tag path.
            if (loading || currentDevice == null || path == null)
                return;
            object target = currentDevice;
            // Walks every name except the last, stopping early if a step yields null.
            for (int i = 0; i < path.Count - 1 && target != null; i++)
                target = target.GetType().GetProperty(path[i]).GetValue(target, null);
            PropertyInfo prop = target == null ? null : target.GetType().GetProperty(path[path.Count - 1]);
            if (prop == null)
                return;
            object value;
            // The value comes from the control kind. A ComboBox bound to a non-string property
            // stores its SelectedIndex, while one bound to a string property stores its text.
            if (c is CheckBox)
                value = ((CheckBox)c).Checked;
            else if (c is RadioButton)
                value = ((RadioButton)c).Checked;
            else if (c is NumericUpDown)
                value = ((NumericUpDown)c).Value;
            else if (c is ComboBox && prop.PropertyType != typeof(string))
                value = ((ComboBox)c).SelectedIndex;
            else
                value = c.Text;
            // ChangeType converts the control value to the property's type, for example the
            // decimal from the NumericUpDown into the property's numeric type. Text that cannot be
            // converted makes it throw.
            prop.SetValue(target, Convert.ChangeType(value, prop.PropertyType), null);
            // Marks the device as changed once any edit is stored.
            currentDevice.isEdited = true;
        }

        /// <summary>Job 3: program, erase or cycle the scanned chips.</summary>
        public Form ShowProgramForm(bool modal)
        {
            // Templates don't count; at least one scanned chip is needed.
            if (!deviceList.Any(d => !d.isTemplate))
            {
                SafeMessageBox.Show(Panels.sStatus_No_Device, Panels.sMsgBoxTitle_No_Device, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            programForm f = new programForm();
            // The program form receives the whole list, templates included.
            f.setup(deviceList, this, new ScanDevice());
            // Modal blocks this form until the program form closes; modeless returns at once with
            // the form still open.
            if (modal)
                f.ShowDialog(this);
            else
                f.Show(this);
            return f;
        }

        /// <summary>Job 4: save the selected device as an XML template.</summary>
        void SaveTemplate()
        {
            if (currentDevice == null)
                return;
            SaveFileDialog d = new SaveFileDialog { Filter = "XML (*.xml)|*.xml" };
            if (d.ShowDialog(this) == DialogResult.OK)
                SaveTemplate(currentDevice, d.FileName);
        }

        public bool SaveTemplate(FTDevice ft, string path)
        {
            lbl_Status.Text = Panels.sStatus_Saving_Template;
            // The && means the file is written only if the XML was generated first.
            return ft.GenerateXML() && ft.SaveXMLtoFile(path);
        }

        void OpenTemplate()
        {
            OpenFileDialog d = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" };
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                // Load failures, including an unknown chip type, are reported in a message box
                // instead of propagating.
                try
                {
                    OpenTemplate(d.FileName);
                }
                catch (Exception ex)
                {
                    SafeMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>Job 4: load an XML template of the chip type it names and list it.</summary>
        public FTDevice OpenTemplate(string path)
        {
            lbl_Status.Text = Panels.sStatus_Opening_Template;
            XmlDocument doc = new XmlDocument();
            // The saved text declares the utf-16 of GenerateXML's StringWriter, so it is read as text.
            doc.LoadXml(File.ReadAllText(path));
            // Matches Chip_Details/Type under whatever the root element is named.
            XmlNode type = doc.SelectSingleNode("/*/Chip_Details/Type");
            // Picks the FTDevice subclass whose XmlRoot name equals the document's root name and
            // whose fresh instance reports the same chip type. Candidates are instantiated with
            // Activator, and the && order skips this when the Type node is missing.
            Type chip = typeof(FTDevice).Assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(FTDevice)) && t.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0
                && ((XmlRootAttribute)t.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName == doc.DocumentElement.Name
                && type != null && ((FTDevice)Activator.CreateInstance(t)).Chip_Details.Type == type.InnerText);
            if (chip == null)
                throw new InvalidDataException("Not a template of a known chip: " + path);
            FTDevice ft;
            // Deserializes from the already parsed document rather than rereading the file.
            using (XmlReader r = new XmlNodeReader(doc))
                ft = (FTDevice)new XmlSerializer(chip).Deserialize(r);
            // The flag makes Scan keep this device and lets ApplyTemplate use it as a source.
            ft.isTemplate = true;
            deviceList.Add(ft);
            BuildTree();
            // New templates are appended last, so the last root is selected to show it.
            tv_Devices.SelectedNode = tv_Devices.Nodes[deviceList.Count - 1];
            return ft;
        }

        /// <summary>The selected template copied onto every scanned chip of its type.</summary>
        public void ApplyTemplate()
        {
            // Only a selected template can be applied.
            if (currentDevice == null || !currentDevice.isTemplate)
                return;
            foreach (FTDevice ft in deviceList.Where(d => !d.isTemplate))
            {
                // Only chips of exactly the template's type are changed.
                if (ft.Chip_Details.Type == currentDevice.Chip_Details.Type)
                {
                    ft.ApplyTemplate(currentDevice);
                    ft.isEdited = true;
                }
            }
            // Rebuilds the tree so the copied values are shown.
            BuildTree();
        }
    }
}
