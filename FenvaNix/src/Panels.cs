/*
 * Gathers the program's fixed text as compile-time string constants: dialog captions and bodies,
 * status-bar lines, HTML help fragments and property labels. It also defines a small instance type
 * that stores a Windows Forms Panel together with a string. The constants share no state and need
 * no call order; they are read straight off the type. Those holding {0} or {1} become finished
 * text only after composite formatting such as String.Format. Many long help constants repeat,
 * word for word, the text of shorter sHelpPhrase constants behind a shared heading, so the copies
 * change independently. The instance part keeps its two values in public fields that the
 * constructor fills and the Panel and Info properties read and write directly.
 */
using System;
using System.Windows.Forms;

namespace FenvaNix
{
    /// <summary>
    /// Holds two kinds of members that never touch each other. The const strings belong to the type
    /// and are reached as Panels.sName without an instance. The fields p and info exist only on
    /// objects made through the constructor. Because the strings are const, C# fixes each value at
    /// compile time and copies it into any assembly that references it. A changed string reaches
    /// such an assembly only after that assembly is rebuilt as well.
    /// </summary>
    public class Panels
    {
		/// <summary>
		/// A bare executable file name with no directory part and no arguments. Any full path or
		/// command line has to be built around it.
		/// </summary>
		public const string sCMDLINE = "FenvaNix-CmdLine.exe";

		/// <summary>
		/// A fixed caption. Nothing in this class joins it to the sPrefix constants or to a file
		/// name, so any combined title is put together elsewhere.
		/// </summary>
		public const string sWindowTitle	= "CALVOLOR - FT Prog";
		/// <summary>
		/// Both prefixes end in a colon and a space, so plain concatenation needs no separator:
		/// "Template: " + "board.xml" gives "Template: board.xml".
		/// </summary>
		public const string sPrefix_Template = "Template: ";
		/// <summary>
		/// Like sPrefix_Template, this is a fragment, not a sentence. Shown alone it reads "Device:
		/// " with a trailing space.
		/// </summary>
		public const string sPrefix_Device = "Device: ";


		/// <summary>
		/// These headings carry no markup and no trailing punctuation, unlike the HTML help
		/// fragments further down, so they read as plain text wherever they are placed.
		/// </summary>
		public const string sHelpPanelHeader = "Information";
        /// <summary>
        /// Property and Value name two columns side by side. They are separate constants, so
        /// renaming one leaves the other as it was.
        /// </summary>
        public const string sDescriptionPropertyHeader = "Property";
        public const string sDescriptionValueHeader = "Value";
        public const string sDeviceOutputHeader = "Device Output";
        public const string sDeviceTreeHeader = "Device Tree";

		/// <summary>
		/// The sMsgBoxTitle_ constants hold caption text only. The matching body lives in a
		/// separate sMsgBox_ or sMsgBoxFormat_ constant, and nothing here links a caption to its
		/// body.
		/// </summary>
		public const string sMsgBoxTitle_CAUTION		 = "Caution";
		public const string sMsgBoxTitle_Invalid_Input   = "Invalid Input";
        public const string sMsgBoxTitle_Apply_To_All    = "Apply to All Devices";
		/// <summary>
		/// This is one of five failure captions in this group: template apply, the subject-free
		/// "Operation Failed", scan, erase and programming. Pick the one that names the failed
		/// step, since the generic caption carries no subject.
		/// </summary>
		public const string sMsgBoxTitle_Template_Failed_To_Apply = "Apply Template Failed";
		public const string sMsgBoxTitle_Success	     = "Operation Successful";
		public const string sMsgBoxTitle_Failed		     = "Operation Failed";
		public const string sMsgBoxTitle_No_Device       = "No Device Selected";
		/// <summary>
		/// Pairs with the character-limit bodies sMsgBoxFormat_Descriptors_Length and
		/// sMsgBox_Descriptor_Serial_Length. Those state the limits; this caption names only the
		/// kind of problem.
		/// </summary>
		public const string sMsgBoxTitle_Descriptors_Length_Exceeded = "Exceeded Maximum Descriptor Length";
        public const string sMsgBoxTitle_Scan_Failed     = "Scan Failed";
		public const string sMsgBoxTitle_Erase_Failed	 = "Erase Failed";
        public const string sMsgBoxTitle_Programming_Failed = "Programming Failed";

		/// <summary>
		/// The \r\n\r\n pairs leave a blank line between four paragraphs: the detection statement
		/// first, then three separate remedies. Rewording one remedy means keeping its paragraph
		/// break intact so the others stay separated.
		/// </summary>
		public const string sMsgBox_UnknownDevice = "FenvaNix has detected an CALVOLOR device but cannot determine its type.\r\n\r\nIf Windows is still enumerating a device, please wait a few moments and try again.\r\n\r\nIf the device is opened by another program close the application and try again.\r\n\r\nIf you have enabled Selective Suspend for a COM port, please disable it and try again.";
        public const string sMsgBox_Failed_To_Open_Programmer_Board = "Failed to open programmer board!";
        /// <summary>
        /// This message and the one after it end with the same instruction: connect the board, scan
        /// and parse, then try again. The \r\n puts that instruction on its own line beneath the
        /// requirement.
        /// </summary>
        public const string sMsgBox_FT260EFUSE_UMFTPD3A_Required = "The FT260 requires a UMFTPD3A board to program the eFUSES of this device.\r\nPlease connect the programming board, scan and parse, and try again.";
        /// <summary>
        /// Names two acceptable boards, where the message before it names one. The wording of each
        /// is independent.
        /// </summary>
        public const string sMsgBox_FT4222H_UMFTPD3A_Required = "The FT4222H requires a UMFT4222PROG or UMFTPD3A board to program the OTP of this device.\r\nPlease connect the programming board, scan and parse, and try again.";
        public const string sMsgBox_EEPROM_Type46_Not_Supported = "The type 46 EEPROM is not supported on this device.";
        /// <summary>
        /// Despite lacking "Format" in its name, this body holds two format items and must be
        /// formatted with two arguments before display. X4 writes each argument as at least four
        /// uppercase hex digits, zero-padded, with nothing between the two. For example, 0x1A and
        /// 0x2B3C give "reference 001A2B3C". A value above 0xFFFF prints more than four digits. The
        /// \n\n starts the support line after a blank line.
        /// </summary>
        public const string sMsgBox_EEPROM_Identity_Mismatch = "Error 324 reference {0:X4}{1:X4}\n\nPlease contact CALVOLOR support.";
        /// <summary>
        /// Worded as a yes/no question, it repeats the warning of
        /// sHelpPhrase_External_Oscillator_Warning in different words. The two are separate
        /// strings, so editing one leaves the other unchanged. The embedded \n breaks the note at
        /// fixed points whatever the window width.
        /// </summary>
        public const string sMsgBox_External_Oscillator_Warning = "Are you sure that you wish to use an external oscillator?  \n\nPlease Note: Setting this bit without an external oscillator \nfitted to your design will render the device unusable. ";
        /// <summary>
        /// A plain statement, not a question: it reports that default CBUS values will be written
        /// and offers no choice.
        /// </summary>
        public const string sMsgBox_CBUS_Settings_Incorrect = "The CBUS settings are incorrect, programming default values.";
		/// <summary>
		/// States that programming cannot be repeated on this chip. Unlike the board messages
		/// above, which end in "try again", it offers no retry.
		/// </summary>
		public const string sMsgBox_FT4222H_Already_Programmed = "This FT4222H device has already been programmed, it is not possible to program this device again.";
        /// <summary>
        /// Shares its subject with sMsgBox_Cannot_Change_Device, which blames an internal error.
        /// The two wordings are separate constants.
        /// </summary>
        public const string sMsgBox_Failed_To_Change_Device = "Failed to change the device type.";

		/// <summary>
		/// Two format items, filled in order: {0} is the template's device and {1} the target's
		/// type. String.Format(s, "A", "B") reads "...template for device A to device of type B".
		/// Supplying only one argument makes String.Format throw a FormatException, because {1} has
		/// no value.
		/// </summary>
		public const string sMsgBoxFormat_Template_Device_Type_Does_Not_Match = "The device types do not match, failed to apply template.\r\nCannot apply template for device {0} to device of type {1}";
        /// <summary>
        /// Names the two conditions for USB Suspend VBus: a CBUS pin set to VBUS_SENSE and
        /// self-powered mode. sMsgBox_Enable_VBusSense_Warning and sHelpPhrase_Enable_VBUS_Suspend
        /// state the same precondition in their own words.
        /// </summary>
        public const string sMsgBox_Enable_VBusSense = "To enable USB Suspend VBus one of the CBUS pins must be set to VBUS_SENSE and the device be Self Powered.";
        /// <summary>
        /// Used for a file that is not a template at all. sMsgBox_Template_Error_Failed_To_Apply
        /// covers a serialisation error, and sMsgBox_Template_Does_Not_Match covers a device-type
        /// mismatch.
        /// </summary>
        public const string sMsgBox_Template_Not_Valid = "This is not a valid EEPROM template.\r\nFailed to apply this template to the selected device.";
        public const string sMsgBox_Template_Error_Failed_To_Apply = "Failed to apply this template to the selected device.  Serialisation error.";
		public const string sMsgBox_Template_Failed_To_Save = "Failed to save the selected template.";
        /// <summary>
        /// Its single {0} takes a count: with 3 it reads "Apply this template to all 3 devices
        /// currently connected?". As a question it suits a confirmation box, and
        /// sMsgBoxTitle_Apply_To_All is the caption with the same subject.
        /// </summary>
        public const string sMsgBoxFormat_Template_Apply_To_All = "Apply this template to all {0} devices currently connected?";
        /// <summary>
        /// Covers the case where no connected device took the template, where
        /// sMsgBoxFormat_Template_Applied would show 0. The \n separates the result from the
        /// advice.
        /// </summary>
        public const string sMsgBox_Template_Not_Applied = "The template was not applied to any of the connected devices.\nPlease check that the template matches the connected device type.";
        /// <summary>
        /// {0} is the number of devices reached: with 4 it reads "Template applied to 4 devices.".
        /// </summary>
        public const string sMsgBoxFormat_Template_Applied = "Template applied to {0} devices.";
        /// <summary>
        /// The single-device counterpart to the line above. It carries no count and needs no
        /// formatting.
        /// </summary>
        public const string sMsgBox_Template_Applied = "The template was successfully applied.";
        public const string sMsgBox_Template_Does_Not_Match = "The template does not match the connected device type.";
        /// <summary>
        /// Blames the template's device type, while the next message blames an internal error while
        /// loading the file. Each failure has its own fixed wording.
        /// </summary>
        public const string sMsgBox_Template_Not_Loaded = "Failed to load a valid template.  This is not a valid device type.";
        public const string sMsgBox_Template_Internal_Error = "There was an internal error and the application failed to load the template file.";
		/// <summary>
		/// {0} names the chip: String.Format(s, "X") gives "The X chip cannot be erased.".
		/// </summary>
		public const string sMsgBoxFormat_Cannot_Erase = "The {0} chip cannot be erased.";
		/// <summary>
		/// Points at the device handle, the same advice sMsgBox_Program_Failed gives after a failed
		/// programming attempt.
		/// </summary>
		public const string sMsgBox_Erase_Failed_Check = "Failed to erase the device, check the device handle is valid.";
		public const string sMsgBox_Remove_Failed	 = "Failed to remove the device from the device list.";
        /// <summary>
        /// Names a button in single quotes and a key in plain text. Nothing here ties them to the
        /// real button caption or key binding, so renaming either leaves this text out of step.
        /// </summary>
        public const string sMsgBox_Scan_Required = "You must first scan for connected devices before you can program.\n\nPlease click 'Scan and Parse' or press F5";
        /// <summary>
        /// This message and the next cover the case of zero selected devices. They differ only in
        /// the action named at the end.
        /// </summary>
        public const string sMsgBox_Program_Select_Before_Cycle = "You must select at least one device from the Device List prior to cycling a port.";
        public const string sMsgBox_Program_Select_Before_Erase = "You must select at least one device from the Device List prior to erasing a device.";
        /// <summary>
        /// {0} opens the sentence: "board.xml" gives "board.xml may have changed.", then a blank
        /// line, then the yes/no question about saving.
        /// </summary>
        public const string sMsgBoxFormat_Template_May_Have_Changed_Save = "{0} may have changed.\n\nDo you want to save any changes?";
        /// <summary>
        /// {0} is the shared character limit for the three descriptors: with 48 the sentence ends
        /// "...Serial Number is 48.". sHelp_String_Descriptor carries its own {0} for the same kind
        /// of limit.
        /// </summary>
        public const string sMsgBoxFormat_Descriptors_Length = "The maximum number of characters for the Manufacturer, \nProduct Description and Serial Number is {0}.";
        /// <summary>
        /// The limits 15 and 14 are written into the text rather than passed as format items. A
        /// change to those limits has to be made here by hand.
        /// </summary>
        public const string sMsgBox_Descriptor_Serial_Length = "The maximum number of characters for the Serial Number is \n15 for single channel devices and 14 for multi channel devices.";
        /// <summary>
        /// The \r\n breaks are hand-placed wraps, and the single \r\n\r\n separates the warning
        /// from the instruction. Rewording the text means moving the breaks too.
        /// </summary>
        public const string sMsgBox_Enable_VBusSense_Warning = "Enabling USB Suspend VBus without VBUS Sense enabled\r\nin the CBus pins will render the device useless.\r\nThe device must also be in self powered mode for this \r\nmode to work.\r\n\r\nPlease enable VBUS_SENSE in the CBUS pins and put\r\nthe device in self powered mode before proceeding.";
        public const string sMsgBox_Program_Failed = "Failed to program the device.\r\n\r\nPlease check the device handle is not currently in use.";
        public const string sMsgBox_Scan_Failed_To_Read_Device = "Failed to read data from the device.\r\nThe device is no longer connected to the host PC.";
        /// <summary>
        /// Holds a format item despite its sMsgBox_ rather than sMsgBoxFormat_ name. "board.xml"
        /// gives "Do you want to save changes to board.xml?", and shown unformatted it displays
        /// "{0}" literally.
        /// </summary>
        public const string sMsgBox_Save_Changes = "Do you want to save changes to {0}?";
        public const string sMsgBox_Cannot_Change_Device = "There was an internal error and it was not possible to change the device type.";
        /// <summary>
        /// Writes the range 0 to 500 in words. The same 500 mAmps maximum is typed separately in
        /// sHelp_Config_Descriptor, so changing the limit means editing both.
        /// </summary>
        public const string sMsgBox_Descriptors_Max_Current = "The current drawn from the USB port must be in the range 0 to 500 mAmps.";
        /// <summary>
        /// Repeats, in other words, the VID/PID paragraph of sHelp_Device_Descriptor. The \n splits
        /// it into two lines.
        /// </summary>
        public const string sMsgBox_Change_VID_PID_Warning = "Please note: Changing to a custom Vendor ID or Product ID will\nrequire the .inf file to be altered prior to installing the device.";

