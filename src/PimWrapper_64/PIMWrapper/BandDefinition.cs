namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// definition of RF or IF frequency bands and optionally a filter that might be in operation within the hardware
    /// </summary>
    public interface IBandDefinition
    {
        /// <summary>
        /// The low frequency limit of this band.
        /// </summary>
        double Fmin { get; }

        /// <summary>
        /// The high frequency limit of this band.
        /// </summary>
        double Fmax { get; }

        /// <summary>
        /// Indicates which filter number (if any) is in circuit for this band.
        /// <para>0 by default - indicating that there is no filter in circuit for this band, or that the band is being driven directly from the test set.</para>
        /// </summary>
        int Filter { get; }
        
        /// <summary>
        /// Test for a frequency being contained in this band.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>True if the value (frequency) falls in this band.</returns>
        bool IsInBand(double value);
    }
}
