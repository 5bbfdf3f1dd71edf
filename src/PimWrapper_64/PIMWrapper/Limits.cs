namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Describes a named range of permitted values.
    /// </summary>
    /// <typeparam name="T">The type of the limited value</typeparam>
    public interface ILimits<T>
    {
        /// <summary>
        /// The largest permitted value.
        /// </summary>
        T Maximum { get; }

        /// <summary>
        /// The smallest permitted value.
        /// </summary>
        T Minimum { get; }

        /// <summary>
        /// The name of the limited quantity.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Restricts a requested value to the permitted range.
        /// </summary>
        /// <param name="requestedValue">The value requested</param>
        /// <returns>The value clipped to the limits</returns>
        T Clip(T requestedValue);
    }
}
