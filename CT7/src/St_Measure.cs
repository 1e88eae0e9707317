using System;
using System.Runtime.InteropServices;

namespace CT7
{
    /// <summary>
    /// One measure record of a measure file, read and written byte for byte by CT7MeasureFile.
    /// Holds the same values as a line of the measure log: date and time, configuration
    /// ("Cart"), temperature and the reflection and diffusion value of each of the seven
    /// channels. 72 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct St_Measure
    {
        /// <summary>
        /// Date and time of the measure, in DateTime ticks.
        /// </summary>
        public Int64 DateTime;

        /// <summary>
        /// Index of the measure configuration used (0 to 63).
        /// </summary>
        public Int32 Config;

        public float Temperature;

        /// <summary>
        /// Reflection value of each channel.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Console.NumberOfChannels)]
        public float[] R;

        /// <summary>
        /// Diffusion value of each channel.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Console.NumberOfChannels)]
        public float[] D;
    }
}
