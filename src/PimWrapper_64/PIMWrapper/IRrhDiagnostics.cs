namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// The test set's <see cref="IRrhDiagnostics.ManageCalTable"/>
    /// and <see cref="IRrhDiagnostics.ReadCalTable(int, int, out double)"/> methods allow programmatic access
    /// to its internal calibration tables.
    /// </summary>
    public interface IRrhDiagnostics
    {
        /// <summary>
        /// Returns the names of the three digital latches that can  be accessed by the
        /// ReadLatchLock(), WriteLatchLock(), ReadLatch(), and WriteLatch() programming interface methods.
        /// </summary>
        /// <param name="names">The latch names</param>
        void GetLatchNames(out string[] names);

        /// <summary>
        /// Sets the state of a latch bit lock.
        /// </summary>
        /// <param name="name">Latch name</param>
        /// <param name="state">Latch state (0 - unlocked, 1 - locked)</param>
        void WriteLatchLock(string name, bool state);

        /// <summary>
        /// Writes a 64 bit value to a latch register.
        /// </summary>
        /// <param name="name">Name of a valid latch</param>
        /// <param name="value">64 bit value</param>
        void WriteLatch(string name, ulong value);

        /// <summary>
        /// Reads a 64 bit value from a latch register.
        /// </summary>
        /// <param name="name">Latch name</param>
        /// <param name="value">64 bit value</param>
        void ReadLatch(string name, out ulong value);

        /// <summary>
        /// Reads the state of a latch bit lock.
        /// </summary>
        /// <param name="name">Latch name</param>
        /// <param name="state">Latch state (0 - unlocked, 1 - locked)</param>
        void ReadLatchLock(string name, out bool state);

        /// <summary>
        /// Obtains calibrated power detector "analog test point" measurement names.
        /// </summary>
        /// <param name="names">measurement names</param>
        /// <returns>True if the diagnostics have been successfully retrieved, otherwise false</returns>
        /// <seealso cref="MeasureAnalogTestPoint(string, out double)"/>
        bool GetAnalogTestPoints(out string[] names);

        /// <summary>
        /// Measures the current value of a calibrated power detector "analog test point" by its name.
        /// </summary>
        /// <param name="name">specific name of an analog test point</param>
        /// <param name="value">the measured power in dbm</param>
        /// <returns>True if the diagnostics have been successfully retrieved.</returns>
        bool MeasureAnalogTestPoint(string name, out double value);

        /// <summary>
        /// Reads the integer value from a calibration table at a given index.
        /// </summary>
        /// <param name="table">
        /// Valid table values are:
        /// 0 - TU Calibration Offsets
        /// 1 - Calibrated Power Detector Offset
        /// 2 - Absolute Minimum IF Attenuation
        /// 3 - Calibrated Power Detector Acuum Offset
        /// 4 - Calibrated Power Detector Tx Detector Voltages
        /// 5 - Calibrated Power Detector Rx Detector Voltages
        /// 6 - Rx Frontend Tx/Rx BNC Cable Offset
        /// </param>
        /// <param name="index">Index of value to retrun</param>
        /// <param name="value">The value stored at the specified index.</param>
        /// <returns>True if the index is in range.</returns>
        /// <seealso cref="ReadCalTable(int, int, int, out double[])"/>
        bool ReadCalTable(int table, int index, out double value);

        /// <summary>
        /// Reads the integer values from a calibration table starting at a given index and ending at a given index.
        /// </summary>
        /// <param name="table">
        /// Valid table values are:
        /// 0 - TU Calibration Offsets
        /// 1 - Calibrated Power Detector Offset
        /// 2 - Absolute Minimum IF Attenuation
        /// 3 - Calibrated Power Detector Acuum Offset
        /// 4 - Calibrated Power Detector Tx Detector Voltages
        /// 5 - Calibrated Power Detector Rx Detector Voltages
        /// 6 - Rx Frontend Tx/Rx BNC Cable Offset
        /// </param>
        /// <param name="startIndex">Starting index of the returned values</param>
        /// <param name="endIndex">Ending index of the returned values</param>
        /// <param name="values">
        /// An array containing the values stored between the <paramref name="startIndex"/>
        /// and the <paramref name="endIndex"/> of the calibration table (inclusive).
        /// </param>
        /// <returns>True if both indexes are in range.</returns>
        /// <seealso cref="ReadCalTable(int, int, out double)"/>
        /// <seealso cref="WriteCalTable(int, int, int, double[])"/>
        bool ReadCalTable(int table, int startIndex, int endIndex, out double[] values);

        /// <summary>
        /// Write the integer value to the calibration table at a given index.
        /// </summary>
        /// <param name="table">
        /// Valid table values are:
        /// 0 - TU Calibration Offsets 
        /// 1 - Calibrated Power Detector Offset
        /// 2 - Absolute Minimum IF Attenuation
        /// 3 - Calibrated Power Detector Acuum Offset
        /// 4 - Calibrated Power Detector Tx Detector Voltages
        /// 5 - Calibrated Power Detector Rx Detector Voltages
        /// 6 - Rx Frontend Tx/Rx BNC Cable Offset
        /// </param>
        /// <param name="index">Index of value to set</param>
        /// <param name="value">The value stored at the specified index.</param>
        /// <returns>True if the index is in range.</returns>
        /// <remarks>Note: Index 0 of the table is read only</remarks>
        /// <seealso cref="WriteCalTable(int, int, int, double[])"/>
        bool WriteCalTable(int table, int index, double value);

        /// <summary>
        /// Write integer values to the calibration table starting at a given index and ending at
        /// a given index.
        /// </summary>
        /// <param name="table">
        /// Valid table values are: 
        /// 0 - TU Calibration Offsets  
        /// 1 - Calibrated Power Detector Offset
        /// 2 - Absolute Minimum IF Attenuation
        /// 3 - Calibrated Power Detector Acuum Offset
        /// 4 - Calibrated Power Detector Tx Detector Voltages
        /// 5 - Calibrated Power Detector Rx Detector Voltages
        /// 6 - Rx Frontend Tx/Rx BNC Cable Offset
        /// </param>
        /// <param name="startIndex">Starting index of the values to set</param>
        /// <param name="endIndex">Ending index of the values to set</param>
        /// <param name="values">
        /// An array containing the values to be stored between the <paramref name="startIndex"/>
        /// and the <paramref name="endIndex"/> of the calibration table (inclusive).
        /// </param>
        /// <returns>True if both indexes are in range.</returns>
        /// <seealso cref="WriteCalTable(int, int, double)"/>
        /// <seealso cref="ReadCalTable(int, int, int, out double[])"/>
        bool WriteCalTable(int table, int startIndex, int endIndex, double[] values);

        /// <summary>
        /// Performs an operation on calibration tables.
        /// </summary>
        /// <param name="table">
        /// Valid table values are:
        /// 0 - TU Calibration Offsets
        /// 1 - Calibrated Power Detector Offset
        /// 2 - Absolute Minimum IF Attenuation
        /// 3 - Calibrated Power Detector Acuum Offset
        /// 4 - Calibrated Power Detector Tx Detector Voltages
        /// 5 - Calibrated Power Detector Rx Detector Voltages
        /// 6 - Rx Frontend Tx/Rx BNC Cable Offset
        /// 7 - All tables
        /// </param>
        /// <param name="operation">The operation to be performed on the calibration table(s)</param>
        /// <param name="errStr">Populated with error message if operation fails.</param>
        /// <returns>True if the specified operation succeeded.</returns>
        bool ManageCalTable(int table, CalTableOperation operation, out string errStr);
    }
}
