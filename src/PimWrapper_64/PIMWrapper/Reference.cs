namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Describes the state of the 100 MHz reference
    /// </summary>
    public interface IReference
    {
        /// <summary>
        /// Gets a value that indicates whether the 100 MHz reference is phase locked.
        /// </summary>
        bool Locked { get; }

        /// <summary>
        /// Gets or sets the reference source.
        /// </summary>
        ReferenceSource Source { get; set; }
    }
}
