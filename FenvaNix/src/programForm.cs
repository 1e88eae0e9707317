/*
 * Shows a checkable list of the non-template devices passed to setup and, beside it, a panel with
 * the clicked device's chip type, vendor and product IDs, manufacturer, description, serial number
 * and blank state. deviceList and the tree's root nodes are filled in the same order, so node
 * index i always refers to deviceList[i], and every handler relies on that. The Program, Erase and
 * Cycle Ports buttons walk the checked nodes and pass each matching device to a new ScanDevice.
 * Erase also asks the owning FTDIreprogrammer to rescan. Program, Erase and Cycle Ports can start
 * a timer that sets the status label back to "Ready." two seconds later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace FenvaNix
{
    class programForm : System.Windows.Forms.Form
    {

        #region variables

        /// <summary>
        /// Owning window, kept only so an erase can ask it to rescan the devices.
        /// </summary>
        private FTDIreprogrammer form;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btProgram;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.TreeView tv_DeviceTree;
        private System.Windows.Forms.Panel p_FlashROM;
        private System.Windows.Forms.CheckBox chbblankDevices;
        private System.Windows.Forms.Button btDeselectall;
        private System.Windows.Forms.Button btSelectAll;
        private System.Windows.Forms.Label lblProDesc;
        private System.Windows.Forms.Label lblMan;
        private System.Windows.Forms.Label lblPID;
        private System.Windows.Forms.Label lblVID;
        private System.Windows.Forms.Label lbl_Device_Overview_Val_Chip_ID;
        private System.Windows.Forms.Label lbl_String_Desc_Serial_Number;
        private System.Windows.Forms.Label lbl_FlashROM_Status;
        private System.Windows.Forms.Label lbl_FlashROM_EvalBoard_BaudRate;
        private System.Windows.Forms.Label lbl_FlashROM_Device;
        private System.Windows.Forms.Label lbl_FT2232H_TPRDRV;
        private System.Windows.Forms.Label lblSerNo;
        private System.Windows.Forms.Label lbl_Device_Overview_USB_VID;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Status text for programming and erasing; this is the label the timer tick resets.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Button btErase;
        private System.Windows.Forms.Label lbl_Device_Overview_Val_Blank_Device;
        private ListView listView1;
        private ColumnHeader columnHeader;
        private ListView listView2;
        private ColumnHeader columnHeader1;
        private Button b_cycleport;
        /// <summary>
        /// Second status label, written by the port-cycling handler and cleared by the timer tick.
        /// </summary>
        private ToolStripStatusLabel lbl_status;
        /// <summary>
        /// Two-second timer that fires once: its tick handler switches it off again.
        /// </summary>
        private Timer timerProgram;
        /// <summary>
        /// Devices shown in the tree, stored in the same order as the tree's root nodes.
        /// </summary>
        private List<FTDevice> deviceList = new List<FTDevice>();

        #endregion

        #region example mode 

            /// <summary>
            /// Only builds the controls; the device list stays empty until setup is called.
            /// </summary>
            public programForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Setup form

        /// <summary>
        /// Must run before the form is used, because every handler indexes deviceList. It needs at
        /// least one non-template device, since it then selects node 0 and fills the panel from
        /// deviceList[0].
        /// </summary>
        public void setup(List<FTDevice> da, FTDIreprogrammer f, ScanDevice pd)
        {
            form = f;

            foreach (FTDevice ft in da) 
            {
                // Template devices get no node and are never programmed, erased or cycled from
                // this form.
                if(!ft.isTemplate)
                {
                    // The device is added before its node, so node i and deviceList[i] always stay
                    // in step.
                    deviceList.Add(ft);
                    // Every listed device starts checked, so Program acts on all of them unless
                    // the user changes the selection.
                    this.tv_DeviceTree.Nodes.Add(ft.DeviceTitle).Checked = true;                   
                }
            }

            // set the tree node selection...
            tv_DeviceTree.SelectedNode = tv_DeviceTree.Nodes[0];
            // fill the panel
            this.fillPanel(0);
            // bring FlashROM panel to the front of the controls to display...
            this.p_FlashROM.BringToFront();
        }
        #endregion

        #region Button Controls

        /// <summary>
        /// A device is taken for programming when its node is checked; node i maps to
        /// deviceList[i]. test is set true for each checked device until one fails and is reset on
        /// any non-zero result, so it ends true only when every checked device returned 0. For
        /// example, if A fails and then B returns 0, the success text is not shown.
        /// </summary>
        private void btProgram_Click(object sender, System.EventArgs e)
        {
            // A new ScanDevice is made for each click; none is kept on the form.
            ScanDevice fti = new ScanDevice(); // get scan device
            bool test = false;
            bool failed = false;

            lblStatus.Text = "Programming Started";
            // Lets the status label repaint before the blocking device calls start.
            System.Windows.Forms.Application.DoEvents();

            for (int i = 0; i < tv_DeviceTree.Nodes.Count; i++)
            {
                if (tv_DeviceTree.Nodes[i].Checked)
                {
                    test = !failed;

                    lblStatus.Text = String.Format("Programming {0}.", deviceList[i].DeviceTitle);
                    System.Windows.Forms.Application.DoEvents();

                    // if Auto generated serial number is checked -> generate it...
                    if (deviceList[i].USB_String_Descriptors.SerialNumber_AutoGenerate)
                    {
                        // The new serial is stored on the device object before ProgramDevice runs,
                        // so that call can use it.
                        deviceList[i].USB_String_Descriptors.SerialNumber = deviceList[i].generateSerialNumber();
                    }

                    // 0 means success; any other code clears test.
                    switch (fti.ProgramDevice(deviceList[i]))
                    {
                        case 0:
                            // Skips the test = false line below, so this device counts as a
                            // success.
                            continue;
                        case 2:
                            // Leaves only the switch, not the loop: a 2 clears test without
                            // showing a message box.
                            break;
                        default:
                            SafeMessageBox.Show("Failed to program the device.\r\n\r\nPlease check the device handle is not currently in use.",
                                            "Programming Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    test = false;
                    failed = true;

                }



            }
            // When no node is checked, test stays false and the status keeps reading "Programming
            // Started".
            if (test)
            {
                lblStatus.Text = "Programming Successful.";
                // The timer's tick later sets the status label back to "Ready.".
                this.timerProgram.Enabled = true;
                this.timerProgram.Start();
            }

        }

        /// <summary>
        /// Only closes the form; it does not stop any device call that is already running.
        /// </summary>
        private void btCancel_Click(object sender, System.EventArgs e)
        {
                this.Close();
        }

        // Deselect All of the checkboxes.
        private void btDeselectall_Click(object sender, System.EventArgs e)
        {

            // Each uncheck raises AfterCheck, which moves SelectedNode to that node.
            for (int i = 0; i < tv_DeviceTree.Nodes.Count; i++)
            {
                tv_DeviceTree.Nodes[i].Checked = false;
            }
            // Unchecking the box changes no nodes, because its handler only acts when the box is
            // checked.
            chbblankDevices.Checked = false;
        }

        // Select All devices in the list to program
        private void btSelectAll_Click(object sender, System.EventArgs e)
        {
            // The box is cleared first; its handler does nothing when unchecked, so the nodes it
            // had picked stay as they are until the loop checks them all.
            chbblankDevices.Checked = false;
            for (int i = 0; i < tv_DeviceTree.Nodes.Count; i++)
            {
                tv_DeviceTree.Nodes[i].Checked = true;
            }
        }

        /// <summary>
        /// Cycles each checked device through the same ScanDevice in turn. The message box appears
        /// only when no node is checked at all.
        /// </summary>
        private void b_cycleport_Click(object sender, EventArgs e)
        {
            bool test = false;
            ScanDevice fti = new ScanDevice(); // get scan device

            for (int i = 0; i < tv_DeviceTree.Nodes.Count; i++)
            {
                if (tv_DeviceTree.Nodes[i].Checked)
                {
                    this.lbl_status.Text = "Re-enumerating the device...";
                    test = true;
                    // CycleDevice's result is not read; test records only that a device was
                    // selected.
                    fti.CycleDevice(deviceList[i]);
                }
            }
            if (!test)
            {
                SafeMessageBox.Show("You must select at least one device from the Device List prior to cycling a port.", "No Device Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.lbl_status.Text = "Finished.";
                this.timerProgram.Enabled = true;
                this.timerProgram.Start();
            }
            this.Enabled = true;
        }

        /// <summary>
        /// test becomes true only when an erase succeeds, so the "select at least one device"
        /// message also appears when devices were checked but none could be erased.
        /// </summary>
        private void btErase_Click(object sender, EventArgs e)
        {
                bool test = false;
                ScanDevice fti = new ScanDevice(); // get ScanDevice

                for (int i = 0; i < tv_DeviceTree.Nodes.Count; i++)
                {
                    if (tv_DeviceTree.Nodes[i].Checked)
                    {
                        // On success the devices are rescanned so the form reflects the erased
                        // memory.
                        if (fti.EraseDevice(deviceList[i]))
                        {
                            test = true;

                            lblStatus.Text = String.Format("Erasing {0}.", deviceList[i]);
                            System.Windows.Forms.Application.DoEvents();

                            reScanDevice(deviceList[i]);
                        }
                        else
                        {
                            // A failed erase is reported with the chip type and the loop goes on
                            // to the next checked device.
                            SafeMessageBox.Show(String.Format("The {0} chip cannot be erased.", deviceList[i].Chip_Details.Type), "Erase Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                if (test)
                {
                    lblStatus.Text = "Finished.";
                    this.timerProgram.Enabled = true;
                    this.timerProgram.Start();
                }
                else
                {
                    SafeMessageBox.Show("You must select at least one device from the Device List prior to erasing a device.", "No Device Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
        }


        #endregion

        #region Check box controls

        /// <summary>
        /// Only ticking the box changes the node selection; unticking it leaves every node as it
        /// is.
        /// </summary>
        private void chbBlankDevices_CheckedChanged(object sender, System.EventArgs e)
        {
            // select only blank devices...
            if (chbblankDevices.Checked)
            {
                // check for blank deives and select them only.
                for (int i = 0; i < tv_DeviceTree.Nodes.Count; i++)
                {
                    // Blank devices are checked and the rest unchecked. The AfterCheck handler
                    // only clears the box when a non-blank node is checked, and that never happens
                    // here.
                    if (deviceList[i].EEPROMBlank)
                    {
                        tv_DeviceTree.Nodes[i].Checked = true;
                    }
                    else
                    { 
                        tv_DeviceTree.Nodes[i].Checked = false;
                    }
                }

                // AfterCheck moved SelectedNode as each node changed, so the selection goes back
                // to node 0 and the panel is refilled to match.
                if ((tv_DeviceTree.Nodes.Count > 0))
                {
                // set the tree node selection...
                    tv_DeviceTree.SelectedNode = tv_DeviceTree.Nodes[0];
                // fill the panel
                    this.fillPanel(0);
                }


            }


        }
        #endregion

        #region methods

        // re-scan device so correct information is displayed.
        private void reScanDevice(FTDevice ft)
        {
            // The ft argument is not used; the owning form rescans on its own.
            this.form.reScanDevice(); // reScan device
        }
        // fills in the panel given the ID of the option selected.
        private void fillPanel(int index)
        {
            // Writes every label on each call, because one panel is reused for all devices.
            FTDevice ft;
            string temp = "";

            // get device at index selected...
            ft = deviceList[index];
            // The panel heading shows the device title.
            this.lblDevice.Text = ft.DeviceTitle;

            // Overview tab...
            this.lbl_Device_Overview_Val_Chip_ID.Text = "'" + ft.Chip_Details.Type + "'"; // chip type

            // The "0x" prefix is added to whatever text idVendor produces; the value is not
            // formatted here.
            this.lblVID.Text = "0x" + ft.USB_Device_Descriptor.idVendor; // Vendor ID

            this.lblPID.Text = "0x" + ft.USB_Device_Descriptor.idProduct; // Product ID

            this.lblMan.Text = "'" + ft.USB_String_Descriptors.Manufacturer + "'"; // Manufacturer

            this.lblProDesc.Text = ft.USB_String_Descriptors.Product_Description; // Product Description

            // The suffix shows whether Program will replace the serial. For example, a fixed
            // serial ABC is shown as "ABC - Fixed".
            if (ft.USB_String_Descriptors.SerialNumber_AutoGenerate)
            {
                temp = " Auto-Generate";
            }
            else
            {
                temp = " - Fixed";
            }
            this.lblSerNo.Text = ft.USB_String_Descriptors.SerialNumber + temp; // Serial Number

            // The label is cleared for non-blank devices so text left from a blank device does not
            // remain.
            if (ft.EEPROMBlank)
            {
                this.lbl_Device_Overview_Val_Blank_Device.Text = "BLANK DEVICE";
            }
            else
            {
                // An empty string hides the warning for a programmed device.
                this.lbl_Device_Overview_Val_Blank_Device.Text = "";
            }
        }
        // double click - used to check device
        private void treeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Selects the node under the pointer; GetNodeAt returns null over empty space, and
            // then nothing is toggled.
            System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
            tv_DeviceTree.SelectedNode = tv_DeviceTree.GetNodeAt(p);

            if (tv_DeviceTree.SelectedNode != null)
            {
                // Toggling the check raises AfterCheck, just as a click on the check box does.
                if (tv_DeviceTree.SelectedNode.Checked)
                {
                    tv_DeviceTree.SelectedNode.Checked = false;
                }
                else
                {
                    tv_DeviceTree.SelectedNode.Checked = true;
                }
            }
        }

        // when a node is clicked
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Node index equals the deviceList index because every node is a root node.
            this.fillPanel(e.Node.Index);
            this.p_FlashROM.BringToFront();
        }

        // when a nodes check box is changed....
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Selecting the changed node keeps the highlight on the device whose check just
            // changed.
            this.tv_DeviceTree.SelectedNode = e.Node;

            // The device is looked up through the node index, so this relies on deviceList and the
            // nodes staying in step.
            FTDevice ft = deviceList[this.tv_DeviceTree.SelectedNode.Index];
            // Picking a non-blank device clears the blank-only box; clearing it fires that box's
            // handler, which does nothing when unchecked.
            if (tv_DeviceTree.SelectedNode.Checked && !ft.EEPROMBlank)
            {
                // uncheck blank devices box
                chbblankDevices.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Runs once, two seconds after a button starts the timer, and then switches the timer off.
        /// </summary>
        private void timerProgram_Tick(object sender, EventArgs e)
        {
            this.lblStatus.Text = "Ready.";
            this.lbl_status.Text = "";
            this.timerProgram.Enabled = false;
        }
        #region Initialize Component

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The timer was created with components, so it is disposed here with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(programForm));
            this.btProgram = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.tv_DeviceTree = new System.Windows.Forms.TreeView();
            this.p_FlashROM = new System.Windows.Forms.Panel();
            this.lbl_Device_Overview_Val_Blank_Device = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.lblSerNo = new System.Windows.Forms.Label();
            this.lbl_Device_Overview_USB_VID = new System.Windows.Forms.Label();
            this.lblProDesc = new System.Windows.Forms.Label();
            this.lblMan = new System.Windows.Forms.Label();
            this.lblPID = new System.Windows.Forms.Label();
            this.lblVID = new System.Windows.Forms.Label();
            this.lbl_Device_Overview_Val_Chip_ID = new System.Windows.Forms.Label();
            this.lbl_String_Desc_Serial_Number = new System.Windows.Forms.Label();
            this.lbl_FlashROM_Status = new System.Windows.Forms.Label();
            this.lbl_FlashROM_EvalBoard_BaudRate = new System.Windows.Forms.Label();
            this.lbl_FlashROM_Device = new System.Windows.Forms.Label();
            this.lbl_FT2232H_TPRDRV = new System.Windows.Forms.Label();
            this.chbblankDevices = new System.Windows.Forms.CheckBox();
            this.btDeselectall = new System.Windows.Forms.Button();
            this.btSelectAll = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.btErase = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.b_cycleport = new System.Windows.Forms.Button();
            this.timerProgram = new System.Windows.Forms.Timer(this.components);
            this.p_FlashROM.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btProgram
            // 
            this.btProgram.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btProgram.Location = new System.Drawing.Point(302, 293);
            this.btProgram.Name = "btProgram";
            this.btProgram.Size = new System.Drawing.Size(80, 23);
            this.btProgram.TabIndex = 0;
            this.btProgram.Text = "Program";
            this.btProgram.UseVisualStyleBackColor = true;
            this.btProgram.Click += new System.EventHandler(this.btProgram_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(472, 293);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 23);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Close";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // tv_DeviceTree
            // 
            this.tv_DeviceTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tv_DeviceTree.CheckBoxes = true;
            this.tv_DeviceTree.HideSelection = false;
            this.tv_DeviceTree.Indent = 15;
            this.tv_DeviceTree.Location = new System.Drawing.Point(7, 33);
            this.tv_DeviceTree.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tv_DeviceTree.Name = "tv_DeviceTree";
            this.tv_DeviceTree.ShowLines = false;
            this.tv_DeviceTree.ShowPlusMinus = false;
            this.tv_DeviceTree.ShowRootLines = false;
            this.tv_DeviceTree.Size = new System.Drawing.Size(187, 209);
            this.tv_DeviceTree.TabIndex = 2;
            this.tv_DeviceTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            this.tv_DeviceTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.tv_DeviceTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDoubleClick);
            // 
            // p_FlashROM
            // 
            this.p_FlashROM.BackColor = System.Drawing.SystemColors.Window;
            this.p_FlashROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_FlashROM.Controls.Add(this.lbl_Device_Overview_Val_Blank_Device);
            this.p_FlashROM.Controls.Add(this.lblDevice);
            this.p_FlashROM.Controls.Add(this.lblSerNo);
            this.p_FlashROM.Controls.Add(this.lbl_Device_Overview_USB_VID);
            this.p_FlashROM.Controls.Add(this.lblProDesc);
            this.p_FlashROM.Controls.Add(this.lblMan);
            this.p_FlashROM.Controls.Add(this.lblPID);
            this.p_FlashROM.Controls.Add(this.lblVID);
            this.p_FlashROM.Controls.Add(this.lbl_Device_Overview_Val_Chip_ID);
            this.p_FlashROM.Controls.Add(this.lbl_String_Desc_Serial_Number);
            this.p_FlashROM.Controls.Add(this.lbl_FlashROM_Status);
            this.p_FlashROM.Controls.Add(this.lbl_FlashROM_EvalBoard_BaudRate);
            this.p_FlashROM.Controls.Add(this.lbl_FlashROM_Device);
            this.p_FlashROM.Controls.Add(this.lbl_FT2232H_TPRDRV);
            this.p_FlashROM.Location = new System.Drawing.Point(200, 33);
            this.p_FlashROM.Name = "p_FlashROM";
            this.p_FlashROM.Size = new System.Drawing.Size(352, 209);
            this.p_FlashROM.TabIndex = 3;
            // 
            // lbl_Device_Overview_Val_Blank_Device
            // 
            this.lbl_Device_Overview_Val_Blank_Device.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Device_Overview_Val_Blank_Device.ForeColor = System.Drawing.Color.Red;
            this.lbl_Device_Overview_Val_Blank_Device.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Device_Overview_Val_Blank_Device.Location = new System.Drawing.Point(210, 42);
            this.lbl_Device_Overview_Val_Blank_Device.Name = "lbl_Device_Overview_Val_Blank_Device";
            this.lbl_Device_Overview_Val_Blank_Device.Size = new System.Drawing.Size(129, 13);
            this.lbl_Device_Overview_Val_Blank_Device.TabIndex = 13;
            // 
            // lblDevice
            // 
            this.lblDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblDevice.Location = new System.Drawing.Point(13, 9);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(326, 33);
            this.lblDevice.TabIndex = 12;
            this.lblDevice.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSerNo
            // 
            this.lblSerNo.AutoSize = true;
            this.lblSerNo.Location = new System.Drawing.Point(118, 177);
            this.lblSerNo.Name = "lblSerNo";
            this.lblSerNo.Size = new System.Drawing.Size(0, 13);
            this.lblSerNo.TabIndex = 11;
            // 
            // lbl_Device_Overview_USB_VID
            // 
            this.lbl_Device_Overview_USB_VID.AutoSize = true;
            this.lbl_Device_Overview_USB_VID.Location = new System.Drawing.Point(10, 177);
            this.lbl_Device_Overview_USB_VID.Name = "lbl_Device_Overview_USB_VID";
            this.lbl_Device_Overview_USB_VID.Size = new System.Drawing.Size(76, 13);
            this.lbl_Device_Overview_USB_VID.TabIndex = 10;
            this.lbl_Device_Overview_USB_VID.Text = "Serial Number:";
            // 
            // lblProDesc
            // 
            this.lblProDesc.AutoSize = true;
            this.lblProDesc.Location = new System.Drawing.Point(118, 150);
            this.lblProDesc.Name = "lblProDesc";
            this.lblProDesc.Size = new System.Drawing.Size(0, 13);
            this.lblProDesc.TabIndex = 9;
            // 
            // lblMan
            // 
            this.lblMan.AutoSize = true;
            this.lblMan.Location = new System.Drawing.Point(118, 123);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(0, 13);
            this.lblMan.TabIndex = 8;
            // 
            // lblPID
            // 
            this.lblPID.AutoSize = true;
            this.lblPID.Location = new System.Drawing.Point(118, 96);
            this.lblPID.Name = "lblPID";
            this.lblPID.Size = new System.Drawing.Size(0, 13);
            this.lblPID.TabIndex = 7;
            // 
            // lblVID
            // 
            this.lblVID.AutoSize = true;
            this.lblVID.Location = new System.Drawing.Point(118, 69);
            this.lblVID.Name = "lblVID";
            this.lblVID.Size = new System.Drawing.Size(0, 13);
            this.lblVID.TabIndex = 6;
            // 
            // lbl_Device_Overview_Val_Chip_ID
            // 
            this.lbl_Device_Overview_Val_Chip_ID.AutoSize = true;
            this.lbl_Device_Overview_Val_Chip_ID.Location = new System.Drawing.Point(118, 42);
            this.lbl_Device_Overview_Val_Chip_ID.Name = "lbl_Device_Overview_Val_Chip_ID";
            this.lbl_Device_Overview_Val_Chip_ID.Size = new System.Drawing.Size(0, 13);
            this.lbl_Device_Overview_Val_Chip_ID.TabIndex = 5;
            // 
            // lbl_String_Desc_Serial_Number
            // 
            this.lbl_String_Desc_Serial_Number.AutoSize = true;
            this.lbl_String_Desc_Serial_Number.Location = new System.Drawing.Point(10, 150);
            this.lbl_String_Desc_Serial_Number.Name = "lbl_String_Desc_Serial_Number";
            this.lbl_String_Desc_Serial_Number.Size = new System.Drawing.Size(103, 13);
            this.lbl_String_Desc_Serial_Number.TabIndex = 4;
            this.lbl_String_Desc_Serial_Number.Text = "Product Description:";
            // 
            // lbl_FlashROM_Status
            // 
            this.lbl_FlashROM_Status.AutoSize = true;
            this.lbl_FlashROM_Status.Location = new System.Drawing.Point(10, 123);
            this.lbl_FlashROM_Status.Name = "lbl_FlashROM_Status";
            this.lbl_FlashROM_Status.Size = new System.Drawing.Size(73, 13);
            this.lbl_FlashROM_Status.TabIndex = 3;
            this.lbl_FlashROM_Status.Text = "Manufacturer:";
            // 
            // lbl_FlashROM_EvalBoard_BaudRate
            // 
            this.lbl_FlashROM_EvalBoard_BaudRate.AutoSize = true;
            this.lbl_FlashROM_EvalBoard_BaudRate.Location = new System.Drawing.Point(10, 96);
            this.lbl_FlashROM_EvalBoard_BaudRate.Name = "lbl_FlashROM_EvalBoard_BaudRate";
            this.lbl_FlashROM_EvalBoard_BaudRate.Size = new System.Drawing.Size(61, 13);
            this.lbl_FlashROM_EvalBoard_BaudRate.TabIndex = 2;
            this.lbl_FlashROM_EvalBoard_BaudRate.Text = "Product ID:";
            // 
            // lbl_FlashROM_Device
            // 
            this.lbl_FlashROM_Device.AutoSize = true;
            this.lbl_FlashROM_Device.Location = new System.Drawing.Point(10, 69);
            this.lbl_FlashROM_Device.Name = "lbl_FlashROM_Device";
            this.lbl_FlashROM_Device.Size = new System.Drawing.Size(58, 13);
            this.lbl_FlashROM_Device.TabIndex = 1;
            this.lbl_FlashROM_Device.Text = "Vendor ID:";
            // 
            // lbl_FT2232H_TPRDRV
            // 
            this.lbl_FT2232H_TPRDRV.AutoSize = true;
            this.lbl_FT2232H_TPRDRV.Location = new System.Drawing.Point(10, 42);
            this.lbl_FT2232H_TPRDRV.Name = "lbl_FT2232H_TPRDRV";
            this.lbl_FT2232H_TPRDRV.Size = new System.Drawing.Size(58, 13);
            this.lbl_FT2232H_TPRDRV.TabIndex = 0;
            this.lbl_FT2232H_TPRDRV.Text = "Chip Type:";
            // 
            // chbblankDevices
            // 
            this.chbblankDevices.AutoSize = true;
            this.chbblankDevices.Location = new System.Drawing.Point(388, 254);
            this.chbblankDevices.Name = "chbblankDevices";
            this.chbblankDevices.Size = new System.Drawing.Size(161, 17);
            this.chbblankDevices.TabIndex = 4;
            this.chbblankDevices.Text = "Only Program Blank Devices";
            this.chbblankDevices.UseVisualStyleBackColor = true;
            this.chbblankDevices.CheckedChanged += new System.EventHandler(this.chbBlankDevices_CheckedChanged);
            // 
            // btDeselectall
            // 
            this.btDeselectall.Location = new System.Drawing.Point(88, 250);
            this.btDeselectall.Name = "btDeselectall";
            this.btDeselectall.Size = new System.Drawing.Size(75, 23);
            this.btDeselectall.TabIndex = 6;
            this.btDeselectall.Text = "Deselect All";
            this.btDeselectall.UseVisualStyleBackColor = true;
            this.btDeselectall.Click += new System.EventHandler(this.btDeselectall_Click);
            // 
            // btSelectAll
            // 
            this.btSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSelectAll.Location = new System.Drawing.Point(7, 250);
            this.btSelectAll.Name = "btSelectAll";
            this.btSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btSelectAll.TabIndex = 5;
            this.btSelectAll.Text = "Select All";
            this.btSelectAll.UseVisualStyleBackColor = true;
            this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lbl_status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(560, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // lbl_status
            // 
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(0, 17);
            // 
            // btErase
            // 
            this.btErase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btErase.Location = new System.Drawing.Point(388, 293);
            this.btErase.Name = "btErase";
            this.btErase.Size = new System.Drawing.Size(80, 23);
            this.btErase.TabIndex = 14;
            this.btErase.Text = "Erase";
            this.btErase.UseVisualStyleBackColor = true;
            this.btErase.Click += new System.EventHandler(this.btErase_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new System.Drawing.Point(7, 11);
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.Size = new System.Drawing.Size(187, 24);
            this.listView1.TabIndex = 23;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader
            // 
            this.columnHeader.Text = "Device List";
            this.columnHeader.Width = 400;
            // 
            // listView2
            // 
            this.listView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView2.Location = new System.Drawing.Point(200, 11);
            this.listView2.Name = "listView2";
            this.listView2.Scrollable = false;
            this.listView2.Size = new System.Drawing.Size(352, 24);
            this.listView2.TabIndex = 24;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Device Overview";
            this.columnHeader1.Width = 400;
            // 
            // b_cycleport
            // 
            this.b_cycleport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_cycleport.Location = new System.Drawing.Point(7, 279);
            this.b_cycleport.Name = "b_cycleport";
            this.b_cycleport.Size = new System.Drawing.Size(75, 23);
            this.b_cycleport.TabIndex = 25;
            this.b_cycleport.Text = "Cycle Ports";
            this.b_cycleport.UseVisualStyleBackColor = true;
            this.b_cycleport.Click += new System.EventHandler(this.b_cycleport_Click);
            // 
            // timerProgram
            // 
            this.timerProgram.Interval = 2000;
            this.timerProgram.Tick += new System.EventHandler(this.timerProgram_Tick);
            // 
            // programForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.b_cycleport);
            this.Controls.Add(this.tv_DeviceTree);
            this.Controls.Add(this.btErase);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btDeselectall);
            this.Controls.Add(this.btSelectAll);
            this.Controls.Add(this.chbblankDevices);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btProgram);
            this.Controls.Add(this.p_FlashROM);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.listView2);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "programForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Program Devices";
            this.p_FlashROM.ResumeLayout(false);
            this.p_FlashROM.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion






        #endregion
    }
}
