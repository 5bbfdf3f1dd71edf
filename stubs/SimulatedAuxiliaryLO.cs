// Stand-in for the auxiliary LO driver installed as AuxLo.dll (a device these machines lack).
// It only reports and keeps the frequency it is set to.
using System;
using Keysight.LORROVIK.mmWave.AuxHardware;

namespace Stubs
{
    public sealed class SimulatedAuxiliaryLO : IAuxiliaryLO
    {
        public double Frequency { get; private set; } = double.NaN;

        public void Set(double frequency)
        {
            Frequency = frequency;
            Console.WriteLine("Simulated auxiliary LO set to {0} Hz", frequency);
        }
    }
}