		/// <summary>
		/// Of the ten status texts in this group, four end in an ellipsis and describe work under
		/// way. The other six end in a full stop, including the two format strings for programming
		/// and erasing.
		/// </summary>
		public const string sStatus_Scanning			= "Scanning For Connected Devices...";
		public const string sStatus_Opening_Template   = "Opening Template...";
		public const string sStatus_Saving_Template    = "Saving Template...";
        public const string sStatus_ReEnumerating      = "Re-enumerating the device...";
		public const string sStatus_Finished			= "Finished.";
		/// <summary>
		/// {0} takes whatever names the target: String.Format(s, "device A") gives "Programming
		/// device A.".
		/// </summary>
		public const string sStatusFormat_Programming	= "Programming {0}.";
        /// <summary>
        /// Same words as sMsgBoxTitle_No_Device plus a final full stop. The two are separate
        /// constants.
        /// </summary>
        public const string sStatus_No_Device			= "No Device Selected.";
        public const string sStatus_Ready				= "Ready.";
        public const string sStatus_Programming_Successful = "Programming Successful.";
		/// <summary>
		/// Built like sStatusFormat_Programming: "device A" gives "Erasing device A.".
		/// </summary>
		public const string sStatusFormat_Erasing = "Erasing {0}.";

        /// <summary>
        /// A different text from sBlank and sBlankHelp; nothing in this class links the three.
        /// </summary>
        public const string sBLANKDEVICE = "BLANK DEVICE";
        public const string sVERSION = "Version";
		public const string sBlank = "No devices";
		/// <summary>
		/// The escaped \" produce literal double quotes around the button name.
		/// sMsgBox_Scan_Required quotes the same name with single quotes instead.
		/// </summary>
		public const string sBlankHelp = "Press the \"Scan and Parse\" button to find devices";
		public const string sNotAvailable = "Not available on this device";
		/// <summary>
		/// {0} lands inside literal double quotes: "Hardware" gives: Expand the "Hardware" entry
		/// for options.
		/// </summary>
		public const string sExpandForOptions = "Expand the \"{0}\" entry for options";

        /// <summary>
        /// Default text for the product string descriptor. The manufacturer default and the serial
        /// prefix follow.
        /// </summary>
        public const string sDescriptorDevice_DefProduct        = "USB <-> Serial Converter";
        public const string sDescriptorDevice_DefManufacturer   = "CALVOLOR";
        /// <summary>
        /// Two characters long, matching the help text in sHelp_String_Descriptor, which says the
        /// prefix box supplies the first two characters of a generated serial number.
        /// </summary>
        public const string sDescriptorDevice_SerialNumPrefix   = "FT";
        #region HelpDescriptions

        // Help Panel Descriptions
        public const string sHelpPhrase_See_Datasheet = "<p>See the Datasheets available from the CALVOLOR website for further details.<p>";
			
        // Device Specific panels
		public const string sHelpPhrase_Ports_1		   = "This device has 1 port available.<br>";
		/// <summary>
		/// The three port-count phrases (1, 2 and 4 ports) end in &lt;br&gt; with no paragraph tag.
		/// They can therefore follow a heading that ends in &lt;p&gt;, as the composite help
		/// strings below do with their own typed copies of this text.
		/// </summary>
		public const string sHelpPhrase_Ports_2		   = "This device has 2 independently configurable ports available.<br>";
		public const string sHelpPhrase_Ports_4		   = "This device has 4 independently configurable ports available.<br>";
        
		/// <summary>
		/// The 12mA and 4mA figures appear here and again, typed out, in sHelp_FT232R_Hardware_Top
		/// and sHelp_FT2232D_Ports. A change to the figures has to be made in all three places.
		/// </summary>
		public const string sHelpPhrase_High_IO		= "<b>High Current I/Os:</b><br>Setting this option will enable the high " +
													  "output drive level. The UART IO pins will drive out at 12mA instead of " +
													  "their normal 4mA.  This will also cause the CBus and DBus pins to drive at 12mA.<br>";
        
		/// <summary>
		/// Describes a single checkbox that limits the device to one driver.
		/// sHelpPhrase_D2XX_or_VCP instead describes a per-channel choice between two drivers.
		/// </summary>
		public const string sHelpPhrase_D2XX_Check	= "<b>D2XX Driver:</b><br>If checked the device will only load the D2XX driver and not the VCP driver.<br>";
  
		/// <summary>
		/// This exact wording is written out again in six composites: the FT2232D, FT2232H and
		/// FT4232H Ports strings, the FT2232H Port_Settings string, the FT232H Ports string and
		/// sHelp_FT232X_Driver_Settings. Each is a separate literal. The labels for the two choices
		/// are sProperty_D2XX and sProperty_VCP.
		/// </summary>
		public const string sHelpPhrase_D2XX_or_VCP	= "<b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br>";
        
		/// <summary>
		/// Written out again inside sHelp_FT232R_Hardware_Top. The message
		/// sMsgBox_External_Oscillator_Warning gives the same warning in other words.
		/// </summary>
		public const string sHelpPhrase_External_Oscillator_Warning = "<b>External Oscillator:</b><br>If you have an external oscillator fitted to your design " +
																	  "that you wish to use then check this box.  " +
																	  "Warning: Setting this bit without an external oscillator fitted to your " +
																	  "design will render the chip unusable.<br>";
      
		/// <summary>
		/// Lists four modes. The labels sProperty_UART, sProperty_245FIFO, sProperty_CPUFIFO and
		/// sProperty_OPTO name the same four, plus sProperty_1248, which this phrase leaves out.
		/// </summary>
		public const string sHelpPhrase_Output_Interface = "<b>Hardware Output:</b><br>Each channel can be independently configured as RS232 UART/245FIFO/CPU FIFO or OPTO Isolate.<br>";
                   
		/// <summary>
		/// Copied into sHelp_FT4232H_Ports and sHelp_FT232H_Ports. The matching option label is
		/// sProperty_RI, which has the same words without the colon.
		/// </summary>
		public const string sHelpPhrase_RS485_RI_Enable  = "<b>RI as RS485 Enable:</b><br>Enables the RI pin to be used as the TXDEN signal for RS485 busses.<br>";
		/// <summary>
		/// Copied into sHelp_FT232X_Hardware_Top. The matching label, sProperty_FT232X_RS485, uses
		/// the wording "Echo Suppression".
		/// </summary>
		public const string sHelpPhrase_RS485_Echo_Suppress = "<b>RS485 Supress Echo:</b><br>Supresses the local RS485 echo when transmitting.<br>";

		/// <summary>
		/// Copied into sHelp_FT2232H_Hardware_Top and sHelp_FT4232H_Hardware_Top. The matching
		/// label sProperty_TPRDRV is the bare name with no colon.
		/// </summary>
		public const string sHelpPhrase_TPRDRV		 = "<b>TPRDRV:</b><br>This function allows for fine tuning modification to the rise and fall times of the USB signal lines.  " +
													   "The rise and fall times of the USB signals can be system dependant.  Therefore is is possible to make some minor " +
													   "changes to these times without the need to modify any hardware.<br>";
    
		/// <summary>
		/// This phrase and sHelpPhrase_Suspend_ACBus7 match apart from the bus name. Their labels
		/// are sProperty_FT2232H_Suspend and sProperty_FT232H_Suspend, and this one is copied into
		/// sHelp_FT2232H_Hardware_Top.
		/// </summary>
		public const string sHelpPhrase_Suspend_DBUS7 = "<b>Suspend DBus7:</b><br>This option is used in self powered mode to prevent current flow " +
													    "upstream when the host or hub is powered off.<br>";

		/// <summary>
		/// Copied into sHelp_FT232H_Hardware_Top, whose label is "Suspend on ACBus7 Low".
		/// </summary>
		public const string sHelpPhrase_Suspend_ACBus7 = "<b>Suspend ACBus7:</b><br>This option is used in self powered mode to prevent current flow " +
														 "upstream when the host or hub is powered off.<br>";

		/// <summary>
		/// States the precondition that a CBus signal must be set to VBUS_SENSE before enabling,
		/// the same one sMsgBox_Enable_VBusSense gives. The whole phrase is copied into
		/// sHelp_FT232X_Hardware_Top.
		/// </summary>
		public const string sHelpPhrase_Enable_VBUS_Suspend = "<b>USB Suspend VBus</b><br>Enable USB VBUS for suspend. When self powered,"+
															  " use this mode to realise that the host is waking up.  Used when operating " + 
                                                              "in a self powered mode and is used to prevent forcing current down the USB lines "+
													          "when the host or hub is powered off.  One of the CBus signals must be set to VBUS_SENSE " +
															  "before this setting can be enabled.<br>";

        // GPIO
        public const string sHelpPhrase_IO_Pins_1       = "<b>IO Pins</b><br>The device has 1 configurable IO pin.<br>";
        /// <summary>
        /// Counts individual pins, whereas the sHelpPhrase_IO_Pin_Groups_ set counts groups. Both
        /// sets open with the same "IO Pins" heading, so the heading alone does not tell them
        /// apart.
        /// </summary>
        public const string sHelpPhrase_IO_Pins_2       = "<b>IO Pins</b><br>The device has 2 independently configurable IO pins.<br>";
		public const string sHelpPhrase_IO_Pins_4		= "<b>IO Pins</b><br>The device has 4 independently configurable IO pins.<br>";
   
		/// <summary>
		/// The composites below copy only the two-group and four-group phrases. None of them copies
		/// this one-group phrase or any per-pin phrase.
		/// </summary>
		public const string sHelpPhrase_IO_Pin_Groups_1   = "<b>IO Pins</b><br>The device has 1 configurable groups of IO pins.<br>";
		public const string sHelpPhrase_IO_Pin_Groups_2   = "<b>IO Pins</b><br>The device has 2 independently configurable groups of IO pins.<br>";
		public const string sHelpPhrase_IO_Pin_Groups_4   = "<b>IO Pins</b><br>The device has 4 independently configurable groups of IO pins.<br>";
        
