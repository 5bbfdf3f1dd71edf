namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// This interface provides the required functionality to configure 
    /// a test set for using the E7243A Up Convertor.  For example, the LORROVIK client applications 
    /// utilize this interface to ensure that the test set's IF Out to Up Converter and Up Converter 
    /// to IF In path is properly setup to measure the frequency and resulting power of the incoming 
    /// test signal.
    /// </summary>
    /// <seealso cref="Keysight.LORROVIK.mmWave.IFrequencyConversionInfo" />
    public interface IUpConverter
    {
        /// <summary>
        /// Attempts to configure an E7172A Up Converter device in an E7770 CIU for the given client path, frequency and amplitude settings.
        /// </summary>
        /// <param name="id">A Keysight application-defined string that is used to link client request to a specific E7243A path used to manage E7243A Up Conversion resources</param>
        /// <param name="path">
        /// A Keysight application defined string that is used to structure the RF external path. If you require more
        /// than one RF path to your DUT than each path must have a unique ID. If however you only have one path
        /// any value can be used (less than 256 chars as enforced by COM).
        /// </param> 
        /// <param name="frequency">RF frequency of the tone being received from the DUT</param>
        /// <param name="level">The level of the tone expected from the DUT for the given client</param>
        /// <param name="rms">
        /// Root mean square value of the voltage level equal to the desired power output level.
        /// Units are measured in sqrt(mW) and usually calculated by  Sqrt(50.0 * Math.Pow(base.RmsPowerMilliWatts, 2.0))
        /// where RmsPowerMilliWatts = 10 ^(Level/10.0)
        /// </param>
        /// <returns>An object implementing the IFrequencyConversionInfo interface</returns>
        IFrequencyConversionInfo ConfigureUpConversion(string id, string path, double frequency, double level, double rms);

        /// <summary>
        /// Sets up the internal switches and pre-amp such that the DUT is
        ///  connected to the detector path and the pre-amp/mixer ports are 
        ///  switched off for the given client path.
        /// </summary>
        /// <param name="id">The client</param>
        /// <param name="path">The path of the client</param>
        void SelectPath(string id, string path);

        // Get the internal calibration data.
        Calibration.ICalibrationCollection CalibrationData { get; } 
    }
}
