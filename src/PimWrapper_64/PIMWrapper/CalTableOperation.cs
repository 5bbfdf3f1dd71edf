namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Describes the types of operations that can be performed on a calibration table.
    /// </summary>
    public enum CalTableOperation
    {
        /// <summary>
        /// The calibration table that is in the test set's permanent memory
        /// is copied to the table area that is currently in use.
        /// </summary>
        Load = 0x00000000,

        /// <summary>
        /// The calibration table that is in the table area that is currently in
        /// use is copied to the test set's permanent memory.
        /// </summary>
        Store = 0x00000001,

        /// <summary>
        /// The calibration table that is in the test set's permanent
        /// memory is restored to default values.
        /// </summary>
        Default = 0x00000002,

        /// <summary>
        /// The calibration values in the supplied XML string are applied to the table area
        /// that is currently in use and also copied to the test set's permanent memory.
        /// </summary>
        Import = 0x00000003
    }
}