		/// <summary>
		/// The pin-setting phrases from here to Suspend_State are the building blocks for the pin
		/// help. sHelp_FT2232H_IO_Groups, for example, repeats Slow Slew, Drive Current and Schmitt
		/// Input in that order after the IO Pins heading.
		/// </summary>
		public const string sHelpPhrase_Pin_Drive_Slew    = "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>";
		public const string sHelpPhrase_Pin_Trigger_Schmitt = "<b>Schmitt Input:</b><br>Used to implement Schmitt trigger function to input pins.<br>";
		/// <summary>
		/// Lists four drive strengths, 4 to 16 mA in 4 mA steps. The same list is typed again in
		/// several option phrases and in the FT4222, FT232X and FT260 composites.
		/// </summary>
		public const string sHelpPhrase_Pin_Drive_Current = "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>";
		public const string sHelpPhrase_Pin_Drive_Pullup  = "<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>";
		public const string sHelpPhrase_Pin_Drive_Pulldown  = "<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>";
		public const string sHelpPhrase_Pin_Drive_Open_Drain = "<b>Open Drain Enable:</b><br>Sets the GPIO pin as an open drain output.<br>";
		/// <summary>
		/// Lists three suspend values. This full sentence reappears in sHelpPhrase_QSPI_Options,
		/// sHelpPhrase_GPIO_Options and the composites built from them.
		/// </summary>
		public const string sHelpPhrase_Pin_Drive_Suspend_State = "<b>Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Push Low' or 'Push High'.<br>";

        /// <summary>
        /// This phrase and the next are copied as the last two entries of sHelp_FT260_UART_Options.
        /// </summary>
        public const string sHelpPhrase_Wakeup_Transition = "<b>Wakeup Transition</b><br>Enable wakeup from a transition on the RI pin.<br>";
        public const string sHelpPhrase_Wakeup_Type       = "<b>Wakeup Type:</b><br>RI transition type to force a wakeup event.<br>";

		/// <summary>
		/// Follows the heading with &lt;p&gt;, where most phrases use &lt;br&gt;. It is copied,
		/// &lt;p&gt; included, into sHelp_FT232H_IO_Controls_Settings and sHelp_FT232X_IO_Controls.
		/// sHelp_FT232R_IO_Controls_Settings has its own wording with &lt;br&gt;.
		/// </summary>
		public const string sHelpPhrase_CBUS_Controls	 = "<b>IO Controls:</b><p>The CBUS pins can be independently configured.<br>";

        /// <summary>
        /// Gives four bus widths: 1, 2, 4 or 8 bits. This phrase and the three after it are written
        /// out again, in order, in sHelp_FT232H_FT1248_Settings and sHelp_FT232X_FT1248_Settings.
        /// </summary>
        public const string sHelpPhrase_FT1248_Top       = "<b>FT1248:</b><p>The FT1248 interface provides a sychronous half duplex interface " +
															"to external logic. The FT1248 interface is a slave interface requiring an " +
															"external clock to be supplied to any CALVOLOR chip which has the FT1248 interface. " +
															"The width of the FT1248 data bus may be configured as 1 bit, 2 bits, 4 bits or 8 bits wide.<br>";
        /// <summary>
        /// The matching label is sProperty_FT1248_Flow_Ctrl.
        /// </summary>
        public const string sHelpPhrase_FT1248_FCtrl     = "<b>FT1248 Flow Control:</b><br>Flow control active when the device is not selected.<br>";
        /// <summary>
        /// Checked means LSB first, which is what the label sProperty_FT1248_Bit_Order, "Bit Order
        /// LSB", states.
        /// </summary>
        public const string sHelpPhrase_FT1248_BOrd      = "<b>FT1248 Bit Order:</b><br>With this option checked the data will be LSB first.<br>";
        /// <summary>
        /// Matches the label sProperty_FT1248_Clk_Pol, "Clock Polarity High".
        /// </summary>
        public const string sHelpPhrase_FT1248_CPol      = "<b>FT1248 Clock Polarity:</b><br>Clock Polariry high.<br>";

        // FT4222H Device Types
        public const string sHelpPhrase_Hardware_Revision = "<b>Revision:</b><br>Device hardware revision.<br>";
        /// <summary>
        /// A one-line heading, expanded by either sHelpPhrase_I2C_Options (address only) or
        /// sHelpPhrase_I2C_Extended_Options (address, device ID, Schmitt).
        /// sHelp_FT4222_I2C_Settings copies the first pairing and sHelp_FT232X_I2C_Settings the
        /// second.
        /// </summary>
        public const string sHelpPhrase_I2C_Settings      = "<b>I2C:</b><br>I2C settings.<br>";
        /// <summary>
        /// A one-line heading. sHelp_FT4222_QSPI_Settings copies it followed by the six entries of
        /// sHelpPhrase_QSPI_Options.
        /// </summary>
        public const string sHelpPhrase_QSPI_Settings     = "<b>QSPI:</b><br>Quad/Dual/Single-SPI Settings.<br>";
        /// <summary>
        /// A one-line heading. sHelp_FT4222_GPIO_Settings copies it followed by
        /// sHelpPhrase_GPIO_Options and sHelpPhrase_GPIO_Falling_Edge.
        /// </summary>
        public const string sHelpPhrase_GPIO_Settings     = "<b>GPIO:</b><br>Settings and options for the GPIO pins.<br>";
        public const string sHelpPhrase_UART_Settings     = "<b>UART:</b><br>Settings and options for the UART.<br>";
        /// <summary>
        /// This paragraph is written out again in five composites: sHelp_FT4222H_Hardware_Top,
        /// sHelp_FT4222_BCD_Settings, sHelp_FT232X_BCD_Settings, sHelp_FT260_Hardware_Top and
        /// sHelp_FT260EFUSE_Hardware_Control. Each copy is a separate literal.
        /// </summary>
        public const string sHelpPhrase_BCD_Settings      = "<b>Battery Charge Detect:</b><br>The USB Spec allows for additional charging profiles to be used for charging batteries in portable devices.  " +
															"These charging profiles do not enumerate the USB port of the peripheral.  The device will detect that a USB compliant " +
                                                            "dedicated charging port is connected.  Once detected while in suspend mode a battery charge detection signal is provided to allow external logic to switch " +
                                                            "to charging mode as opposed to operation mode.<br>";
        /// <summary>
        /// A heading-level sentence without the list of values that
        /// sHelpPhrase_Pin_Drive_Suspend_State adds. sHelp_FT4222_Suspend_Settings copies it before
        /// sHelpPhrase_Suspend_Options.
        /// </summary>
        public const string sHelpPhrase_GPIO_Suspend_Settings = "<b>Suspend Options:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.<br>";
        public const string sHelpPhrase_I2C_Options       = "<b>I2C Slave Address:</b><br>The address of the device on the I2C bus.<br>";
        /// <summary>
        /// Holds the text of sHelpPhrase_I2C_Options plus two more entries, device ID and Disable
        /// Schmitt. Its three headings match the labels sProperty_I2C_SlaveAddress,
        /// sProperty_I2C_DeviceId and sProperty_I2C_DisableSchmitt.
        /// </summary>
        public const string sHelpPhrase_I2C_Extended_Options = "<b>I2C Slave Address:</b><br>The address of the device on the I2C bus.<br><b>I2C Device ID:</b><br>I2C ID of the device when responding to I2C requests.<br><b>I2C Disable Schmitt:</b><br>Disable schmitt trigger on I2C input pins.<br>";
        /// <summary>
        /// Six entries. Serial Clock Slow Slew comes first, then the pin phrases in the order Drive
        /// Current, Slow Slew, Weak Pullup, Weak Pulldown and Suspend State. That order differs
        /// from sHelpPhrase_GPIO_Options, which puts pulldown before pullup.
        /// </summary>
        public const string sHelpPhrase_QSPI_Options      = "<b>Serial Clock Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
                                                            "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
															"<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
															"<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>"+
															"<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>"+
															"<b>Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Push Low' or 'Push High'.<br>";
        /// <summary>
        /// Six entries, typed out in this order in sHelp_FT4222_GPIO_Settings and
        /// sHelp_FT260_GPIO_Ports. The per-pin FT4222H labels cover the same six settings for each
        /// pin.
        /// </summary>
        public const string sHelpPhrase_GPIO_Options      = "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
															"<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
															"<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>"+
															"<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>"+
															"<b>Open Drain Enable:</b><br>Sets the GPIO pin as an open drain output.<br>"+
															"<b>Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Push Low' or 'Push High'.<br>";
        /// <summary>
        /// Appended after the GPIO options only in sHelp_FT4222_GPIO_Settings. The matching label
        /// is sProperty_FT4222H_FallingEdge.
        /// </summary>
        public const string sHelpPhrase_GPIO_Falling_Edge = "<b>Falling Edge Transition:</b><br>Setting this field will clock the GPIO Interrupt and Remote Wakeup lines on the falling edge.<br>";
        /// <summary>
        /// Three entries: disable, active low and drive. They are copied into
        /// sHelp_FT4222_BCD_Settings and sHelp_FT260_BCD_Options.
        /// </summary>
        public const string sHelpPhrase_BCD_Options       = "<b>BCD Disable:</b><br>Battery Charge Detect Disable, with this set the battery charge detect feature will be disabled.<br>"+
															"<b>Output Active Low</b><br>With this set the battery charge detect pin with be set as active low, otherwise it will be active high.<br>"+
															"<b>Drive</b><br>The drive strength for the battery charge detect pin.<br>";
        /// <summary>
        /// A heading followed by the same datasheet pointer as sHelpPhrase_See_Datasheet, typed out
        /// again. sHelp_FT232X_BCD_Settings closes with it.
        /// </summary>
        public const string sHelpPhrase_BCD_Extended_Options = "<b>Battery Charge Detection:</b><br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
        /// <summary>
        /// Three entries matching the labels sProperty_FT4222H_EnSuspend,
        /// sProperty_FT4222H_SuspendOutPol and sProperty_FT4222H_EnSpiSuspend. The last two carry a
        /// note excluding Rev A devices.
        /// </summary>
        public const string sHelpPhrase_Suspend_Options   = "<b>Enable Suspend Out Signal:</b><br>The suspend out pin will be asserted when the chip enters suspend.  Select to enable this feature.<br>"+
															"<b>Suspend Out Polarity:</b><br>When set the suspend out pin will be asserted low when the chip enters suspend. When clear it will be asserted high. This is not applicabale for Rev A devices.<br>"+
															"<b>SPI Suspend Action:</b><br>Set the SPI pin action during suspend. This is not applicabale for Rev A devices.<br>";

        // Helps
        public const string sHelp_Templates = "<b>Template:</b><p>To apply this template to a device - highlight the appropriate device in the 'Device Tree', then, either right click and select 'Apply Template' or press the 'Apply Template' button in the toolbar.  The device type of the template and device must match or the template will not be applied.<p>";
        /// <summary>
        /// Ends with &lt;p&gt;, so any text appended after it starts in a new paragraph.
        /// </summary>
        public const string sHelp_Devices = "<b>CALVOLOR Device:</b><p>The connected CALVOLOR device, the treeview gives a representation of the EEPROM contents.  Expand for more detail.<p>";

        /// <summary>
        /// Every sHelp_ constant that starts with "&lt;b&gt;Hardware Specific&lt;/b&gt;&lt;p&gt;"
        /// repeats this heading as typed text. None concatenates this constant, so editing it
        /// changes none of them.
        /// </summary>
        public const string sHelpTitle_Hardware_Specific = "<b>Hardware Specific</b><p>";
        /// <summary>
        /// Ten sHelp_Power_Delivery_1_ strings start with this heading typed out;
        /// sHelp_Power_Delivery_1_PDO_Explanation does not. Editing this constant leaves all of
        /// them unchanged.
        /// </summary>
        public const string sHelpTitle_Power_Delivery_1 = "<b>Power Delivery</b><p>";

        /// <summary>
        /// This string and sHelp_EFUSE are built the same way and stop after their sentence with no
        /// closing &lt;p&gt; or &lt;br&gt;. Text appended directly runs on in the same paragraph.
        /// </summary>
        public const string sHelp_EEPROM = "<b>FT EEPROM</b><p>Structural representation of the contents of the EEPROM of an CALVOLOR device.";
        public const string sHelp_EFUSE = "<b>FT EFUSE</b><p>Structural representation of the eFUSEs in an CALVOLOR device.";

        /// <summary>
        /// A single entry. The restriction to templates is stated in the text only.
        /// </summary>
        public const string sHelp_Chip_Details = "<b>Chip Details</b><p>" +
												 "<b>Device Type:</b><br>" +
												 "Specifies the current chip type.  This value can only be altered on templates.<br>";

