/*
 * A frequency band with a filter number; IsInBand treats the band as half-open, so Fmin is inside
 * and Fmax is not.
 */
namespace Keysight.LORROVIK.mmWave
{
    public sealed class BandDefinition : IBandDefinition
    {
        public double Fmin { get; }
        public double Fmax { get; }
        public int Filter { get; }

        public BandDefinition(double min, double max, int filter)
        {
            Fmin = min;
            Fmax = max;
            Filter = filter;
        }

        public bool IsInBand(double value)
        {
            return (value >= Fmin && value < Fmax);
        }
    }
}
