namespace Keysight.LORROVIK.mmWave.Calibration
{
    /// <summary>
    /// Class IFCableOffset.
    /// </summary>
    public sealed class IFCableOffset
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IFCableOffset"/> class.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <param name="ampOffsets">The amp offsets.</param>
        /// <param name="phaseOffsets">The phase offsets.</param>
        /// <exception cref="System.Exception">Unbalanced calibration data of frequency and offsets.</exception>
        public IFCableOffset(double[] frequency, float[] ampOffsets, float[] phaseOffsets)
        {
            if (frequency.Length != ampOffsets.Length || frequency.Length != phaseOffsets.Length)
            {
                throw new System.Exception("Unbalanced calibration data of frequency and offsets.");
            }
            this.Frequency = frequency;
            this.AmplitudeOffset = ampOffsets;
            this.PhaseOffset = phaseOffsets;
        }

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public double[] Frequency { get; }

        /// <summary>
        /// Gets the amplitude offset.
        /// </summary>
        /// <value>The amplitude offset.</value>
        public float[] AmplitudeOffset { get; }

        /// <summary>
        /// Gets the phase offset.
        /// </summary>
        /// <value>The phase offset.</value>
        public float[] PhaseOffset { get; }

        /// <summary>
        /// Lookups the offset.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <param name="amplitudeOffset">The amplitude offset.</param>
        /// <param name="phaseOffset">The phase offset.</param>
        /// <param name="clipEndpoints">if set to <c>true</c> [clip endpoints].</param>
        /// <exception cref="System.Exception"></exception>
        public void LookupOffset(double frequency, out double amplitudeOffset, out double phaseOffset, bool clipEndpoints = false)
        {
            int index1, index2;
            Helpers.BinarySearch(this.Frequency, frequency, out index1, out index2, clipEndpoints);
            // handle error
            if (index1 < 0 && index2 < 0)
            {
                throw new System.Exception(string.Format("The frequency {0} is not in the table",
                    frequency));
            }
            if (index1 == index2)
            {
                amplitudeOffset = this.AmplitudeOffset[index1];
                phaseOffset = this.PhaseOffset[index1];
                return;
            }
            amplitudeOffset = Helpers.LinearInterpolation(this.Frequency[index1], this.Frequency[index2], this.AmplitudeOffset[index1],
                                               this.AmplitudeOffset[index2], frequency);
            phaseOffset = Helpers.LinearInterpolation(this.Frequency[index1], this.Frequency[index2], this.PhaseOffset[index1],
                                                this.PhaseOffset[index2], frequency);
        }
    }

}
