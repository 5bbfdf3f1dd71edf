namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// An interface defining a h/w remote site
    /// </summary>
    public interface ICiuDevice
    {
        /// <summary>
        /// Opens a logical connection to the device.
        /// If there is an open connection to the device already, Open simply returns.
        /// </summary>
        void Open();

        /// <summary>
        /// Performs the initializations necessary to get the device ready to perform a measurement.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Performs the shut down operations needed to gracefully close a connection to the device.
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Gets the current state of the device.
        /// </summary>
        ServerStatus Status { get; }

        /// <summary>
        /// Gets a message that was generated as a result of initialization or shutdown
        /// </summary>
        string InformationalMessage { get; }
    }
}