		/// <summary>
		/// Two entries. The VID/PID paragraph matches the warning in sMsgBox_Change_VID_PID_Warning
		/// in substance.
		/// </summary>
		public const string sHelp_Device_Descriptor = "<b>USB Device Descriptors:</b><p>" +
													  "<b>Vendor ID & Product ID:</b><br>" +
													  "The required vendor ID and product ID of the chip.  Changing to a custom VID and/or PID " +
                                                      "will require the .inf files within the driver to be changed in order to install the device.<p>" +
                                                      "<b>USB Version:</b><br>" +
													  "The BM and D/C series devices have the option to set the USB version to USB 1.1 or USB 2.0. This has " +
													  "no effect on the functionality of the devices, however for USB compliance testing we recommend that you " +
													  "choose USB 2.0.  The AM series of devices have a hard coded USB version 1.1.<p>";

		/// <summary>
		/// The text sets out the current bands: bus-powered low power up to 100 mA and high power
		/// from 101 to 500 mA, with 0 for a purely self-powered device. A device drawing 150 mA
		/// falls in the high power band. The 500 mA ceiling is also typed into
		/// sMsgBox_Descriptors_Max_Current.
		/// </summary>
		public const string sHelp_Config_Descriptor = "<b>USB Config Descriptors:</b><p>" +
													  "<b>bmAttributes:</b><br>" +
													  "These fields specify whether the device is self powered or bus powered. If the device is bus powered " +
													  "then it must indicate a Max Power for the amount of current drawn from the bus. <p>" +
													  "<b>Bus Powered USB Device:</b><br>" +
													  "Low Power USB Device:  Can consume upto a maximum of 100mAmps from the USB port.<br>" +
													  "High Power USB Device:  Consumes anything from 101mAmps upto 500mAmps.<p>" +
													  "<b>Self Powered:</b><br>" +
													  "If the device requires no current from the USB port then enter 0 in the Max Power field.  If this is a hybrid " +
													  "device that requires power drawn from the port then enter the value within the Max Power field.<p>" +
													  "<b>Max Power:</b><br>" +
													  "The max current drawn through the USB port when the device is connected.  This is called bMaxPower in the " +
													  "USB specification. If this is a true self powered device then leave the field blank.  Maximum value 500mAmps.<p>" +
													  "<b>Pull Down IO Pins In USB Suspend:</b><br>" +
													  "Select this option to minimize the USB suspend current.<p>";
		/// <summary>
		/// Contains a format item, so once formatted the closing note reads "...cannot be more than
		/// 48 characters." for 48, and unformatted it shows "{0}". Any literal brace added to this
		/// text must be written doubled, as {{ or }}, or String.Format throws a FormatException.
		/// </summary>
		public const string sHelp_String_Descriptor = "<b>USB String Descriptors:</b><p>" +
													  "<b>Manufacturer:</b><br>" +
													  "The manufacturer string, default is 'CALVOLOR'.<p>" +
													  "<b>Product Description:</b><br>" +
													  "The product description, default is 'USB <-> Serial Cable'.<p>" +
													  "<b>Serial Number:</b><br>" +
													  "The serial number to be programmed into the EEPROM.  If the serial number text box is left blank or Auto Generate Serial Number is checked, " +
													  "a unique serial number will be generated for each device.  You can specify the first two characters of the generated serial " +
													  "number in the prefix box.  Max number of characters is 16.<p>" +
                                                      "<b>Note:</b><br>" +
                                                      "Product Description + Manufacturer + Serial Number cannot be more than {0} characters.<p>";

        /// <summary>
        /// Built as the Hardware Specific heading, then the texts of
        /// sHelpPhrase_External_Oscillator_Warning, sHelpPhrase_High_IO and sHelpPhrase_D2XX_Check,
        /// then sHelpPhrase_See_Datasheet. Every part is typed again rather than referenced.
        /// </summary>
        public const string sHelp_FT232R_Hardware_Top   = "<b>Hardware Specific</b><p><b>External Oscillator:</b><br>If you have an external oscillator fitted to " +
                                                          "your design that you wish to use then check this box.  " +
                                                          "Warning: Setting this bit without an external oscillator fitted to your " +
                                                          "design will render the chip unusable.<br>" +
                                                          "<b>High Current I/Os:</b><br>Setting this option will enable the high " +
														  "output drive level. The UART IO pins will drive out at 12mA instead of " +
														  "their normal 4mA.  This will also cause the CBus and DBus pins to drive at 12mA.<br>" +
														  "<b>D2XX Driver:</b><br>If checked the device will only load the D2XX driver and not the VCP driver.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
        /// <summary>
        /// Uses its own wording with &lt;br&gt; after the IO Controls heading, unlike
        /// sHelpPhrase_CBUS_Controls. It gives a short datasheet pointer instead of the full
        /// sentence.
        /// </summary>
        public const string sHelp_FT232R_IO_Controls_Settings = "<b>Hardware Specific</b><p><b>IO Controls:</b><br>Each of the CBUS pins can be configured. See the datasheet for details.<br>";
        /// <summary>
        /// A standalone entry. The eight sProperty_RS232_ invert labels name the signals it refers
        /// to.
        /// </summary>
        public const string sHelp_FT232RX_RS232_Settings    = "<b>Hardware Specific</b><p><b>Invert RS232 Signals:</b><br>This device allows the user to invert each of the RS232 signals.<br>";

        /// <summary>
        /// Built as the heading, the two-port phrase and the datasheet pointer.
        /// </summary>
        public const string sHelp_FT2232D_Hardware_Top = "<b>Hardware Specific</b><p>This device has 2 independently configurable ports available.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
        /// <summary>
        /// Built as the heading, then Output_Interface, High_IO and D2XX_or_VCP. It has neither the
        /// port count nor the datasheet pointer.
        /// </summary>
        public const string sHelp_FT2232D_Ports = "<b>Hardware Specific</b><p>"+
												  "<b>Hardware Output:</b><br>Each channel can be independently configured as RS232 UART/245FIFO/CPU FIFO or OPTO Isolate.<br>"+
                                                  "<b>High Current I/Os:</b><br>Setting this option will enable the high " +
												  "output drive level. The UART IO pins will drive out at 12mA instead of " +
												  "their normal 4mA.  This will also cause the CBus and DBus pins to drive at 12mA.<br>" +
												  "<b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br>";

        /// <summary>
        /// Built as the heading, the two-port phrase, TPRDRV, Suspend_DBUS7, the four-group IO
        /// phrase and the datasheet pointer.
        /// </summary>
        public const string sHelp_FT2232H_Hardware_Top  = "<b>Hardware Specific</b><p>This device has 2 independently configurable ports available.<br>" +
														  "<b>TPRDRV:</b><br>This function allows for fine tuning modification to the rise and fall times of the USB signal lines.  " +
														  "The rise and fall times of the USB signals can be system dependant.  Therefore is is possible to make some minor " +
														  "changes to these times without the need to modify any hardware.<br>" +
														  "<b>Suspend DBus7:</b><br>This option is used in self powered mode to prevent current flow " +
														  "upstream when the host or hub is powered off.<br>" +
														  "<b>IO Pins</b><br>The device has 4 independently configurable groups of IO pins.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
        /// <summary>
        /// Built as the heading, the two-port phrase, Output_Interface and D2XX_or_VCP.
        /// </summary>
        public const string sHelp_FT2232H_Ports = "<b>Hardware Specific</b><p>This device has 2 independently configurable ports available.<br>"+
												  "<b>Hardware Output:</b><br>Each channel can be independently configured as RS232 UART/245FIFO/CPU FIFO or OPTO Isolate.<br>"+
												  "<b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br>";
        /// <summary>
        /// Identical to sHelp_FT2232H_Ports without the port-count line.
        /// </summary>
        public const string sHelp_FT2232H_Port_Settings = "<b>Hardware Specific</b><p>"+
														  "<b>Hardware Output:</b><br>Each channel can be independently configured as RS232 UART/245FIFO/CPU FIFO or OPTO Isolate.<br>"+
														  "<b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br>";
        /// <summary>
        /// Built as the heading plus the four-group IO phrase, the same text as
        /// sHelp_FT4232H_IO_Pins.
        /// </summary>
        public const string sHelp_FT2232H_IO_Pins = "<b>Hardware Specific</b><p>" +
													"<b>IO Pins</b><br>The device has 4 independently configurable groups of IO pins.<br>";
        /// <summary>
        /// The bare "IO Pins" heading line. It also opens the IO_Pins_ and IO_Pin_Groups_ phrases
        /// and the four *_IO_Groups composites, each typed out separately.
        /// </summary>
        public const string sHelpPhrase_IO_Pins = "<b>IO Pins</b><br>";
        /// <summary>
        /// Built as the heading, the IO Pins line, Slow Slew, Drive Current and Schmitt Input. It
        /// matches sHelp_FT4232H_IO_Groups, sHelp_FT232H_IO_Groups and sHelp_FT232X_IO_Groups
        /// character for character. The four are separate literals, so keeping them equal is
        /// manual.
        /// </summary>
        public const string sHelp_FT2232H_IO_Groups = "<b>Hardware Specific</b><p>"+
													  "<b>IO Pins</b><br>"+
													  "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
													  "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
													  "<b>Schmitt Input:</b><br>Used to implement Schmitt trigger function to input pins.<br>";

        /// <summary>
        /// Built as the heading, the four-port phrase, TPRDRV, the four-group IO phrase and the
        /// datasheet pointer. Unlike sHelp_FT2232H_Hardware_Top it has no DBus7 suspend entry.
        /// </summary>
        public const string sHelp_FT4232H_Hardware_Top  = "<b>Hardware Specific</b><p>This device has 4 independently configurable ports available.<br>" +
														  "<b>TPRDRV:</b><br>This function allows for fine tuning modification to the rise and fall times of the USB signal lines.  " +
														  "The rise and fall times of the USB signals can be system dependant.  Therefore is is possible to make some minor " +
														  "changes to these times without the need to modify any hardware.<br>" +
														  "<b>IO Pins</b><br>The device has 4 independently configurable groups of IO pins.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
		/// <summary>
		/// Built as the heading, the four-port phrase, RS485_RI_Enable, D2XX_or_VCP and the
		/// datasheet pointer. It has no Output_Interface entry.
		/// </summary>
		public const string sHelp_FT4232H_Ports = "<b>Hardware Specific</b><p>This device has 4 independently configurable ports available.<br>" +
												  "<b>RI as RS485 Enable:</b><br>Enables the RI pin to be used as the TXDEN signal for RS485 busses.<br>" +
												  "<b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
		/// <summary>
		/// The same text as sHelp_FT2232H_IO_Pins.
		/// </summary>
		public const string sHelp_FT4232H_IO_Pins = "<b>Hardware Specific</b><p>" +
													"<b>IO Pins</b><br>The device has 4 independently configurable groups of IO pins.<br>";
		/// <summary>
		/// The same text as sHelp_FT2232H_IO_Groups; see the note there.
		/// </summary>
		public const string sHelp_FT4232H_IO_Groups = "<b>Hardware Specific</b><p>" +
													"<b>IO Pins</b><br>" +
													"<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>" +
													"<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>" +
													"<b>Schmitt Input:</b><br>Used to implement Schmitt trigger function to input pins.<br>";

