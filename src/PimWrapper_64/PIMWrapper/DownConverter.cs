using System;

namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// This interface provides the required functionality to configure 
    /// a test set for using the E7242A Down Convertor.  For example, the LORROVIK client applications 
    /// utilize this interface to ensure that the test set's IF Out to Down Converter and Down Converter 
    /// to IF In path is properly setup to measure the frequency and resulting power of the incoming 
    /// test signal.
    /// </summary>
    /// <seealso cref="Keysight.LORROVIK.mmWave.IFrequencyConversionInfo" />
    public interface IDownConverter
    {
        /// <summary>
        /// Attempts to configure an E7242A Down Converter device in an E7770 CIU for the given client and amplitude settings.
        /// </summary>
        /// <param name="id">A Keysight application-defined string that is used to link client request to a specific E7242A path used to manage E7242A Down Conversion resources</param>
        /// <param name="path"> A Keysight application defined string that is used to structure the IF path if more than one test path exists for the client, if not - a fixed value is required</param>
        /// <param name="frequency">RF frequency of the tone being received from the DUT (Even if you intend to receive an IF tone this routine configures the signal chain back to the RF-in Port)</param>
        /// <param name="level">The level of the tone expected from the DUT. (If you intend to receive an IF tone this routine configures the signal chain back to the RF-in Port</param>
        /// <param name="papr">Peak to Average Power Ratio expected from the DUT for the given tone.</param>
        /// <param name="terminate"></param>
        /// <returns>
        /// An object implementing the IFrequencyConversionInfo interface
        /// </returns>
        IFrequencyConversionInfo ConfigureDownConversion(string id, string path, double frequency, double level, double papr, bool terminate);
        
        /// <summary>
        /// Set the path in the RF downconverted used to route the IF back into the CIU.
        /// </summary>
        /// <param name="id">The clientID</param>
        /// <param name="path">the path of the clients - currently not used - but must be specified</param>
        void SelectPath(string id, string path);

        // Get the internal calibration data.
        Calibration.ICalibrationCollection CalibrationData { get; } 
    }
}
