using System;
using System.Runtime.InteropServices;

namespace CT7
{
    /// <summary>
    /// Header at offset 0 of a measure file, read and written byte for byte by CT7MeasureFile.
    /// The field order and sizes are the file format: 100 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct St_MeasureFileHeader
    {
        /// <summary>
        /// File type text; CT7MeasureFile.MeasureFileHeaderID in a valid file.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Header;

        /// <summary>
        /// Serial number of the CT7 that took the measures.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 28)]
        public string CT7SerialNumber;

        /// <summary>
        /// Number of measure records that follow the header.
        /// </summary>
        public Int64 MeasureNumber;

        /// <summary>
        /// Record index of the first and the last measure.
        /// </summary>
        public Int64 FirstIndex;
        public Int64 LastIndex;

        /// <summary>
        /// Date and time (DateTime ticks) of the first and the last measure.
        /// </summary>
        public Int64 FirstDateTime;
        public Int64 LastDateTime;
    }
}
