/*
 * Finds USB bridge chips on two driver routes, builds an FTDevice object for each recognised chip,
 * reads its stored configuration words and has that object decode them. It also programs,
 * power-cycles and erases a chosen device. A non-empty LocationPath selects the FT260 HID route,
 * keyed by device path. Otherwise the D2XX route is used, keyed by location ID. Every operation
 * opens the device on one of two shared driver handles, works through it, then closes it. During a
 * scan, entries for secondary channels are dropped first. Chips are then dispatched by type, and
 * warnings about missing programming boards or unknown chips appear only when a progress delegate
 * is supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FTD2XX_NET;

namespace FenvaNix
{
    /// <summary>
    /// Message boxes go through the inherited Show, so every warning in this class uses the base
    /// class's display path.
    /// </summary>
    public class ScanDevice : SafeMessageBox
    {
        /// <summary>
        /// A single D2XX handle is shared by every method, so only one D2XX device can be open at a
        /// time and calls on one instance must not overlap.
        /// </summary>
        FTDI d2xx = new FTDI();
        /// <summary>
        /// A single FT260 HID handle is shared in the same way as d2xx; the FT260 device objects
        /// and the read helpers all work through it.
        /// </summary>
        FT260_NET.FTDI ft260 = new FT260_NET.FTDI();

        /// <summary>
        /// Appends found devices to deviceList without clearing it and returns how many were read
        /// and parsed. A null status suppresses both progress callbacks and every message box,
        /// which allows a silent rescan.
        /// </summary>
        public uint ScanForDevices(ref List<FTDevice> deviceList, FTDIreprogrammer.UpdateReadProgressDelegate status)
        {
            FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = null;
            uint deviceCount = 0;
            uint readDeviceCount = 0;
            // These flags limit the unknown-type and FT4222H board warnings to one message box per
            // scan, however many such devices are attached.
            uint ErrorShown = 0;
            uint BoardErrorShown = 0;

            // The device count sizes the info array, and GetDeviceList then fills it; entries can
            // later be set to null.
            d2xx.GetNumberOfDevices(ref deviceCount);
            ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[deviceCount];
            d2xx.GetDeviceList(ftdiDeviceList);
            
            // Removes entries for channels B, C and D of multi-channel chips, so a dual or quad
            // chip yields one FTDevice; the loop below skips the nulled slots.
            FT_RemoveDuplicate(deviceCount, ref ftdiDeviceList);

            for (int i = 0; i < deviceCount; i++)
            {
                if (ftdiDeviceList[i] != null)
                {
                    int listCount = deviceList.Count;
                    switch (ftdiDeviceList[i].Type)
                    {
                        case FTDI.FT_DEVICE.FT_DEVICE_BM:
                            deviceList.Add(new FT232B(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_AM:
                            deviceList.Add(new FT232A(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_232R:
                            // FT232R and FT245R share this type code. An FT232R is constructed
                            // first, and if the shared handle is not open afterwards an FT245R is
                            // tried; if neither leaves it open, nothing is added for this entry.
                            FTDevice FT232R = new FT232R(d2xx, ftdiDeviceList[i].LocId);

                            if (d2xx.IsOpen)
                            {
                                deviceList.Add(FT232R);
                            }
                            else
                            {
                                FTDevice FT245R = new FT245R(d2xx, ftdiDeviceList[i].LocId);
                                if (d2xx.IsOpen)
                                {
                                    deviceList.Add(FT245R);
                                }
                            }
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_232H:
                            deviceList.Add(new FT232H(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_2232:
                            deviceList.Add(new FT2232D(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_233HP:
                            deviceList.Add(new FT233HP(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_232HP:
                            deviceList.Add(new FT232HP(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_2232H:
                            deviceList.Add(new FT2232H(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_2232HP:
                            deviceList.Add(new FT2232HP(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_2232HA:
                            deviceList.Add(new FT2232HA(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_2233HP:
                            deviceList.Add(new FT2233HP(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_4232H:
                            deviceList.Add(new FT4232H(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_4233HP:
                            deviceList.Add(new FT4233HP(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_4232HP:
                            deviceList.Add(new FT4232HP(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_4232HA:
                            deviceList.Add(new FT4232HA(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        case FTDI.FT_DEVICE.FT_DEVICE_X_SERIES:
                            deviceList.Add(new FT232X(d2xx, ftdiDeviceList[i].LocId));
                            break;
                        // A UMFTPD3A board is not listed as a device; continue also bypasses the
                        // EEPROM read after the switch.
                        case FTDI.FT_DEVICE.FT_DEVICE_UMFTPD3A:
                            continue;
                        case FTDI.FT_DEVICE.FT_DEVICE_4222H_0:
                        case FTDI.FT_DEVICE.FT_DEVICE_4222H_1_2:
                        case FTDI.FT_DEVICE.FT_DEVICE_4222H_3:
                            // The board lookup scans the whole list, so the programmer can be
                            // enumerated before or after the FT4222H. The FT4222H is added even
                            // without a board, with a null board node.
                            FTDI.FT_DEVICE_INFO_NODE BoardProgFT4222 = FT_FindFT4222ProgBoard(ftdiDeviceList);
                            if (BoardProgFT4222 == null && status != null && BoardErrorShown == 0)
                            {
                                Show("The FT4222H requires a UMFT4222PROG or UMFTPD3A board to program the OTP of this device.\r\n" +
                                     "Please connect the programming board, scan and parse, and try again.", "Failed to open programmer board!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                BoardErrorShown = 1;
                            }
                            deviceList.Add(new FT4222H(d2xx, ftdiDeviceList[i].LocId, BoardProgFT4222));
                            break;
                        // The FT4222 programmer board is not listed either. It is opened, sent
                        // vendor request 0x02 with the single data byte 0x01, and closed again.
                        case FTDI.FT_DEVICE.FT_DEVICE_4222_PROG:
                            d2xx.OpenByLocation(ftdiDeviceList[i].LocId);
                            if (d2xx.IsOpen)
                            {
                                /* Set mode to 1 */
                                byte[] mode = new byte[1] { 0x01 };
                                d2xx.VendorCmdSet(0x02, mode, (ushort)mode.Length);
                                d2xx.Close();
                            }
                            continue;
                        default:
                            // Unrecognised types show the explanation once per scan, and only when
                            // a status delegate was given; they are then skipped without adding
                            // anything.
                            if (status != null && ErrorShown == 0)
                            {
                                Show("FenvaNix has detected an FTDI device but cannot determine its type.\r\n" +
                                     "\r\n" +
                                     "If Windows is still enumerating a device, please wait a few moments and try again.\r\n" +
                                     "\r\n" +
                                     "If the device is opened by another program close the application and try again.\r\n" +
                                     "\r\n" +
                                     "If you have enabled Selective Suspend for a COM port, please disable it and try again."
                                    , "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ErrorShown = 1;
                            }
                            continue;
                    }

                    if (!d2xx.IsOpen)
                    {
                        deviceList.RemoveRange(listCount, deviceList.Count - listCount);
                    }
                    else
                    {
                        // The entry just added is read through the still-open d2xx handle, using
                        // that chip's own EEPROMSize. The result is parsed, the device is closed,
                        // and the raw words are kept in DeviceData.
                        ushort[] EEPROMDataBuffer = ReadFTDeviceData(deviceList.Last().EEPROMSize, status);
                        deviceList.Last().ParseEEPROM(EEPROMDataBuffer);
                        deviceList.Last().CloseDevice(d2xx);
                        // Serial auto-generation is switched on and isTemplate is cleared for
                        // every scanned device, marking the object as read from hardware.
                        deviceList.Last().USB_String_Descriptors.SerialNumber_AutoGenerate = true;
                        deviceList.Last().DeviceData = EEPROMDataBuffer;
                        deviceList.Last().isTemplate = false;
                        readDeviceCount++;
                    }
                }
            }

            // deviceCount is reused for the HID count. ftdiDeviceList is kept because FT260 eFUSE
            // devices look up their programming board in it.
            deviceCount = 0;
            ft260.GetNumberOfHIDDevices(ref deviceCount);
            for (uint i = 0; i < deviceCount; i++)
            {
                string devicePath = "";
                // These starting values describe the device only if the probe loop below ends on a
                // match; otherwise they are overwritten or left as set at the last attempt.
                byte slave_addr = 0x50;
                FT260_NET.FTDI.FT260PROG_EEPROM_TYPE ee_type = FT260_NET.FTDI.FT260PROG_EEPROM_TYPE.ONE_BYTE_ADDR_EEPROM;
                FT260_NET.FTDI.FT260PROG_STATUS ftStatus = ft260.GetDevicePath(ref devicePath, i);
                if (ftStatus == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
                {
                    ftStatus = ft260.OpenByDevicePath(devicePath);
                    if (ftStatus == 0)
                    {
                        // Probes I2C addresses 0x50 to 0x57. At each address it tries two-byte
                        // addressing first and expects word 0 to be 0x3245, then one-byte
                        // addressing expecting 0x3145. Example: if only a two-byte part at 0x51
                        // answers, 0x50 fails both inits, and 0x51 matches with slave_addr 0x51
                        // and TWO_BYTE_ADDR_EEPROM.
                        for (slave_addr = 0x50; slave_addr < 0x58; slave_addr++)
                        {
                            ushort old_ee_data = 0;

                            ftStatus = ft260.EEPROM_Init(slave_addr, FT260_NET.FTDI.FT260PROG_EEPROM_TYPE.TWO_BYTE_ADDR_EEPROM);
                            // An I/O error on the two-byte init stops probing altogether, and that
                            // error status is what the checks after Close see.
                            if (ftStatus == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_EEPROM_IO_ERROR)
                                break;
                            if (ftStatus == 0)
                            {
                                ftStatus = ft260.ReadEEPROMLocation(0, ref old_ee_data);
                                if (ftStatus == 0 && old_ee_data == 0x3245)
                                {
                                    ee_type = FT260_NET.FTDI.FT260PROG_EEPROM_TYPE.TWO_BYTE_ADDR_EEPROM;
                                    break;
                                }
                            }

                            // This branch is reached when two-byte init fails, or when it succeeds
                            // but word 0 does not match 0x3245.
                            ftStatus = ft260.EEPROM_Init(slave_addr, FT260_NET.FTDI.FT260PROG_EEPROM_TYPE.ONE_BYTE_ADDR_EEPROM);
                            if (ftStatus == 0)
                            {
                                ftStatus = ft260.ReadEEPROMLocation(0, ref old_ee_data);
                                if (ftStatus == 0 && old_ee_data == 0x3145)
                                {
                                    ee_type = FT260_NET.FTDI.FT260PROG_EEPROM_TYPE.ONE_BYTE_ADDR_EEPROM;
                                    break;
                                }
                                // Any successful one-byte init ends the probe as a one-byte
                                // EEPROM, even when word 0 does not match. A blank one-byte part
                                // is therefore still treated as present. If no address ever
                                // initialises, slave_addr finishes at 0x58.
                                ee_type = FT260_NET.FTDI.FT260PROG_EEPROM_TYPE.ONE_BYTE_ADDR_EEPROM;
                                break;
                            }
                        }
                    }

                    // The handle is closed after probing; only the status of the last probe step
                    // decides between an EEPROM-backed FT260, an eFUSE-only FT260, or skipping the
                    // device.
                    ft260.Close();

                    if (ftStatus == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
                    {
                        /* FT260 EEPROM exists, add standard device */
                        deviceList.Add(new FT260(ft260, devicePath, i, slave_addr, ee_type));

                        // The stored EEPROM is read through the ft260 handle, using the size the
                        // new FT260 object reports.
                        ushort[] EEPROMDataBuffer = ReadHIDDeviceData(deviceList.Last().EEPROMSize, status);

                        // If the stored words do not parse, the factory defaults are read through
                        // ReadConfigLocation and parsed instead. DeviceData then holds the
                        // defaults.
                        if (deviceList.Last().ParseEEPROM(EEPROMDataBuffer) == false)
                        {
                            /* Factory default contents */
                            EEPROMDataBuffer = ReadHIDDeviceDefaults(deviceList.Last().EEPROMSize, status);
                            deviceList.Last().ParseEEPROM(EEPROMDataBuffer);
                        }

                        deviceList.Last().USB_String_Descriptors.SerialNumber_AutoGenerate = true;
                        deviceList.Last().DeviceData = EEPROMDataBuffer;
                        deviceList.Last().isTemplate = false;
                        readDeviceCount++;

                        // CloseDevice comes last because both the EEPROM read and the defaults
                        // fallback go through the ft260 handle.
                        deviceList.Last().CloseDevice(ft260);
                    }
                    else if (ftStatus == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_EEPROM_NOT_EXIST)
                    {
                        // An FT260 with no external EEPROM is treated as eFUSE-programmable.
                        // Unlike the FT4222H case, this warning has no once-per-scan flag, so it
                        // appears for each such device when status is set.
                        FTDI.FT_DEVICE_INFO_NODE BoardProgFT260 = FT_FindUMFTPD3AProgBoard(ftdiDeviceList);
                        if (BoardProgFT260 == null && status != null)
                        {
                            Show("The FT260 requires a UMFTPD3A board to program the eFUSES of this device.\r\n" +
                                 "Please connect the programming board, scan and parse, and try again."
                                , "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        deviceList.Add(new FT260eFUSE(ft260, devicePath, i, BoardProgFT260));

                        // The eFUSE contents are parsed without a defaults fallback, whatever
                        // ParseEEPROM returns.
                        ushort[] EEPROMDataBuffer = ReadHIDEFUSEData(deviceList.Last().EEPROMSize, status);
                        deviceList.Last().ParseEEPROM(EEPROMDataBuffer);

                        deviceList.Last().USB_String_Descriptors.SerialNumber_AutoGenerate = true;
                        deviceList.Last().DeviceData = EEPROMDataBuffer;
                        deviceList.Last().isTemplate = false;
                        readDeviceCount++;

                        deviceList.Last().CloseDevice(ft260);
                    }
                }
            }

            return readDeviceCount;
        }

        /// <summary>
        /// Rereads one already-known device by path or by location ID and parses its data. The HID
        /// path applies the same factory-defaults fallback as the scan. It returns false when the
        /// device cannot be opened.
        /// </summary>
        public bool ReadandParseDevice(FTDevice ft, FTDIreprogrammer.UpdateReadProgressDelegate status)
        {
            if (ft.LocationPath != "")
            {
                ft260.OpenByDevicePath(ft.LocationPath);
                if (ft260.IsOpen)
                {
                    ushort[] EEPROMDataBuffer = ReadHIDDeviceData(ft.EEPROMSize, status);
                    if (ft.ParseEEPROM(EEPROMDataBuffer) == false)
                    {
                        /* Factory default contents */
                        EEPROMDataBuffer = ReadHIDDeviceDefaults(ft.EEPROMSize, status);
                        ft.ParseEEPROM(EEPROMDataBuffer);
                    }

                    ft.DeviceData = EEPROMDataBuffer;
                    ft260.Close();

                    // The buffer is allocated with exactly EEPROMSize words, so this comparison
                    // succeeds whenever the read helper returned.
                    if (EEPROMDataBuffer.Length == ft.EEPROMSize)
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                d2xx.OpenByLocation(ft.LocationID);
                if (d2xx.IsOpen)
                {
                    ushort[] EEPROMDataBuffer = ReadFTDeviceData(ft.EEPROMSize, status);
                    ft.DeviceData = EEPROMDataBuffer;
                    ft.ParseEEPROM(EEPROMDataBuffer);
                    d2xx.Close();

                    if (EEPROMDataBuffer.Length == ft.EEPROMSize)
                    {
                        return true;
                    }
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns 1 for a null device or a failed open. It returns 2 when a string length check
        /// fails, after a message box. It returns 0xFF when the EEPROM type is INVALID and nothing
        /// is written. Otherwise it returns the device object's own programming status, where 0
        /// marks success.
        /// </summary>
        public byte ProgramDevice(FTDevice ft)
        {
            byte programStatus = (byte)0xFF;

            if (ft == null)
            {
                return 1;
            }

            // The general descriptor length check runs before the serial-number check, so one call
            // reports at most one length problem.
            if (ft.CheckStringLengths() == false)
            {
                Show(String.Format("The maximum number of characters for the Manufacturer, \nProduct Description and Serial Number is {0}.", ft.stringDescriptorLength),
                     "Exceeded Maximum Descriptor Length", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return 2;
            }
            else if (ft.CheckSerialNumberLength() == false)
            {
                Show(String.Format("The maximum number of characters for the Serial Number is \n15 for single channel devices and 14 for multi channel devices.", ft.stringDescriptorLength),
                     "Exceeded Maximum Descriptor Length", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return 2;
            }

            if (ft.LocationPath != "")
            {
                ft260.OpenByDevicePath(ft.LocationPath);
                if (ft260.IsOpen)
                {
                    /* Check for serial number generation */
                    if (ft.USB_String_Descriptors.SerialNumber == "")
                    {
                        // The generated serial is stored back into the descriptor, so after
                        // programming the object holds the serial that was written.
                        ft.USB_String_Descriptors.SerialNumber = ft.generateSerialNumber();
                    }

                    /* Program the device */
                    if (ft.EEPROMType != FTDevice.EEPROM.INVALID)
                    {
                        // The HID branch hands the open ft260 handle to the device object, which
                        // performs the model-specific write; the handle is closed afterwards
                        // whatever the result.
                        programStatus = ft.ProgramDevice(ft260);

                        /* Once programmed, EEPROM is not blank */
                        if (programStatus == 0)
                        {
                            ft.EEPROMBlank = false;
                        }
                    }
                }
                else
                {
                    return 1;
                }
                ft260.Close();
            }
            else
            {
                d2xx.OpenByLocation(ft.LocationID);
                if (d2xx.IsOpen)
                {
                    /* Check for serial number generation */
                    if (ft.USB_String_Descriptors.SerialNumber == "")
                    {
                        ft.USB_String_Descriptors.SerialNumber = ft.generateSerialNumber();
                    }

                    /* Program the device */
                    if (ft.EEPROMType != FTDevice.EEPROM.INVALID)
                    {
                        // The D2XX branch mirrors the HID branch, with the device object writing
                        // through the open d2xx handle.
                        programStatus = ft.ProgramDevice(d2xx);

                        /* Once programmed, EEPROM is not blank */
                        if (programStatus == 0)
                        {
                            ft.EEPROMBlank = false;
                        }
                    }
                }
                else
                {
                    return 1;
                }
                d2xx.Close();
            }

            return programStatus;
        }

        /// <summary>
        /// Reopens the device on the matching handle and lets the device object perform its cycle.
        /// It returns false for a null device or a failed open, and otherwise the object's result.
        /// </summary>
        public bool CycleDevice(FTDevice ft)
        {
            bool cycleStatus = false;

            if (ft == null)
            {
                return false;
            }

            if (ft.LocationPath != "")
            {
                ft260.OpenByDevicePath(ft.LocationPath);
                if (ft260.IsOpen)
                {
                    cycleStatus = ft.CycleDevice(ft260);
                }
                else
                {
                    return false;
                }
                ft260.Close();
            }
            else
            {
                d2xx.OpenByLocation(ft.LocationID);
                if (d2xx.IsOpen)
                {
                    cycleStatus = ft.CycleDevice(d2xx);
                }
                else
                {
                    return false;
                }
                d2xx.Close();
            }

            return cycleStatus;
        }

        /* Internal functions */
        private ushort[] ReadFTDeviceData(uint EEPROMSize, FTDIreprogrammer.UpdateReadProgressDelegate status)
        {
            // Reads EEPROMSize words one location at a time through d2xx; per-word read status is
            // not checked. Progress goes to status at 0, at every eighth index and at the end. For
            // 128 words that is 0 (twice), 8, 16 up to 120, and finally 128, giving 18 calls. A
            // size of 0 gives an empty array and two calls of (0, 0).
            ushort[] EEPROMDataBuffer = new ushort[EEPROMSize];
            if (status != null)
                status(0, EEPROMSize);
            for (uint i = 0; i < EEPROMSize; i++)
            {
                (d2xx).ReadEEPROMLocation(i, ref EEPROMDataBuffer[i]);
                if (i % 8 == 0)
                {
                    if (status != null)
                        status(i, EEPROMSize);
                }
            }
            if (status != null)
                status(EEPROMSize, EEPROMSize);

            return EEPROMDataBuffer;
        }

        /// <summary>
        /// Follows the same loop and progress pattern, but reads through ReadConfigLocation;
        /// callers use it as the factory-default source when the stored EEPROM does not parse.
        /// </summary>
        private ushort[] ReadHIDDeviceDefaults(uint EEPROMSize, FTDIreprogrammer.UpdateReadProgressDelegate status)
        {
            ushort[] EEPROMDataBuffer = new ushort[EEPROMSize];
            if (status != null)
                status(0, EEPROMSize);
            for (uint i = 0; i < EEPROMSize; i++)
            {
                ft260.ReadConfigLocation(i, ref EEPROMDataBuffer[i]);
                if (i % 8 == 0)
                {
                    if (status != null)
                        status(i, EEPROMSize);
                }
            }
            if (status != null)
                status(EEPROMSize, EEPROMSize);

            return EEPROMDataBuffer;
        }

        /// <summary>
        /// Follows the same pattern, reading the FT260's external EEPROM through ft260, which must
        /// already be open and initialised for the probed address.
        /// </summary>
        private ushort[] ReadHIDDeviceData(uint EEPROMSize, FTDIreprogrammer.UpdateReadProgressDelegate status)
        {
            ushort[] EEPROMDataBuffer = new ushort[EEPROMSize];
            if (status != null)
                status(0, EEPROMSize);
            for (uint i = 0; i < EEPROMSize; i++)
            {
                ft260.ReadEEPROMLocation(i, ref EEPROMDataBuffer[i]);
                if (i % 8 == 0)
                {
                    if (status != null)
                        status(i, EEPROMSize);
                }
            }
            if (status != null)
                status(EEPROMSize, EEPROMSize);

            return EEPROMDataBuffer;
        }

        /// <summary>
        /// Follows the same pattern, reading the FT260's eFUSE area location by location through
        /// ft260.
        /// </summary>
        private ushort[] ReadHIDEFUSEData(uint EEPROMSize, FTDIreprogrammer.UpdateReadProgressDelegate status)
        {
            ushort[] EEPROMDataBuffer = new ushort[EEPROMSize];
            if (status != null)
                status(0, EEPROMSize);
            for (uint i = 0; i < EEPROMSize; i++)
            {
                ft260.ReadEFUSELocation(i, ref EEPROMDataBuffer[i]);
                if (i % 8 == 0)
                {
                    if (status != null)
                        status(i, EEPROMSize);
                }
            }
            if (status != null)
                status(EEPROMSize, EEPROMSize);

            return EEPROMDataBuffer;
        }

        /// <summary>
        /// Refuses devices the object reports as not erasable. It then erases through the route
        /// chosen by LocationPath and returns true only on an OK status. The HID erase is given the
        /// device's EEPROMSize, while the D2XX erase takes no size.
        /// </summary>
        public bool EraseDevice(FTDevice ft)
        {
            if (ft.isErasable() == false)
            {
                return false;
            }

            if (ft.LocationPath != "")
            {
                // Starting from OTHER_ERROR means a failed open falls through to return false
                // without any erase attempt.
                FT260_NET.FTDI.FT260PROG_STATUS ftStatus = FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OTHER_ERROR;
                ft260.OpenByDevicePath(ft.LocationPath);
                if (ft260.IsOpen)
                {
                    ftStatus = ft260.EraseEEPROM(ft.EEPROMSize);
                    // The object is marked blank once an erase was attempted on an open device,
                    // before the status is examined.
                    ft.EEPROMBlank = true;
                    ft260.Close();
                }
                if (ftStatus == FT260_NET.FTDI.FT260PROG_STATUS.FT260PROG_OK)
                {
                    return true;
                }
                return false;
            }
            else
            {
                FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OTHER_ERROR;
                d2xx.OpenByLocation(ft.LocationID);
                if (d2xx.IsOpen)
                {
                    ftStatus = d2xx.EraseEEPROM();
                    ft.EEPROMBlank = true;
                    d2xx.Close();
                }
                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Nulls the info node of every non-first channel of multi-channel chip types, identified
        /// by a description ending in " B", " C" or " D". Channel A, or a node with no such suffix,
        /// is kept. Nodes that are already null are skipped.
        /// </summary>
        void FT_RemoveDuplicate(uint numDevices, ref FTDI.FT_DEVICE_INFO_NODE[] devlist)
        {
            for (int i = 0; i < numDevices; i++)
            {
                if (devlist[i] == null)
                    continue;

                FTDI.FT_DEVICE ft_type = (devlist[i]).Type;
                if (ft_type == FTDI.FT_DEVICE.FT_DEVICE_2232H || ft_type == FTDI.FT_DEVICE.FT_DEVICE_4232H ||
                    ft_type == FTDI.FT_DEVICE.FT_DEVICE_2233HP || ft_type == FTDI.FT_DEVICE.FT_DEVICE_4233HP ||
                    ft_type == FTDI.FT_DEVICE.FT_DEVICE_2232HP || ft_type == FTDI.FT_DEVICE.FT_DEVICE_4232HP ||
                    ft_type == FTDI.FT_DEVICE.FT_DEVICE_2232HA || ft_type == FTDI.FT_DEVICE.FT_DEVICE_4232HA ||
                    ft_type == FTDI.FT_DEVICE.FT_DEVICE_4222H_0 || ft_type == FTDI.FT_DEVICE.FT_DEVICE_4222H_1_2 ||
                    ft_type == FTDI.FT_DEVICE.FT_DEVICE_2232)
                {
                    // Only the description suffix is checked, so a secondary-channel node whose
                    // description lacks one of these endings stays in the list.
                    if ((devlist[i].Description.EndsWith(" B")) ||
                        (devlist[i].Description.EndsWith(" C")) ||
                        (devlist[i].Description.EndsWith(" D")))
                    {
                        devlist[i] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first non-null node that is either an FT4222 programmer or a UMFTPD3A board,
        /// in list order, or null if there is neither.
        /// </summary>
        FTDI.FT_DEVICE_INFO_NODE FT_FindFT4222ProgBoard(FTDI.FT_DEVICE_INFO_NODE[] devlist)
        {
            foreach (FTDI.FT_DEVICE_INFO_NODE device in devlist)
            {

                if (device != null)
                {
                    if (device.Type == FTDI.FT_DEVICE.FT_DEVICE_4222_PROG)
                    {
                        return device;
                    }
                    else if (device.Type == FTDI.FT_DEVICE.FT_DEVICE_UMFTPD3A)
                    {
                        return device;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Has the same body as FT_FindFT4222ProgBoard, so either board type is accepted here too;
        /// the FT260 eFUSE path uses it to find its programmer.
        /// </summary>
        FTDI.FT_DEVICE_INFO_NODE FT_FindUMFTPD3AProgBoard(FTDI.FT_DEVICE_INFO_NODE[] devlist)
        {
            foreach (FTDI.FT_DEVICE_INFO_NODE device in devlist)
            {

                if (device != null)
                {
                    if (device.Type == FTDI.FT_DEVICE.FT_DEVICE_4222_PROG)
                    {
                        return device;
                    }
                    else if (device.Type == FTDI.FT_DEVICE.FT_DEVICE_UMFTPD3A)
                    {
                        return device;
                    }
                }
            }

            return null;
        }
    }
}
