namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// A symbolic definition of DDS Channel number used by <see cref="IDdsConfig"/>
    /// </summary>
    public enum DdsChannel
    {
        /// <summary>
        /// DDS channel 1
        /// </summary>
        Channel1 = 1,

        /// <summary>
        /// DDS channel 2
        /// </summary>
        Channel2 = 2
    }

    /// <summary>
    /// Configuration of the DDS channels.
    /// </summary>
    public interface IDdsConfig
    {
        bool IsEnabled(DdsChannel channel);

        void Enable(DdsChannel channel, bool value);

        double Frequency(DdsChannel channel);

        void Frequency(DdsChannel channel, double frequency);

        void FrequencyLimits(DdsChannel channel, out double min, out double max);

        double Amplitude(DdsChannel channel);

        void Amplitude(DdsChannel channel, double amplitude);

        void AmplitudeLimits(DdsChannel channel, out double min, out double max);
    }

    /// <summary>
    /// The state of a Server or device within the system
    /// </summary>
    public enum ServerStatus
    {
        Initializing,
        Busy,
        Operational,
        Faulted
    }

    /// <summary>
    /// kind of underlying systems
    /// </summary>
    public enum eSystemType
    {
        // E7770 based CIU-3 or CIU-4
        E7770BasedCIU,

        // S9110 A with CIU-3, CIU-4 or AUX-2
        S9100A
    }

    public enum ReferenceSource
    {
        /// <summary>
        /// The source of the reference is unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// The reference is the internal 100 MHz oscillator
        /// </summary>
        Internal,
        /// <summary>
        /// The reference is and external 10 MHz signal
        /// </summary>
        External_10MHz,
        /// <summary>
        /// The reference is an external 100 MHz signal
        /// </summary>
        External_100MHz
    }
}
