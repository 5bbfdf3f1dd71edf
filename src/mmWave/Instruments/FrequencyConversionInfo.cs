/*
 * Mutable holder for the IF, LO, level and spectrum-inversion values of one frequency conversion.
 */
namespace Keysight.LORROVIK.mmWave
{
    public class FrequencyConversionInfo : IFrequencyConversionInfo
    {
        public double IfFrequency { get; set; }

        public double LoFrequency { get; set; }

        public double Level { get; set; }

        public bool SpectrumInverted { get; set; }
    }
}
