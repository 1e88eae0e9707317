/*
 * Exercises FenvaNix's main form FTDIreprogrammer through scanning, reading, programming, erasing,
 * templates and power-delivery editing against the attached chips. Scanned builds, shows and scans
 * a form, and Select picks a device by chip type and selects the top-level tree node whose index
 * matches deviceList. Node searches a subtree by label, and Click drives the program form's
 * buttons for one device. A Scan after programming replaces the device objects, so tests select
 * the device again before checking it. A few tests call chip and scan classes directly, without
 * the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenvaNix;
using Xunit;

// FenvaNix's jobs as its main form joins them, against the chips of the FTDIStubs stand-in
// (default list: one chip of each kind, blank memories).
public class FenvaNixTests
{
    static FTDIreprogrammer Scanned()
    {
        FTDIreprogrammer f = new FTDIreprogrammer();
        f.Show();
        f.Scan();
        return f;
    }

    static FTDevice Select(FTDIreprogrammer f, string type)
    {
        // The last device of that type is picked; top-level node i belongs to deviceList[i]. A
        // type with no device gives -1, and Nodes[-1] throws.
        int i = f.deviceList.FindLastIndex(d => d.Chip_Details.Type == type);
        f.tv_Devices.SelectedNode = f.tv_Devices.Nodes[i];
        return f.deviceList[i];
    }

    static TreeNode Node(TreeNode n, string name)
    {
        // Labels are either the bare name or the name followed by a colon.
        if (n.Text == name || n.Text.StartsWith(name + ":")) return n;
        // Depth-first in pre-order, the first match under n wins; null when nothing matches.
        foreach (TreeNode c in n.Nodes)
        {
            TreeNode r = Node(c, name);
            if (r != null) return r;
        }
        return null;
    }

    [Fact]
    public void Scan_lists_every_attached_chip_with_read_progress()
    {
        FTDIreprogrammer f = Scanned();
        Assert.Contains(f.deviceList, d => d is FT232H);
        Assert.Contains(f.deviceList, d => d is FT4232HP);
        Assert.Contains(f.deviceList, d => d is FT260);
        Assert.Contains(f.deviceList, d => d is FT260eFUSE);
        Assert.Equal(f.deviceList.Count, f.tv_Devices.Nodes.Count);
        Assert.True(f.pb_Read.Maximum > 0);
    }

    [Fact]
    public void Read_shows_the_descriptors_as_a_tree_whose_nodes_open_their_panel()
    {
        FTDIreprogrammer f = Scanned();
        FTDevice ft = Select(f, "FT232R");
        TreeNode n = Node(f.tv_Devices.SelectedNode, "Manufacturer");
        // Selecting a descriptor node switches to the panel stored in its Tag.
        f.tv_Devices.SelectedNode = n;
        Assert.Same(f.p_String_Descriptors, ((Panels)n.Tag).Panel);
        Assert.Same(ft, f.currentDevice);
        Assert.Equal(ft.USB_String_Descriptors.Manufacturer, f.tb_String_Desc_Manufacturer_Desc.Text);
    }

    // Clicks a programForm button with only the given device's node checked, as a user would.
    static void Click(FTDIreprogrammer f, FTDevice ft, string button)
    {
        // ShowProgramForm(false) returns the program form, whose controls are then found by name.
        Form p = f.ShowProgramForm(false);
        TreeView tv = (TreeView)p.Controls.Find("tv_DeviceTree", true)[0];
        // The node's index is taken as the deviceList index, and the comparison is by reference,
        // so only ft ends up checked.
        foreach (TreeNode n in tv.Nodes)
            n.Checked = f.deviceList[n.Index] == ft;
        ((Button)p.Controls.Find(button, true)[0]).PerformClick();
        p.Close();
    }

    [Fact]
    public void Edit_program_and_rescan_reads_back_the_edit_then_erase_blanks_it()
    {
        FTDIreprogrammer f = Scanned();
        FTDevice ft = Select(f, "FT232H");
        // The edits go into the main form's boxes for the selected device before programming.
        f.tb_String_Desc_Product_Desc.Text = "Edited board";
        f.nud_Config_MaxPower.Value = 300;
        Click(f, ft, "btProgram");

        // Scan builds new device objects, so the device is selected again before reading back.
        f.Scan();
        ft = Select(f, "FT232H");
        Assert.False(ft.EEPROMBlank);
        Assert.Equal("Edited board", ft.USB_String_Descriptors.Product_Description);
        Assert.Equal(300u, ft.USB_Config_Descriptor.MaxPower);

        Click(f, ft, "btErase");
        // Read without another Scan after the erase.
        Assert.True(Select(f, "FT232H").EEPROMBlank);
    }

    [Fact]
    public void Template_saved_to_XML_loads_back_and_applies_to_chips_of_its_type()
    {
        FTDIreprogrammer f = Scanned();
        FTDevice ft = Select(f, "FT2232H");
        f.tb_String_Desc_Manufacturer_Desc.Text = "Acme";
        // GetTempFileName creates an empty file, which SaveTemplate writes over.
        string path = Path.GetTempFileName();
        Assert.True(f.SaveTemplate(ft, path));

        FTDevice tpl = f.OpenTemplate(path);
        Assert.IsType<FT2232H>(tpl);
        Assert.True(tpl.isTemplate);
        Assert.Equal("Acme", tpl.USB_String_Descriptors.Manufacturer);
        // The loaded template is appended as the last tree node, and its descriptor node carries a
        // Tag.
        Assert.NotNull(Node(f.tv_Devices.Nodes[f.deviceList.Count - 1], "USB_String_Descriptors").Tag);
        File.Delete(path);
    }

    [Fact]
    public void Power_delivery_settings_are_read_edited_and_written()
    {
        FTDIreprogrammer f = Scanned();
        FT_PD_Chip ft = (FT_PD_Chip)Select(f, "FT232HP");
        // FT_PD returns the power-delivery form for the single-channel FTx232HP layout, showing
        // the selected chip's values.
        FT_PD_Form pd = f.FT_PD(FT_Power_Delivery_1chan.isFTx232HP);
        Assert.Equal(ft.Power_Delivery.Timer.srt, pd.tb_timer_srt.Text);
        pd.tb_timer_srt.Text = "99";
        // Typing in the box updates the chip's model at once, before any programming.
        Assert.Equal("99", ft.Power_Delivery.Timer.srt);
        Click(f, ft, "btProgram");

        f.Scan();
        Assert.Equal("99", ((FT_PD_Chip)Select(f, "FT232HP")).Power_Delivery.Timer.srt);

        // a cleared box is written as 0, and the rest of the image with it
        ft = (FT_PD_Chip)Select(f, "FT232HP");
        // Edited on the device selected after the scan, since the earlier object was replaced.
        f.FT_PD(FT_Power_Delivery_1chan.isFTx232HP).tb_timer_srt.Text = "";
        Click(f, ft, "btProgram");
        f.Scan();
        Assert.Equal("0", ((FT_PD_Chip)Select(f, "FT232HP")).Power_Delivery.Timer.srt);
    }

    [Fact]
    public void Template_of_another_chip_type_is_not_applied()
    {
        FT232H tpl = new FT232H();
        tpl.USB_String_Descriptors.Manufacturer = "Other";
        FT232R ft = new FT232R();
        // ApplyTemplate returns false for a template of another chip type, and the device keeps
        // its default manufacturer.
        Assert.False(ft.ApplyTemplate(tpl));
        Assert.Equal("FTDI", ft.USB_String_Descriptors.Manufacturer);
    }

    [Fact]
    public void Erasing_a_chip_that_is_no_longer_attached_fails()
    {
        FTDevice ft = new FT232H();
        // A location ID and an empty path that match no attached chip.
        ft.LocationID = 0x7777;
        ft.LocationPath = "";
        Assert.False(new ScanDevice().EraseDevice(ft));
    }

    [Fact]
    public void File_that_is_not_a_template_of_a_known_chip_is_refused()
    {
        string path = Path.GetTempFileName();
        // Well-formed XML naming an unknown chip type.
        File.WriteAllText(path, "<FT_EEPROM><Chip_Details><Type>FT9999</Type></Chip_Details></FT_EEPROM>");
        Assert.Throws<InvalidDataException>(() => new FTDIreprogrammer().OpenTemplate(path));
        File.Delete(path);
    }
}
