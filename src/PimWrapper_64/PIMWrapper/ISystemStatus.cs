namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Provides access to the core firmware and hardware revisions of the CIU/CIW and associated DUT control port.
    /// </summary>
    /// <seealso cref="Keysight.LORROVIK.mmWave.Status.IE7770CiuSystemStatus"/>
    /// <seealso cref="Keysight.LORROVIK.mmWave.Status.IS9100ASystemStatus"/>
    public interface ISystemStatus
    {
        /// <summary>
        /// The type fo the underlying hardware system this can aid validation.
        /// </summary>
        eSystemType SystemType { get; }
    }
}
