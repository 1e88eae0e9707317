using System;

namespace CT7
{
    /// <summary>
    /// One of the 64 measure configurations of the CT7, as a row of the measure configuration
    /// grid: its name and which channels are measured in reflection and in diffusion.
    /// </summary>
    public class MeasureConfiguration
    {
        private bool[] m_Rx = new bool[Console.NumberOfChannels];
        private bool[] m_Sx = new bool[Console.NumberOfChannels];

        public string Name { get; set; }

        /// <summary>
        /// Position of the configuration on the CT7 (0 to 63).
        /// </summary>
        public Byte Index { get; set; }

        /// <summary>
        /// Reflection channels measured, one per channel.
        /// </summary>
        public bool[] Rx
        {
            get { return m_Rx; }
        }

        /// <summary>
        /// Diffusion channels measured, one per channel.
        /// </summary>
        public bool[] Sx
        {
            get { return m_Sx; }
        }
    }
}