		/// <summary>
		/// Built as the heading, the one-port phrase, Suspend_ACBus7, the two-group IO phrase and
		/// the datasheet pointer.
		/// </summary>
		public const string sHelp_FT232H_Hardware_Top = "<b>Hardware Specific</b><p>This device has 1 port available.<br>" +
													    "<b>Suspend ACBus7:</b><br>This option is used in self powered mode to prevent current flow " +
													    "upstream when the host or hub is powered off.<br>" +
													    "<b>IO Pins</b><br>The device has 2 independently configurable groups of IO pins.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
		/// <summary>
		/// Has the same shape as sHelp_FT4232H_Ports, with the one-port phrase in place of the
		/// four-port one.
		/// </summary>
		public const string sHelp_FT232H_Ports =    "<b>Hardware Specific</b><p>This device has 1 port available.<br>" +
													"<b>RI as RS485 Enable:</b><br>Enables the RI pin to be used as the TXDEN signal for RS485 busses.<br>" +
                                                    "<b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
		/// <summary>
		/// Built as the heading plus sHelpPhrase_CBUS_Controls, the same text as
		/// sHelp_FT232X_IO_Controls.
		/// </summary>
		public const string sHelp_FT232H_IO_Controls_Settings = "<b>Hardware Specific</b><p><b>IO Controls:</b><p>The CBUS pins can be independently configured.<br>";
		/// <summary>
		/// Built as the heading plus the two-group IO phrase, the same text as
		/// sHelp_FT232X_IO_Pins.
		/// </summary>
		public const string sHelp_FT232H_IO_Pins =  "<b>Hardware Specific</b><p>" +
													"<b>IO Pins</b><br>The device has 2 independently configurable groups of IO pins.<br>";
		/// <summary>
		/// The same text as sHelp_FT2232H_IO_Groups.
		/// </summary>
		public const string sHelp_FT232H_IO_Groups =  "<b>Hardware Specific</b><p>" +
													  "<b>IO Pins</b><br>" +
													  "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>" +
													  "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>" +
													  "<b>Schmitt Input:</b><br>Used to implement Schmitt trigger function to input pins.<br>";
        /// <summary>
        /// Built as the heading, the FT1248 paragraph and its three option entries. It matches
        /// sHelp_FT232X_FT1248_Settings character for character.
        /// </summary>
        public const string sHelp_FT232H_FT1248_Settings = "<b>Hardware Specific</b><p><b>FT1248:</b><p>" +
                                                            "The FT1248 interface provides a sychronous half duplex interface " +
                                                            "to external logic. The FT1248 interface is a slave interface requiring an " +
                                                            "external clock to be supplied to any CALVOLOR chip which has the FT1248 interface. " +
                                                            "The width of the FT1248 data bus may be configured as 1 bit, 2 bits, 4 bits or 8 bits wide.<br>" +
                                                            "<b>FT1248 Flow Control:</b><br>Flow control active when the device is not selected.<br>" +
                                                            "<b>FT1248 Bit Order:</b><br>With this option checked the data will be LSB first.<br>" +
                                                            "<b>FT1248 Clock Polarity:</b><br>Clock Polariry high.<br>";

        /// <summary>
        /// Seven parts: the heading, then the Revision, I2C, QSPI, GPIO and Battery Charge Detect
        /// entries, then Suspend Options and the datasheet pointer. Each group heading here is
        /// expanded in the matching sHelp_FT4222_*_Settings constant.
        /// </summary>
        public const string sHelp_FT4222H_Hardware_Top  = "<b>Hardware Specific</b><p><b>Revision:</b><br>Device hardware revision.<br>" +
                                                          "<b>I2C:</b><br>I2C settings.<br>"+
                                                          "<b>QSPI:</b><br>Quad/Dual/Single-SPI Settings.<br>"+
                                                          "<b>GPIO:</b><br>Settings and options for the GPIO pins.<br>"+
                                                          "<b>Battery Charge Detect:</b><br>The USB Spec allows for additional charging profiles to be used for charging batteries in portable devices.  "+
                                                          "These charging profiles do not enumerate the USB port of the peripheral.  The device will detect that a USB compliant "+
                                                          "dedicated charging port is connected.  Once detected while in suspend mode a battery charge detection signal is provided to allow external logic to switch "+
                                                          "to charging mode as opposed to operation mode.<br>" +
                                                          "<b>Suspend Options:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.<br>"+
                                                          "<p>See the Datasheets available from the CALVOLOR website for further details.<p>";
        /// <summary>
        /// Built as the heading, I2C_Settings and the address-only I2C_Options.
        /// sHelp_FT232X_I2C_Settings uses the longer option list instead.
        /// </summary>
        public const string sHelp_FT4222_I2C_Settings   = "<b>Hardware Specific</b><p><b>I2C:</b><br>I2C settings.<br>"+
                                                          "<b>I2C Slave Address:</b><br>The address of the device on the I2C bus.<br>";
        /// <summary>
        /// Built as the heading, QSPI_Settings and the six entries of sHelpPhrase_QSPI_Options.
        /// </summary>
        public const string sHelp_FT4222_QSPI_Settings  = "<b>Hardware Specific</b><p><b>QSPI:</b><br>Quad/Dual/Single-SPI Settings.<br>"+
                                                          "<b>Serial Clock Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
                                                          "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
                                                          "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
                                                          "<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>"+
                                                          "<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>"+
                                                          "<b>Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Push Low' or 'Push High'.<br>";
        /// <summary>
        /// Built as the heading, the battery-charge paragraph and the three entries of
        /// sHelpPhrase_BCD_Options.
        /// </summary>
        public const string sHelp_FT4222_BCD_Settings   = "<b>Hardware Specific</b><p><b>Battery Charge Detect:</b><br>The USB Spec allows for additional charging profiles to be used for charging batteries in portable devices.  "+
                                                          "These charging profiles do not enumerate the USB port of the peripheral.  The device will detect that a USB compliant "+
                                                          "dedicated charging port is connected.  Once detected while in suspend mode a battery charge detection signal is provided to allow external logic to switch "+
                                                          "to charging mode as opposed to operation mode.<br>"+
                                                          "<b>BCD Disable:</b><br>Battery Charge Detect Disable, with this set the battery charge detect feature will be disabled.<br>"+
                                                          "<b>Output Active Low</b><br>With this set the battery charge detect pin with be set as active low, otherwise it will be active high.<br>"+
                                                          "<b>Drive</b><br>The drive strength for the battery charge detect pin.<br>";
        /// <summary>
        /// Built as the heading, GPIO_Settings, the six GPIO_Options entries and then the
        /// falling-edge entry.
        /// </summary>
        public const string sHelp_FT4222_GPIO_Settings  = "<b>Hardware Specific</b><p><b>GPIO:</b><br>Settings and options for the GPIO pins.<br>"+
                                                          "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
                                                          "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
                                                          "<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>" +
                                                          "<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>" +
                                                          "<b>Open Drain Enable:</b><br>Sets the GPIO pin as an open drain output.<br>" +
                                                          "<b>Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Push Low' or 'Push High'.<br>" +
                                                          "<b>Falling Edge Transition:</b><br>Setting this field will clock the GPIO Interrupt and Remote Wakeup lines on the falling edge.<br>";
        /// <summary>
        /// Built as the heading, GPIO_Suspend_Settings and the three entries of
        /// sHelpPhrase_Suspend_Options.
        /// </summary>
        public const string sHelp_FT4222_Suspend_Settings = "<b>Hardware Specific</b><p><b>Suspend Options:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.<br>" +
                                                            "<b>Enable Suspend Out Signal:</b><br>The suspend out pin will be asserted when the chip enters suspend.  Select to enable this feature.<br>"+
                                                            "<b>Suspend Out Polarity:</b><br>When set the suspend out pin will be asserted low when the chip enters suspend. When clear it will be asserted high. This is not applicabale for Rev A devices.<br>"+
                                                            "<b>SPI Suspend Action:</b><br>Set the SPI pin action during suspend. This is not applicabale for Rev A devices.<br>";
        // FT-X series
        public const string sHelp_FT232X_Device_Type = "The FT X Series of devices come in a number of package types.  Available interfaces for USB bridging " +
                                                       "include UART, I2C, enhanced SPI (FT1248) and FIFO.<br>";
        /// <summary>
        /// Built as the heading, the package-type text of sHelp_FT232X_Device_Type, the RS485 echo
        /// entry and the VBus suspend entry. It has no datasheet pointer.
        /// </summary>
        public const string sHelp_FT232X_Hardware_Top = "<b>Hardware Specific</b><p>The FT X Series of devices come in a number of package types.  Available interfaces for USB bridging " +
                                                       "include UART, I2C, enhanced SPI (FT1248) and FIFO.<br>"+
                                                       "<b>RS485 Supress Echo:</b><br>Supresses the local RS485 echo when transmitting.<br>"+
                                                       "<b>USB Suspend VBus</b><br>Enable USB VBUS for suspend. When self powered,"+
                                                        " use this mode to realise that the host is waking up.  Used when operating "+
                                                        "in a self powered mode and is used to prevent forcing current down the USB lines "+
                                                        "when the host or hub is powered off.  One of the CBus signals must be set to VBUS_SENSE "+
                                                        "before this setting can be enabled.<br>";
        /// <summary>
        /// Built as the heading plus the package-type text only.
        /// </summary>
        public const string sHelp_FT232X_Device_Options = "<b>Hardware Specific</b><p>The FT X Series of devices come in a number of package types.  Available interfaces for USB bridging " +
                                                          "include UART, I2C, enhanced SPI (FT1248) and FIFO.<br>";
        /// <summary>
        /// Built as the heading plus D2XX_or_VCP.
        /// </summary>
        public const string sHelp_FT232X_Driver_Settings    = "<b>Hardware Specific</b><p><b>D2XX or Virtual COM Port:</b><br>The driver that is installed and used by each channel can be set by selecting Virtual COM Port or D2XX Direct option.<br>";
        /// <summary>
        /// Built as the heading, the battery-charge paragraph and sHelpPhrase_BCD_Extended_Options
        /// with its datasheet pointer.
        /// </summary>
        public const string sHelp_FT232X_BCD_Settings       = "<b>Hardware Specific</b><p><b>Battery Charge Detect:</b><br>The USB Spec allows for additional charging profiles to be used for charging batteries in portable devices.  "+
                                                              "These charging profiles do not enumerate the USB port of the peripheral.  The device will detect that a USB compliant "+
                                                              "dedicated charging port is connected.  Once detected while in suspend mode a battery charge detection signal is provided to allow external logic to switch "+
                                                              "to charging mode as opposed to operation mode.<br>"+
                                                              "<b>Battery Charge Detection:</b><br><p>See the Datasheets available from the CALVOLOR website for further details.<p>";
        /// <summary>
        /// Built as the heading, I2C_Settings and the three-entry I2C_Extended_Options.
        /// </summary>
        public const string sHelp_FT232X_I2C_Settings       = "<b>Hardware Specific</b><p><b>I2C:</b><br>I2C settings.<br>"+
                                                              "<b>I2C Slave Address:</b><br>The address of the device on the I2C bus.<br>"+
                                                              "<b>I2C Device ID:</b><br>I2C ID of the device when responding to I2C requests.<br>"+
                                                              "<b>I2C Disable Schmitt:</b><br>Disable schmitt trigger on I2C input pins.<br>";
        /// <summary>
        /// The same text as sHelp_FT232H_FT1248_Settings.
        /// </summary>
        public const string sHelp_FT232X_FT1248_Settings    = "<b>Hardware Specific</b><p><b>FT1248:</b><p>"+
                                                              "The FT1248 interface provides a sychronous half duplex interface "+
                                                              "to external logic. The FT1248 interface is a slave interface requiring an "+
                                                              "external clock to be supplied to any CALVOLOR chip which has the FT1248 interface. "+
                                                              "The width of the FT1248 data bus may be configured as 1 bit, 2 bits, 4 bits or 8 bits wide.<br>" +
                                                              "<b>FT1248 Flow Control:</b><br>Flow control active when the device is not selected.<br>" +
                                                              "<b>FT1248 Bit Order:</b><br>With this option checked the data will be LSB first.<br>" +
                                                              "<b>FT1248 Clock Polarity:</b><br>Clock Polariry high.<br>";
        /// <summary>
        /// This constant and the next two repeat, character for character,
        /// sHelp_FT232H_IO_Controls_Settings, sHelp_FT232H_IO_Pins and sHelp_FT232H_IO_Groups.
        /// </summary>
        public const string sHelp_FT232X_IO_Controls       = "<b>Hardware Specific</b><p><b>IO Controls:</b><p>The CBUS pins can be independently configured.<br>";
        public const string sHelp_FT232X_IO_Pins           = "<b>Hardware Specific</b><p><b>IO Pins</b><br>The device has 2 independently configurable groups of IO pins.<br>";
        public const string sHelp_FT232X_IO_Groups         = "<b>Hardware Specific</b><p><b>IO Pins</b><br>" +
                                                             "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>" +
                                                             "<b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>" +
                                                             "<b>Schmitt Input:</b><br>Used to implement Schmitt trigger function to input pins.<br>";
        //FT260
        public const string sHelpPhrase_FT260_EEPROM                = "<b>EEPROM Address:</b><br>Address of EEPROM<br>"+
                                                                      "<b>EEPROM Address bits:</b><br>Width of EEPROM Addresses<br>";
        /// <summary>
        /// A one-line heading. sHelp_FT260EFUSE_Hardware_Control copies it first after the Hardware
        /// Specific heading.
        /// </summary>
        public const string sHelpPhrase_FT260_Hardware_Control      = "<b>Hardware Control:</b><br>Disable hardware control settings.</br>";
        /// <summary>
        /// A one-line heading. sHelp_FT260_Power adds the five entries of the next phrase after it.
        /// </summary>
        public const string sHelpPhrase_FT260_Power_Settings        = "<b>Power Settings:</b><br>Power settings for the FT260.<br>";
        /// <summary>
        /// Five entries. They are copied, after the Power Settings heading, into sHelp_FT260_Power.
        /// </summary>
        public const string sHelpPhrase_FT260_Power_Options         = "<b>Enable Power Saving:</b><br>Enable power saving for the FT260.<br>"+
                                                                      "<b>Enable Wakeup Interrupt:</b><br>Enable wakeup interrupts for the FT260.<br>"+
                                                                      "<b>Wakeup Interrupt Condition:</b><br>Wakeup/Interrupt source for the FT260.<br>"+
                                                                      "<b>Wakeup Interrupt Width:</b><br>Wakeup/Interrupt pulse width for the FT260.<br>"+
                                                                      "<b>Suspend Output Polarity:</b><br>Suspend signal polarity for the FT260.<br>";
        /// <summary>
        /// A one-line entry, copied into sHelp_FT260EFUSE_Hardware_Top and as the first entry of
        /// sHelpPhrase_FT260_GPIO_Options.
        /// </summary>
        public const string sHelpPhrase_FT260_GPIO_Functions        = "<b>GPIO Function:</b><br>Sets the GPIO pin's function.</br>";
        /// <summary>
        /// Unlike the other sHelpPhrase_ constants, this one already begins with the Hardware
        /// Specific heading. Placing it after that heading would show the heading twice.
        /// </summary>
        public const string sHelpPhrase_FT260_GPIO_Options          = "<b>Hardware Specific</b><p><b>GPIO Function:</b><br>Sets the GPIO pin's function.</br>"+
                                                                      "<b>GPIO Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Pull Low' or 'Pull High'.<br>";
        /// <summary>
        /// A one-line heading, used alone in sHelp_FT260_HID_Over_I2C and before the eight options
        /// in sHelp_FT260_HID_Over_I2C_Options.
        /// </summary>
        public const string sHelpPhrase_HID_Over_I2C_Settings       = "<b>HID_over_I2C:</b><br>HID over I2C settings.<br>";
        /// <summary>
        /// Eight entries, each headed with underscores rather than spaces.
        /// </summary>
        public const string sHelpPhrase_HID_Over_I2C_Options        = "<b>I2C_Slave_Address:</b><br>HID over I2C Address<br>"+
                                                                      "<b>EEPROM_Descriptor_Offset:</b><br>HID over I2C Descriptor Address<br>"+
                                                                      "<b>I2C_Interrupt:</b><br>HID over I2C External Interrupt<br>"+
                                                                      "<b>Power_Support:</b><br>HID over I2C Power Support<br>"+
                                                                      "<b>Idle_Support:</b><br>HID over I2C Idle Support<br>"+
                                                                      "<b>Protocol_Support:</b><br>HID over I2C Protocol Support<br>"+
                                                                      "<b>Interface_Subclass:</b><br>HID over I2C Interface Subclass<br>"+
                                                                      "<b>Interface_Protocol:</b><br>HID over I2C Interface Protocol<br>";
        /// <summary>
        /// Built as the heading, the two EEPROM entries, Power Settings, HID over I2C, UART and the
        /// battery-charge paragraph. It has no datasheet pointer.
        /// </summary>
        public const string sHelp_FT260_Hardware_Top                = "<b>Hardware Specific</b><p><b>EEPROM Address:</b><br>Address of EEPROM<br>"+
                                                                      "<b>EEPROM Address bits:</b><br>Width of EEPROM Addresses<br>"+
                                                                      "<b>Power Settings:</b><br>Power settings for the FT260.<br>"+
                                                                      "<b>HID_over_I2C:</b><br>HID over I2C settings.<br>"+
                                                                      "<b>UART:</b><br>Settings and options for the UART.<br>"+
                                                                      "<b>Battery Charge Detect:</b><br>The USB Spec allows for additional charging profiles to be used for charging batteries in portable devices.  " +
                                                                      "These charging profiles do not enumerate the USB port of the peripheral.  The device will detect that a USB compliant " +
                                                                      "dedicated charging port is connected.  Once detected while in suspend mode a battery charge detection signal is provided to allow external logic to switch " +
                                                                      "to charging mode as opposed to operation mode.<br>";
        /// <summary>
        /// Built as the heading plus the six entries of sHelpPhrase_GPIO_Options, in the same
        /// order.
        /// </summary>
        public const string sHelp_FT260_GPIO_Ports                  = "<b>Hardware Specific</b><p><b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
                                                                      "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>"+
                                                                      "<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>" +
                                                                      "<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>" +
                                                                      "<b>Open Drain Enable:</b><br>Sets the GPIO pin as an open drain output.<br>" +
                                                                      "<b>Suspend State:</b><br>Sets the GPIO pin behaviour as the device goes into suspend.  Possible values are 'No Change', 'Push Low' or 'Push High'.<br>";
        /// <summary>
        /// Built as the heading, the Power Settings heading and the five power option entries.
        /// </summary>
        public const string sHelp_FT260_Power                       = "<b>Hardware Specific</b><p><b>Power Settings:</b><br>Power settings for the FT260.<br>"+
                                                                      "<b>Enable Power Saving:</b><br>Enable power saving for the FT260.<br>"+
                                                                      "<b>Enable Wakeup Interrupt:</b><br>Enable wakeup interrupts for the FT260.<br>"+
                                                                      "<b>Wakeup Interrupt Condition:</b><br>Wakeup/Interrupt source for the FT260.<br>"+
                                                                      "<b>Wakeup Interrupt Width:</b><br>Wakeup/Interrupt pulse width for the FT260.<br>"+
                                                                      "<b>Suspend Output Polarity:</b><br>Suspend signal polarity for the FT260.<br>";
        /// <summary>
        /// The heading plus HID over I2C only. The constant after it adds the eight options.
        /// </summary>
        public const string sHelp_FT260_HID_Over_I2C                = "<b>Hardware Specific</b><p><b>HID_over_I2C:</b><br>HID over I2C settings.<br>";
        public const string sHelp_FT260_HID_Over_I2C_Options        = "<b>Hardware Specific</b><p><b>HID_over_I2C:</b><br>HID over I2C settings.<br>"+
                                                                      "<b>I2C_Slave_Address:</b><br>HID over I2C Address<br>"+
                                                                      "<b>EEPROM_Descriptor_Offset:</b><br>HID over I2C Descriptor Address<br>"+
                                                                      "<b>I2C_Interrupt:</b><br>HID over I2C External Interrupt<br>"+
                                                                      "<b>Power_Support:</b><br>HID over I2C Power Support<br>"+
                                                                      "<b>Idle_Support:</b><br>HID over I2C Idle Support<br>"+
                                                                      "<b>Protocol_Support:</b><br>HID over I2C Protocol Support<br>"+
                                                                      "<b>Interface_Subclass:</b><br>HID over I2C Interface Subclass<br>"+
                                                                      "<b>Interface_Protocol:</b><br>HID over I2C Interface Protocol<br>";
        /// <summary>
        /// Six entries: Drive Current, Slow Slew, Weak Pullup, Weak Pulldown, then the two wakeup
        /// phrases. Pullup comes before pulldown here, as in the QSPI options and unlike the GPIO
        /// options.
        /// </summary>
        public const string sHelp_FT260_UART_Options                = "<b>Hardware Specific</b><p><b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>"+
                                                                      "<b>Slow Slew:</b><br>The slow slew function can be selected for slower output driver.<br>" +
                                                                      "<b>Weak Pullup:</b><br>Enables a weak pullup on the output driver.<br>" +
                                                                      "<b>Weak Pulldown:</b><br>Enables a weak pulldown on the output driver.<br>"+
                                                                      "<b>Wakeup Transition</b><br>Enable wakeup from a transition on the RI pin.<br>"+
                                                                      "<b>Wakeup Type:</b><br>RI transition type to force a wakeup event.<br>";
        /// <summary>
        /// Built as the heading plus the three entries of sHelpPhrase_BCD_Options.
        /// </summary>
        public const string sHelp_FT260_BCD_Options                = "<b>Hardware Specific</b><p><b>BCD Disable:</b><br>Battery Charge Detect Disable, with this set the battery charge detect feature will be disabled.<br>"+
                                                                      "<b>Output Active Low</b><br>With this set the battery charge detect pin with be set as active low, otherwise it will be active high.<br>"+
                                                                      "<b>Drive</b><br>The drive strength for the battery charge detect pin.<br>";

