namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// The IFrequencyConversionInfo interface is used to manage
    ///    frequency data when communicating measurement requests 
    ///    to the E7770 CIU or to the E6706B controller.  The interface is utilized when
    ///    configuring the test set for a given test.  The DownConvert method will
    ///    return a class that implements the IDownConverterInfo
    ///    interface that can be further utilized when setting up
    ///    the measurements or when configuring other converter
    ///    devices in the CIU architecture.
    /// </summary>
    public interface IFrequencyConversionInfo
    {
        /// <summary>
        /// Normally this value is set to Fif = FCarrier - FLo
        /// </summary>
        double IfFrequency { get; set; }

        /// <summary>
        /// Normally this value is set to Flo = FCarrier - FIf
        /// </summary>
        double LoFrequency { get; set; }

        /// <summary>
        /// Normally this value is set to FCarrier - FLo or FCarrier - Fif
        /// Where fCarrier is FTone + FNotchedTone + FHwCtrl.  Level is used to set the LvlGuess in the CIU.
        /// </summary>
        double Level { get; set; }

        /// <summary>
        /// Set this value to True to account for Inversion
        /// </summary>
        bool SpectrumInverted { get; set; }
    }
}
