namespace Keysight.LORROVIK.mmWave
{
    public enum SequenceConversionMode
    {
        UpConversion = 0,
        DownConversion = 1
    }

    public enum SequenceTrigger
    {
        Ext1RisingEdge = 0,
        Ext1FallingEdge = 1,
        Ext1LevelHigh = 2,
        Ext1LevelLo = 3,
        Ext2RisingEdge = 4,
        Ext2FallingEdge = 5,
        Ext2LevelHigh = 6,
        Ext2LevelLo = 7,
        DConnector1RisingEdge = 8,
        DConnector1FallingEdge = 9,
        DConnector1LevelHigh = 10,
        DConnector1LevelLo = 11,
        DConnector2RisingEdge = 12,
        DConnector2FallingEdge = 13,
        DConnector2LevelHigh = 14,
        DConnector2LevelLo = 15,
        Ask1RisingEdge = 16,
        Ask1FallingEdge = 17,
        Ask1LevelHigh = 18,
        Ask1LevelLo = 19,
        Ask2RisingEdge = 20,
        Ask2FallingEdge = 21,
        Ask2LevelHigh = 22,
        Ask2LevelLo = 23
    }

    /// <summary>
    /// Configures a the frequency synthesizer for sweeping by a defined sequence lists.
    /// It can be used with the E7770A remote measurement simulator but it is primarily
    /// for use with a hardware sequenced sweeping approach.
    /// </summary>
    public interface  ISequencing
    {
        /// <summary>
        /// Configures the CIW synthesizer output frequency/amplitude parameters with
        /// calibration offsets.  This routine also to initiate a sweep by doing a software
        /// trigger, or to set the ext_trig_1 or ext_trig_2 signal as the sweep trigger source.
        /// <para>The source_designation parameter is usesd to define if the output signal is
        /// to exit the from global "tx-in" and "tx-out" ports or the port to which the
        /// down converter is connected to the CIW (via its <c>output_port</c> parameter).</para>
        /// </summary>
        /// <param name="id">A Keysight application-defined string that is used to link client request to a specific E7770 resources</param>
        /// <param name="path">
        /// A Keysight application defined string that is used to structure the RF and IF calibration data, the value needs to be set by the client
        /// even if only one path is used.
        /// </param>
        /// <param name="mode">
        /// The conversion mode to be used, for up and down conversion there is a FCarrier to FIf
        /// relationship (down conversion) or an FIf to FCarrier relationship (up conversion).
        /// </param>
        void BeginSequenceDefinition(string id, string path, SequenceConversionMode mode);


        /// <summary>
        /// Configures the CIW synthesizer output frequency/amplitude parameters with
        /// calibration offsets.  This routine ends the sweep setup by programming the sweep trigger source to be
        /// the ext_trig_1 or ext_trig_2 signal or a software triger.
        /// <para>The source_designation parameter is usesd to define if the output signal is
        /// to exit the from global "tx-in" and "tx-out" ports or the port to which the
        /// down converter is connected to the CIW (via its <c>output_port</c> parameter).</para>
        /// </summary>
        /// <param name="id">A Keysight application-defined string that is used to link client request to a specific E7770 resources</param>
        /// <param name="path">
        /// A Keysight application defined string that is used to structure the RF and IF calibration data, the value needs to be set by the client
        /// even if only one path is used.
        /// </param>
        /// <param name="trigger">
        /// The trigger source used to step through the sequence.
        /// </param>
        void EndSequenceDefinitionAndProgram(string id, string path, SequenceTrigger trigger);

        /// <summary>
        /// Begins a sequence run.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="path"></param>
        void StartSequencer(string id, string path, SequenceConversionMode mode);

        /// <summary>
        /// Stops a sequence run.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="path"></param>
        void StopSequencer(string id, string path, SequenceConversionMode mode);

        bool IsSequencerRunning(string id, string path, SequenceConversionMode mode);

        /// <summary>
        /// Gets the current step number through the sequence
        /// </summary>
        /// <param name="id"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        int CurrentSequenceStep(string id, string path, SequenceConversionMode mode);
    }
}