        /// <summary>
        /// Built from three heading-level lines: Power Settings, GPIO Function and HID over I2C. It
        /// carries no option details.
        /// </summary>
        public const string sHelp_FT260EFUSE_Hardware_Top           = "<b>Hardware Specific</b><p>"+
                                                                      "<b>Power Settings:</b><br>Power settings for the FT260.<br>"+
                                                                      "<b>GPIO Function:</b><br>Sets the GPIO pin's function.</br>"+
                                                                      "<b>HID_over_I2C:</b><br>HID over I2C settings.<br>";

        /// <summary>
        /// Built as the heading, the Hardware Control line, the UART line and the battery-charge
        /// paragraph.
        /// </summary>
        public const string sHelp_FT260EFUSE_Hardware_Control       = "<b>Hardware Specific</b><p>"+
                                                                      "<b>Hardware Control:</b><br>Disable hardware control settings.</br>" +
                                                                      "<b>UART:</b><br>Settings and options for the UART.<br>" +
                                                                      "<b>Battery Charge Detect:</b><br>The USB Spec allows for additional charging profiles to be used for charging batteries in portable devices.  " +
                                                                      "These charging profiles do not enumerate the USB port of the peripheral.  The device will detect that a USB compliant " +
                                                                      "dedicated charging port is connected.  Once detected while in suspend mode a battery charge detection signal is provided to allow external logic to switch " +
                                                                      "to charging mode as opposed to operation mode.<br>";
        /// <summary>
        /// Built as the heading plus the Drive Current entry only.
        /// </summary>
        public const string sHelp_FT260EFUSE_Drive_Settings         = "<b>Hardware Specific</b><p><b>Drive Current:</b><br>The IO pin driving capability can be set: 4mA, 8mA, 12mA or 16mA.<br>";

