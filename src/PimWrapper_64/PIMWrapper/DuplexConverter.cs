namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Implements the up- and down-frequency converters for a single full-duplex frequency band
    /// </summary>
    public interface IFullDuplexConverter
    {
        /// <summary>
        /// Obtain the conversion properties for the full-duplex band associated with the client/path
        /// </summary>
        /// <param name="id">Client-ID associated with the converter</param>
        /// <param name="path">The path associated with the converter</param>
        /// <param name="upConversion">The up conversion information for this duplex converter</param>
        /// <param name="downConversion">The down conversion information for this duplex converter</param>
        void Conversion(string id, string path, out IFrequencyConversionInfo upConversion, out IFrequencyConversionInfo downConversion);
    }
}
