namespace Keysight.LORROVIK.mmWave.Calibration
{
    /// <summary>
    /// Class PortOffset.
    /// </summary>
    public sealed class PortOffset
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortOffset"/> class.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <param name="ampPhaseOffsets">The amp phase offsets.</param>
        /// <exception cref="System.Exception">Unbalanced calibration data of frequency and amplitude-phase offsets.</exception>
        public PortOffset(double[] frequency, double[] ampPhaseOffsets)
        {
            if (frequency.Length * 2 != ampPhaseOffsets.Length)
            {
                throw new System.Exception("Unbalanced calibration data of frequency and amplitude-phase offsets.");
            }
            this.Frequency = frequency;
            this.Offsets = ampPhaseOffsets;
        }

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public double[] Frequency { get; private set; }

        /// <summary>
        /// Gets the offsets.
        /// </summary>
        /// <value>The offsets.</value>
        public double[] Offsets { get; private set; }
    }

}