        //Power Delivery
        public const string sHelp_Power_Delivery_1_Top              = "<b>Power Delivery</b><p>"+
                                                                      "<b>Power Role</b><br>" +
                                                                      "There are four different combinations for Power Role (PR) swap:<br>"+
                                                                      "<ul><li>Sink Request PR Swap"+
                                                                      "<li>Sink Accept PR Swap"+
                                                                      "<li>Source Request PR Swap"+
                                                                      "<li>Source Accept PR Swap</ul><br>"+
                                                                      "<b>Pass Through</b><br>"+
                                                                      "When this option is set, The PD Source capabilities of the charger "+
                                                                      "connected to port2 will be passed to port1 and the same profile will appear on port1.<br>"+
                                                                      "<b>External MCU</b><br>"+
                                                                      "Option to enable external MCU. Once this bit is set, internal MCU won’t be active.<br>"+
                                                                      "<b>PD2 OFF</b><br>" +
                                                                      "In case the port 2 is not needed, it can be disabled by setting this option.<br>"+
                                                                      "<b>PD1 Auto Clock / PD2 Auto Clock</b><br>"+
                                                                      "For power saving, clock can be turned off to both the PD1 and PD2 when there is no activity. With auto clock option"+
                                                                      " enabled, clock will be automatically turned on whenever there is an activity and it goes off after the activity.<br>"+
                                                                      "<b>Use EFUSE</b><br>"+
                                                                      "This is used for trimming. Trim values are present in EFUSE.<br>"+
                                                                      "<b>External vConn</b><br>"+
                                                                      "This will enable external vConn.<br>"+
                                                                      "<b>Power Management</b><br>Power Management option helps to reduce power when the device is not in any PD contract. <br>"+
                                                                      "There are 5 different levels.<br>"+
                                                                      "Level 0 – No Power Management.<br>"+
                                                                      "Level 1 – CPU Clock Power Management. When connected to a legacy port, Clock will be turned off in this case.<br>"+
                                                                      "Level 2 – As Level 1, bandgap clock gating is also done.<br>"+
                                                                      "Level 3 – As Level 2, Oscillator Sleep is also Enabled when the legacy USB is suspended<br>"+
                                                                      "Level 4 – Similar to Level 3. However oscillator is also forced off if there is nothing attached to Type-C port for specific time duration.<br>"+
                                                                      "This time duration is defined as idle time and can be configured.<br>";
        /// <summary>
        /// By its own statements the text bounds GPIO Count at the 8 pins, numbered 0 to 7, and
        /// requires 0 for a sink-only device. A source driving two supplies would set the count to
        /// 2 and name two of those pins.
        /// </summary>
        public const string sHelp_Power_Delivery_1_GPIO             = "<b>Power Delivery</b><p>" +
                                                                      "<b>GPIO Configuration</b><br>"+
                                                                      "When the device is a source, it uses GPIOs to manage the power supplies. "+
                                                                      "There can be multiple GPIOs to control multiple power sources (5V, 9V, 15V etc.).<br>" +
                                                                      "<b>GPIO Count</b><br>"+
                                                                      "The total number of GPIOs used to control the power supplies should be defined in this field. There are a total of 8 GPIO Pins. "+
                                                                      "When the device is configured as a sink only device, set this field must be set to 0.<br>" +
                                                                      "<b>GPIO Number 0 to 7</b><br>" +
                                                                      "These field represents the GPIO pins used for controlling the power supply. Each enabled GPIO pin indicates which power supply to control.<br>" +
                                                                      "<b>PD1 Load Enable</b><br>GPIO Pin used to enable the PD1 (port1) load.<br>" +
                                                                      "<b>PD2 Load Enable</b><br>GPIO Pin used to enable the PD2 (port2) load.<br>" +
                                                                      "<b>Discharge Pin</b><br>This indicates the GPIO Pin used for enabling and disabling the discharge circuit.<br>" +
                                                                      "<b>Discharge Enable BM</b><br>Indicates how to enable discharge circuit.<br>" +
                                                                      "<b>Discharge Disable BM</b><br>Indicates how to disable discharge circuit.<br>";
        /// <summary>
        /// Lists three ISET outputs. ISET_ENABLED gates every ISET field, and ISET_PD2 moves the
        /// indication from port1 to port2.
        /// </summary>
        public const string sHelp_Power_Delivery_1_ISET             = "<b>Power Delivery</b><p>" +
                                                                      "<b>ISET Configuration</b><br>"+
                                                                      "ISET pins are used to indicate the power profile being used when the device is a sink."+
                                                                      "<ul><li>ISET1 – Type-C 1.5A Attached. (No PD)" +
                                                                      "<li>ISET2 – Type-C 3A Attached – 5V3A. (No PD)." +
                                                                      "<li>ISET3 – PD. 5V,3A profile.</ul>" +
                                                                      "<b>ISET_PD2</b><br>"+
                                                                      "By default the ISET is for port1. However this option helps to indicate the profile on port2.<br>" +
                                                                      "<b>ISET_ENABLED</b><br>"+
                                                                      "All the ISET related fields are valid only if this field is enabled. Instead of changing multiple ISET fields, this single enable / disable option helps to enable / disable the ISET feature.<br>";
        /// <summary>
        /// A single entry, describing GPIO combinations for a selected profile.
        /// </summary>
        public const string sHelp_Power_Delivery_1_BM               = "<b>Power Delivery</b><p>" +
                                                                      "<b>BM Configuration</b><br>"+
                                                                      "Set the combination of the GPIOs used to get the selected profile.<br>";
        /// <summary>
        /// A bare sentence with no heading, not a page of its own. The same two sentences are typed
        /// into the PDO_Top, PDO_Sink, PDO_Source and PDO_Sink2 strings, so editing this constant
        /// changes none of them.
        /// </summary>
        public const string sHelp_Power_Delivery_1_PDO_Explanation  = "Please select the voltage and current from these list for the PDO. " +
                                                                      "The PDO profiles should be in ascending order of voltage.<br>";
        /// <summary>
        /// Built as the heading, the PDO Configuration entry covering both sink and source, and the
        /// explanation text.
        /// </summary>
        public const string sHelp_Power_Delivery_1_PDO_Top          = "<b>Power Delivery</b><p>" +
                                                                      "<b>PDO Configuration</b><br>" +
                                                                      "Option to select Voltage and Current Profile for Sink and Source PDOs." +
                                                                      "Please select the voltage and current from these list for the PDO. " +
                                                                      "The PDO profiles should be in ascending order of voltage.<br>";
        /// <summary>
        /// This string and the two after it share one shape, differing only in the role named:
        /// Sink, Source or Sink2.
        /// </summary>
        public const string sHelp_Power_Delivery_1_PDO_Sink         = "<b>Power Delivery</b><p>" +
                                                                      "<b>PDO Sink Configuration</b><br>"+
                                                                      "Option to select Voltage and Current Profile for Sink PDOs.Please select the voltage and current from these list for the PDO. "+
                                                                      "The PDO profiles should be in ascending order of voltage.<br>";
        public const string sHelp_Power_Delivery_1_PDO_Source       = "<b>Power Delivery</b><p>" +
                                                                      "<b>PDO Source Configuration</b><br>"+
                                                                      "Option to select Voltage and Current Profile for Source PDOs.Please select the voltage and current from these list for the PDO. "+
                                                                      "The PDO profiles should be in ascending order of voltage.<br>";
        public const string sHelp_Power_Delivery_1_PDO_Sink2        = "<b>Power Delivery</b><p>" +
                                                                      "<b>PDO Sink2 Configuration</b><br>"+
                                                                      "Option to select Voltage and Current Profile for Sink2 PDOs.Please select the voltage and current from these list for the PDO. "+
                                                                      "The PDO profiles should be in ascending order of voltage.<br>";
        /// <summary>
        /// Thirteen timer entries, all in milliseconds. The last, Idle Timer, is the idle time
        /// behind level 4 of the five Power Management levels (0 to 4) described in
        /// sHelp_Power_Delivery_1_Top.
        /// </summary>
        public const string sHelp_Power_Delivery_1_Timer            = "<b>Power Delivery</b><p>" +
                                                                      "<b>Timer</b><br>" +
                                                                      "<b>Sender Response Timer</b><br>" +
                                                                      "This option is to configure the tSenderResponse timer. Please refer to the PD spec for tSenderResponse timer details. Timer units is in milliseconds.<br>" +
                                                                      "<b>Hard Reset Timer</b><br>" +
                                                                      "This option is to configure the tPSHardReset timer. Please refer to the PD spec for tPSHardReset timer details. Timer units is in milliseconds.<br>" +
                                                                      "<b>Source Capability Timer</b><br>" +
                                                                      "This is option is to configure tTypeCSendSourceCap timer. Please refer to PD Spec for more " +
                                                                      "details on tTypeCSendSourceCap timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Discover Identity Timer</b><br>" +
                                                                      "This option is to configure the tDiscoverIdentity timer. Please refer to the PD Spec for more details on tDiscoverIdentity timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Source Recover Timer</b><br>" +
                                                                      "Configure the tSrcRecover timer. Please refer to the PD Spec for more details on tSrcRecover timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Transition Timer</b><br>" +
                                                                      "Configure the tPSTransition timer. Please refer to the PD Spec for more details on tPSTransition timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Source off timer</b><br>" +
                                                                      "Configure the tPSSourceOff timer. Please refer to the PD Spec for more details on tPSSourceOff timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>No Response Timer</b><br>" +
                                                                      "Configure the tNoResponse timer. Please refer to the PD Spec for more details on tNoResponse. Timer units is in milliseconds.<br>" +
                                                                      "<b>Sink Wait Capability Timer</b><br>" +
                                                                      "Configure the tTypeCSinkWaitCap timer. Please refer to the PD Spec for more details on tTypeCSinkWaitCap timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Sink Request Timer</b><br>" +
                                                                      "Configure the tSinkRequest timer. Please refer to the PD Spec for more details on tSinkRequest timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Discharge Timer</b><br>" +
                                                                      "Internal timer used to keep the discharge circuit enabled. Discharge circuit will be enabled and kept enabled for the timer duration.  Timer units is in milliseconds.<br>" +
                                                                      "<b>Chunk Not Supported Timer</b><br>" +
                                                                      "Configure the tChunkingNotSupported timer. Please refer to the PD Spec for more details on tChunkingNotSupported timer. Timer units is in milliseconds.<br>" +
                                                                      "<b>Idle Timer</b><br>" +
                                                                      "Internal timer used for power management level 4. Timer units is in milliseconds.<br>";
        /// <summary>
        /// The 2500 default works out as 5 V × 500 mA = 2500 mW = 2.5 W, as the text says. This
        /// string and the Top and ISET strings contain typographic characters (’ and –). The source
        /// file must keep an encoding that preserves them, or they turn into different characters.
        /// </summary>
        public const string sHelp_Power_Delivery_1_Control          = "<b>Power Delivery</b><p>"+
                                                                      "<b>Control</b><br>"+
                                                                      "<b>I2C Address</b><br>"+
                                                                      "This is used for externally MCU case and if the I2C address needs to be different from the default 0x20.<br>"+
                                                                      "<b>USB Minor Version</b><br>" +
                                                                      "By default the device is USB 2.0.<br>"+
                                                                      "For USB spec versions 2.xx, the ‘xx’ part is called the minor version. This option can change the minor version of the USB spec.<br>" +
                                                                      "<b>USB Suspend Capability</b><br>" +
                                                                      "Bit 24 of the request message. <br>" +
                                                                      "When this option is cleared, sink to indicate to the Source that this device is requesting to continue its contract during USB Suspend.<br>"+
                                                                      "<b>USB21 Ext Enable.</b><br>" +
                                                                      "USB 2.1 extension option.<br>" +
                                                                      "<b>Max Peak Power (BOS)</b><br>" +
                                                                      "This is to indicate the max peak power in the BOS descriptor. Used only when BOS descriptor is enabled.<br>" +
                                                                      "<b>Max Peak Power Time (BOS)</b><br>" +
                                                                      "This is to indicate the max peak power time in the BOS descriptor. Used only when BOS descriptor is enabled.<br>" +
                                                                      "<b>Power Reserved for OWN use</b><br>" +
                                                                      "In pass through mode, instead of passing through the actual charger profile to port1, the device may reserve some power for its own power consumption. <br>" +
                                                                      "This field is in milliwatts. Default value is 2500 (reserves 2.5 watts – 5 v at 500 ma for internal use).<br>" +
                                                                      "<b>TRIM1</b><br>" +
                                                                      "For Debug purpose only - Usually the TRIM values are taken from EFUSE. However EFUSE can be overridden using this field.<br>" +
                                                                      "<b>TRIM2</b><br>" +
                                                                      "For Debug purpose only - Usually the TRIM values are taken from EFUSE. However EFUSE can be overridden using this field.<br>" +
                                                                      "<b>External DC Enable</b><br>" +
                                                                      "For Debug purpose only - Enable external DC supply.<br>";
        #endregion

        #region ListViewDescriptions
        // Common Properties accross more than one device
        public const string sProperty_Device_Overview_Eeprom_Type           = "EEPROM Type:";
        /// <summary>
        /// Labels in this group end with a colon. "Product ID:", "Vendor ID:" and "Serial Number:"
        /// occur both here and in the later USB and string-descriptor labels as separate constants,
        /// so changing one copy leaves the other.
        /// </summary>
        public const string sProperty_Device_Overview_LocId          = "Location ID:";
        public const string sProperty_Device_Overview_Manufacturer_Description = "Manufacturer Desc:";
        public const string sProperty_Device_Overview_Serial_Number          = "Serial Number:";
        public const string sProperty_Device_Overview_Product_Description    = "Product Desc:";
        public const string sProperty_Device_Overview_USB_PID                = "Product ID:";
        public const string sProperty_Device_Overview_USB_VID                = "Vendor ID:";
        /// <summary>
        /// Shares its subject with sProperty_Chip_Type, which reads only "Type:". They are separate
        /// texts.
        /// </summary>
        public const string sProperty_Device_Overview_Chip_ID          = "Chip Type:";
        /// <summary>
        /// The label itself ends with a colon. The three sProperty_USB_CustomVIDPID_ texts after it
        /// do not, and the last of them repeats this label's words without the colon.
        /// </summary>
        public const string sProperty_USB_CustomVIDPID        = "Custom VID/PID:";
		public const string sProperty_USB_CustomVIDPID_Default = "CALVOLOR Default";
        public const string sProperty_USB_CustomVIDPID_PID    = "Custom PID";
		public const string sProperty_USB_CustomVIDPID_VID_PID		 = "Custom VID/PID";
        public const string sProperty_USB_Version_No          = "USB Version Number:";
        public const string sProperty_USB_PID                = "Product ID:";
        public const string sProperty_USB_VID                = "Vendor ID:";
        /// <summary>
        /// The five config labels carry colons. sProperty_Config_MaxPower_mAmps is a unit word, not
        /// a label.
        /// </summary>
        public const string sProperty_Config_PullDownSuspend = "Pull Down IO Pins in USB Suspend:";
        public const string sProperty_Config_MaxPower        = "Max Bus Power:";
        public const string sProperty_Config_SelfPower       = "Self Powered:";
        public const string sProperty_Config_RemoteWakeup    = "USB Remote Wakeup:";
        public const string sProperty_Config_BusPower        = "Bus Powered:";
        /// <summary>
        /// A unit word with no number and no leading space. Joining it to a value needs its own
        /// separator: "100 " + it gives "100 mAmps".
        /// </summary>
        public const string sProperty_Config_MaxPower_mAmps  = "mAmps";
        public const string sProperty_String_Desc_Manufacturer_Desc     = "Manufacturer:";
        public const string sProperty_String_Desc_Product_Desc           = "Product Description:";
        /// <summary>
        /// With the auto-generate label after it, this corresponds to the serial-number rules in
        /// sHelp_String_Descriptor. There, a blank serial or a checked auto-generate leads to a
        /// generated serial.
        /// </summary>
        public const string sProperty_String_Desc_Enable_Serial_Number   = "Serial Number Enabled:";
        public const string sProperty_String_Desc_Auto_Generate         = "Auto Generate Serial No:";
        public const string sProperty_String_Desc_Serial_Number          = "Serial Number:";
        /// <summary>
        /// The default content for this field is the two-character
        /// sDescriptorDevice_SerialNumPrefix.
        /// </summary>
        public const string sProperty_String_Desc_Serial_Prefix          = "Serial Number Prefix:";
        public const string sProperty_Chip_Type       = "Type:";

