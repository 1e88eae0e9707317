/*
 * Keeps a binary file of fixed-size measure records stored after a header, and remembers the
 * file's path in the current user's registry. The constructor loads the last file name and folder
 * from the registry and, if that file exists, calls Open without a file dialog. Open may prompt
 * the user, then creates or validates the file and saves the path back. The indexer and the Header
 * property use Marshal to turn structures into bytes and back, reading or writing them at computed
 * offsets in the shared stream. The indexer, Header and Length all use m_Stream, so they need a
 * successful Open first.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;

namespace CT7
{
    public class CT7MeasureFile
    {
        /// <summary>
        /// NOT_INITIALISED is set at construction and again by Close, and OK is set only by Open;
        /// this class never assigns ERROR.
        /// </summary>
        public enum CT7MeasureFileStatus { OK, NOT_INITIALISED, ERROR };

        public CT7MeasureFileStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Written into the Header field of every new file and compared on open to reject files
        /// that are not measure files.
        /// </summary>
        public const string MeasureFileHeaderID = "CT7 measure file";

        /// <summary>
        /// Marshalled sizes in bytes: the header occupies the first m_FileHeaderSize bytes, and
        /// record n starts at n * m_MeasureSize + m_FileHeaderSize.
        /// </summary>
        int m_FileHeaderSize;
        int m_MeasureSize;
        string m_MeasureFileName;
        string m_MeasureFileDirectory;
        /// <summary>
        /// In-memory copy of the header; Open fills it with zeroed fields for a new file or with
        /// the bytes read from an existing one.
        /// </summary>
        St_MeasureFileHeader m_MeasFileHeader;
        CT7MeasureFileStatus m_Status;

        public string MeasureFileName
        {
            get { return m_MeasureFileName; }
        }

        public string MeasureDirectory
        {
            get { return m_MeasureFileDirectory; }
        }

        // Stream used to read/write Measure file
        Stream m_Stream = null;

        // Measure file constructor
        public CT7MeasureFile()
        {
            m_Status = CT7MeasureFileStatus.NOT_INITIALISED;

            // Registry.GetValue returns null when the key itself is absent, so the ?? keeps the
            // name non-null for the comparisons with "" below.
            m_MeasureFileName = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultFile", "") ?? "";

            m_MeasureFileDirectory = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultsFolder", "");

            // These are unmanaged layout sizes, and they fix every file offset, so changing either
            // structure shifts where existing data is read.
            m_FileHeaderSize = Marshal.SizeOf(m_MeasFileHeader);

            m_MeasureSize = Marshal.SizeOf(new St_Measure());

            // Without a remembered name or an existing file, the object stays NOT_INITIALISED and
            // no dialog appears at construction.
            if (m_MeasureFileName == "")
                return;

            FileInfo finfo = new FileInfo(m_MeasureFileName);         
            if (!finfo.Exists)
                return;

            // No file dialog is shown here because the file exists, though Open can still show
            // error messages.
            Open(false);   // Try to open        
        }

        // Open file
        public bool Open(bool AskForFileName)
        {
            FileInfo finfo;
            bool bExist = false;

            // It was already open - close it first
            if (m_Status == CT7MeasureFileStatus.OK)
                Close();

            // Get the directory and file name
            if (AskForFileName)
                if (!GetDataFileName())
                    return false;

            // Try to open the file
            if (m_MeasureFileName != "")
            {
                finfo = new FileInfo(m_MeasureFileName);
                bExist = finfo.Exists;
            }
            else
                bExist = false;

            if (bExist)
            {
                // An existing file also needs its remembered folder to exist, because that folder
                // is what gets saved back to the registry.
                DirectoryInfo dinfo = new DirectoryInfo(m_MeasureFileDirectory);
                if (!dinfo.Exists)
                {
                    MessageBox.Show(Console.ResMan().GetString("Directory") + m_MeasureFileDirectory + Console.ResMan().GetString("OfMeasureFile"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // The file is missing or unnamed, so the user confirms creating one and then picks a
            // name in the dialog; the name need not exist, because CheckFileExists is false.
            if (!bExist)
            {
                if (m_MeasureFileName != "")
                {
                    if (MessageBox.Show(Console.ResMan().GetString("MeasureFile") + m_MeasureFileName + Console.ResMan().GetString("CreateMeasureFile"), "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return false;
                }
                else
                {
                    if (MessageBox.Show(Console.ResMan().GetString("MeasureFileDoesNotExist"), "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return false;
                }
                if (!GetDataFileName())
                    return false;
                // Checked again because the chosen name may be an existing file, which is then
                // validated instead of receiving a fresh header.
                bExist = new FileInfo(m_MeasureFileName).Exists;
            }
            try
            {
                // OpenOrCreate creates an empty file when the name is new, and bExist decides
                // whether that empty file gets a header.
                m_Stream = new FileStream(m_MeasureFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);               
            }
            catch (Exception ex)
            {
                MessageBox.Show(Console.ResMan().GetString("UnableToOpen") + m_MeasureFileName + Console.ResMan().GetString("CancelOper"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_Stream = null;
                if (ex.Data != null) m_Stream = null;
                return false;
            }

            // New file: write header
            if (!bExist)
            {
                // A new file starts with zero counts, indexes and times, an empty serial number
                // and the ID string, all written at offset 0 through the Header setter.
                m_MeasFileHeader.CT7SerialNumber = "";
                m_MeasFileHeader.MeasureNumber = 0;
                m_MeasFileHeader.FirstIndex = 0;
                m_MeasFileHeader.LastIndex = 0;
                m_MeasFileHeader.FirstDateTime = 0L;
                m_MeasFileHeader.LastDateTime = 0L;
                m_MeasFileHeader.Header = MeasureFileHeaderID;
                Header = m_MeasFileHeader;
                m_Status = CT7MeasureFileStatus.OK;
            }
            else
            {
                // Check file size
                finfo = new FileInfo(m_MeasureFileName);
                // The header is read only when the file is large enough to hold one; otherwise
                // m_MeasFileHeader keeps its previous contents and the length test below rejects
                // the file.
                if (finfo.Length >= m_FileHeaderSize)
                {
                    // Read the header
                    m_MeasFileHeader = Header;
                }
                // Rejects both a file that is too short and one whose ID string differs, then
                // closes the stream so the object stays NOT_INITIALISED.
                if (((finfo.Length < m_FileHeaderSize) || ((m_MeasFileHeader.Header != MeasureFileHeaderID))))
                {
                    // Problem: not a good data file !!
                    MessageBox.Show(Console.ResMan().GetString("File") + m_MeasureFileName + Console.ResMan().GetString("IsNotCT7Measure"), Console.ResMan().GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_Stream.Close();
                    m_Stream = null;
                    return false;
                }
                m_Status = CT7MeasureFileStatus.OK;
            }

            // Update registry
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultFile", m_MeasureFileName);
            // The path is stored only after a successful open, so the next construction reopens
            // this file.
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\CT7", "CT7ResultsFolder", m_MeasureFileDirectory);

            return true;
        }

        // Close the file
        public void Close()
        {
            // Resetting Status to NOT_INITIALISED means a later Open will not call Close again.
            m_Stream.Close();
            m_Stream = null;
            m_Status = CT7MeasureFileStatus.NOT_INITIALISED;
        }

        // Get data file name
        bool GetDataFileName()
        {
            // Open the dialog to find the measure file
            OpenFileDialog FileDlg = new OpenFileDialog();
            // With CheckFileExists false, the user can type a new name for a file that will be
            // created.
            FileDlg.CheckFileExists = false;
            FileDlg.DefaultExt = "Meas";
            FileDlg.FileName = "Measure";
            FileDlg.Title = Console.ResMan().GetString("SelectMeasureFile");

            // Open it in the measure file directory
            FileDlg.InitialDirectory = m_MeasureFileDirectory;

            // File name that is usually suggested
            FileDlg.FileName = m_MeasureFileName;

            // Cancelling leaves the stored name and folder unchanged and makes Open return false.
            if (FileDlg.ShowDialog() == DialogResult.OK)
            {
                m_MeasureFileName = FileDlg.FileName;
                // The folder is everything before the last backslash or slash, so
                // "C:\Data\Measure.Meas" gives "C:\Data".
                m_MeasureFileDirectory = m_MeasureFileName.Substring(0, m_MeasureFileName.LastIndexOfAny(new char[] { '\\', '/' }));
                return true;
            }
            else
                return false;
        }

        // Get a measure
        public St_Measure this[Int64 index]
        {
            get
            {          
                // Reads one record at offset index * m_MeasureSize + m_FileHeaderSize; for
                // example, with a 64-byte header and 32-byte records, index 2 starts at byte 128.
                byte[] aT = new byte[m_MeasureSize];

                // Seek to this position in the measure file
                m_Stream.Seek(index * m_MeasureSize + m_FileHeaderSize, SeekOrigin.Begin);

                // Read it
                m_Stream.Read(aT, 0, m_MeasureSize);

                // Copy the array into the measure structure
                GCHandle pinnedPacket = GCHandle.Alloc(aT, GCHandleType.Pinned);
                // The buffer is pinned so its address stays fixed while Marshal copies it into a
                // new St_Measure, and the handle is freed right after.
                object T = Marshal.PtrToStructure(
                pinnedPacket.AddrOfPinnedObject(), typeof(St_Measure));
                pinnedPacket.Free();

                // Return it
                return (St_Measure)T;

            }

            set
            {
                // Initialise new byte array
                byte[] aT = new byte[m_MeasureSize];

                // Copy data in this byte array
                GCHandle pinnedStruct = GCHandle.Alloc(aT, GCHandleType.Pinned);
                // Marshal writes the structure's unmanaged layout into the pinned buffer; writing
                // at the next index past the current end extends the file, so records can be
                // appended this way.
                Marshal.StructureToPtr(value, pinnedStruct.AddrOfPinnedObject(), false);

                // Seek to this position in the measure file
                m_Stream.Seek(index * m_MeasureSize + m_FileHeaderSize, SeekOrigin.Begin);

                // Write it
                m_Stream.Write(aT, 0, m_MeasureSize);

                // Free memory
                pinnedStruct.Free();
            }
        }

        // Get / Set Header
        public St_MeasureFileHeader Header
        {
            get
            {
                // Reads the first m_FileHeaderSize bytes and converts them the same way as the
                // indexer, leaving the stream positioned after the bytes read.
                byte[] aH = new byte[m_FileHeaderSize];

                // Seek to the beginning of the meas file
                m_Stream.Seek(0L, SeekOrigin.Begin);

                // Read the header
                m_Stream.Read(aH, 0, m_FileHeaderSize);

                // Copy the array into the header structure
                GCHandle pinnedPacket = GCHandle.Alloc(aH, GCHandleType.Pinned);
                object H = Marshal.PtrToStructure(
                pinnedPacket.AddrOfPinnedObject(), typeof(St_MeasureFileHeader));
                pinnedPacket.Free();

                // Return it
                return (St_MeasureFileHeader)H;

            }

            set
            {
                // Initialise new byte array 
                byte[] aH = new byte[m_FileHeaderSize];
                
                // Copy data in this byte array
                GCHandle pinnedStruct = GCHandle.Alloc(aH, GCHandleType.Pinned);
                // Writes at offset 0, overwriting the header in place without touching the
                // records.
                Marshal.StructureToPtr(value, pinnedStruct.AddrOfPinnedObject(), false);
      
                // Seek to the beginning of the meas file
                m_Stream.Seek(0L, SeekOrigin.Begin);
                
                // Write it
                m_Stream.Write(aH, 0, m_FileHeaderSize);

                // Free memory
                pinnedStruct.Free();
            }
        }

        // Get meas file length
        public Int64 Length
        {
            get
            {
                // Seeking to the end returns the total size in bytes, header included, and leaves
                // the stream positioned there; the record count is (Length - m_FileHeaderSize) /
                // m_MeasureSize.
                return m_Stream.Seek(0L, SeekOrigin.End);
            }
        }
    }
}