        // Supported Hardware Properties - Chip Specific

        // FT232R
        public const string sProperty_TPRDRV = "TPRDRV";
        /// <summary>
        /// The three labels from here correspond to the three entries typed into
        /// sHelp_FT232R_Hardware_Top: oscillator, high current and D2XX.
        /// </summary>
        public const string sProperty_Use_External_Oscillator = "Use External Oscillator:";
        public const string sProperty_High_Current_IOs = "High Current I/O:";
        public const string sProperty_Load_D2XX_Driver = "Load D2XX Driver:";

        /// <summary>
        /// Eight invert labels, none ending in a colon. Six carry a trailing # and two, RXD and
        /// TXD, do not.
        /// </summary>
        public const string sProperty_RS232_RI          = "Invert RI#";
        public const string sProperty_RS232_DCD         = "Invert DCD#";
        public const string sProperty_RS232_DSR         = "Invert DSR#";
        public const string sProperty_RS232_DTR         = "Invert DTR#";
        public const string sProperty_RS232_CTS         = "Invert CTS#";
        public const string sProperty_RS232_RTS         = "Invert RTS#";
        public const string sProperty_RS232_RXD         = "Invert RXD";
        public const string sProperty_RS232_TXD         = "Invert TXD";

        /// <summary>
        /// The three labels from here carry no colon, unlike sProperty_Device and
        /// sProperty_Revision after them.
        /// </summary>
        public const string sProperty_FT232X_USB_Suspend_VBus = "USB Suspend VBus";
        public const string sProperty_FT232X_RS485 = "RS485 Echo Suppression";
        public const string sProperty_FT232X_VReg = "Vreg";
        public const string sProperty_Device = "Device:";
        public const string sProperty_Revision = "Revision:";

        // FT2232H
        public const string sProperty_D2XX = "D2XX Direct";
        /// <summary>
        /// Together with sProperty_D2XX, these are the two driver choices described by
        /// sHelpPhrase_D2XX_or_VCP.
        /// </summary>
        public const string sProperty_VCP = "Virtual COM Port";
		/// <summary>
		/// The heading words of sHelpPhrase_RS485_RI_Enable without the colon.
		/// </summary>
		public const string sProperty_RI = "RI as RS485 Enable";

		/// <summary>
		/// Five battery-charge labels. Enable and Disable exist as two separate texts, and "Output
		/// Active Low" matches an entry heading in sHelpPhrase_BCD_Options.
		/// </summary>
		public const string sProperty_BCD_Sleep     = "De-activate Sleep";
		public const string sProperty_BCD_PwrEn     = "Force Power Enable";
		public const string sProperty_BCD_Enable    = "Battery Charge Enable";
		public const string sProperty_BCD_Disable   = "Battery Charge Disable";
		public const string sProperty_BCD_Active_Low = "Output Active Low";

		/// <summary>
		/// The three I2C labels from here match, word for word, the three entry headings in
		/// sHelpPhrase_I2C_Extended_Options.
		/// </summary>
		public const string sProperty_I2C_SlaveAddress = "I2C Slave Address";
		public const string sProperty_I2C_DeviceId = "I2C Device ID";
		public const string sProperty_I2C_DisableSchmitt = "I2C Disable Schmitt";

		/// <summary>
		/// The three FT1248 labels from here restate the options explained by the Clock Polarity,
		/// Bit Order and Flow Control phrases.
		/// </summary>
		public const string sProperty_FT1248_Clk_Pol = "Clock Polarity High";
		public const string sProperty_FT1248_Bit_Order = "Bit Order LSB";
		public const string sProperty_FT1248_Flow_Ctrl = "Flow Ctrl not selected";

		/// <summary>
		/// Generic pin labels without colons. "Drive" is also the heading of an entry in
		/// sHelpPhrase_BCD_Options.
		/// </summary>
		public const string sProperty_Slew = "Slow Slew";
		public const string sProperty_Schmitt = "Schmitt Input";
		public const string sProperty_Drive = "Drive";
        
		// FT232H
     
		public const string sProperty_FT232H_Suspend = "Suspend on ACBus7 Low";

		// FT2232H / FT4232H
		public const string sProperty_FT2232H_Suspend = "Suspend on DBus7 Low";


        // FT232R, FT232H, FT2232H, FT4232H
		public const string sProperty_245FIFO = "245 FIFO";
		/// <summary>
		/// Together with sProperty_245FIFO, these five labels name the interface modes. Four of
		/// them appear in sHelpPhrase_Output_Interface.
		/// </summary>
		public const string sProperty_CPUFIFO = "CPU FIFO";
		public const string sProperty_UART = "RS232 UART";
		public const string sProperty_OPTO = "OPTO Isolate";
		public const string sProperty_1248 = "FT1248";

        // FT4222H properties
        public const string sProperty_FT4222H_EnSuspend         = "Enable Suspend Out:";
        /// <summary>
        /// The three suspend labels from here match the three entries of
        /// sHelpPhrase_Suspend_Options.
        /// </summary>
        public const string sProperty_FT4222H_SuspendOutPol     = "Suspend Out Polarity:";
        public const string sProperty_FT4222H_EnSpiSuspend      = "SPI Suspend Action:";
        /// <summary>
        /// The labels from here through IO2 IO3 Suspend cover the QSPI block: clock, four data-line
        /// slew rates, one shared data drive strength, slave select and four suspend settings.
        /// </summary>
        public const string sProperty_FT4222H_ClockSlew         = "Clock Slow Slew:";
        public const string sProperty_FT4222H_ClockDrive        = "Clock Drive Strength:";
        public const string sProperty_FT4222H_IO0Slew           = "SIMO (IO0) Slow Slew:";
        public const string sProperty_FT4222H_IO1Slew           = "MISO (IO1) Slow Slew:";
        public const string sProperty_FT4222H_IO2Slew           = "IO2 Slow Slew:";
        public const string sProperty_FT4222H_IO3Slew           = "IO3 Slow Slew:";
        public const string sProperty_FT4222H_IO0Drive          = "Data IO Drive Strength:";
        /// <summary>
        /// The four slave-select labels from here cover pull up, pull down, slew and drive.
        /// </summary>
        public const string sProperty_FT4222H_SSPullUp          = "SS Pull Up Enable:";
        public const string sProperty_FT4222H_SSPullDown        = "SS Pull Down Enable:";
        public const string sProperty_FT4222H_SSSlew            = "SSO0 Slow Slew Rate:";
        public const string sProperty_FT4222H_SSDrive           = "SSO0 Drive Strength:";
        /// <summary>
        /// The four suspend labels from here cover MISO, SIMO, IO2 with IO3 together, and Slave
        /// Select.
        /// </summary>
        public const string sProperty_FT4222H_MISOSuspend       = "MISO Suspend:";
        public const string sProperty_FT4222H_SIMOSuspend       = "SIMO Suspend:";
        public const string sProperty_FT4222H_IO2IO3Suspend     = "IO2 IO3 Suspend:";
        public const string sProperty_FT4222H_SlaveSelectSuspend= "Slave Select Suspend:";
        /// <summary>
        /// The GPIO labels run in blocks of six per pin: slew, drive, pull-up, pull-down, open
        /// drain and suspend. That gives 24 labels for pins 0 to 3, each named "GPIOn
        /// &lt;setting&gt;:". Adding a pin means adding six constants in the same pattern.
        /// </summary>
        public const string sProperty_FT4222H_Pin0Slew          = "GPIO0 Slow Slew:";
        public const string sProperty_FT4222H_Pin0Drive         = "GPIO0 Drive Strength:";
        public const string sProperty_FT4222H_Pin0PU            = "GPIO0 Pull-Up Enable:";
        public const string sProperty_FT4222H_Pin0PD            = "GPIO0 Pull-Down Enable:";
        public const string sProperty_FT4222H_Pin0OD            = "GPIO0 Open Drain:";
        public const string sProperty_FT4222H_Pin0Suspend       = "GPIO0 Suspend:";
        public const string sProperty_FT4222H_Pin1Slew          = "GPIO1 Slow Slew:";
        public const string sProperty_FT4222H_Pin1Drive         = "GPIO1 Drive Strength:";
        public const string sProperty_FT4222H_Pin1PU            = "GPIO1 Pull-Up Enable:";
        public const string sProperty_FT4222H_Pin1PD            = "GPIO1 Pull-Down Enable:";
        public const string sProperty_FT4222H_Pin1OD            = "GPIO1 Open Drain:";
        public const string sProperty_FT4222H_Pin1Suspend       = "GPIO1 Suspend:";
        public const string sProperty_FT4222H_Pin2Slew          = "GPIO2 Slow Slew:";
        public const string sProperty_FT4222H_Pin2Drive         = "GPIO2 Drive Strength:";
        public const string sProperty_FT4222H_Pin2PU            = "GPIO2 Pull-Up Enable:";
        public const string sProperty_FT4222H_Pin2PD            = "GPIO2 Pull-Down Enable:";
        public const string sProperty_FT4222H_Pin2OD            = "GPIO2 Open Drain:";
        public const string sProperty_FT4222H_Pin2Suspend       = "GPIO2 Suspend:";
        public const string sProperty_FT4222H_Pin3Slew          = "GPIO3 Slow Slew:";
        public const string sProperty_FT4222H_Pin3Drive         = "GPIO3 Drive Strength:";
        public const string sProperty_FT4222H_Pin3PU            = "GPIO3 Pull-Up Enable:";
        public const string sProperty_FT4222H_Pin3PD            = "GPIO3 Pull-Down Enable:";
        public const string sProperty_FT4222H_Pin3OD            = "GPIO3 Open Drain:";
        public const string sProperty_FT4222H_Pin3Suspend       = "GPIO3 Suspend:";
        /// <summary>
        /// Matches the heading of sHelpPhrase_GPIO_Falling_Edge.
        /// </summary>
        public const string sProperty_FT4222H_FallingEdge       = "Falling Edge Transition:";
        #endregion

        /// <summary>
        /// Public and also reachable through the Panel property, so writes by either route land in
        /// this same field. The fully qualified type names the same Panel type that the constructor
        /// writes without qualification.
        /// </summary>
        public System.Windows.Forms.Panel p;
        /// <summary>
        /// Public and also reachable through the Info property, which reads and writes this field
        /// directly.
        /// </summary>
        public string info;

        /// <summary>
        /// Stores both arguments exactly as given, with no null or content check. A null panel or
        /// null text is kept and later returned as null by the properties.
        /// </summary>
        public Panels(Panel pn, string st)
        {
            p = pn;
            info = st;
        }

        // Get/Set: Panel
        public Panel Panel
        {
             // Returns the stored reference, not a copy. Panel is a class, so changes made through
             // the result affect the same control object.
             get { return p; }
             // Overwrites p with no check and no notification. Later reads through the property or
             // the public field both see the new value.
             set { p = value; }
        }
        
        // Get/Set: Info
        public string Info
        {
            // Returns whatever was last stored by the constructor, this property or a direct write
            // to the public field.
            get { return info; }
            // Accepts any value, including null or an empty string, without validation.
            set { info = value; }
        }  
    }
}
