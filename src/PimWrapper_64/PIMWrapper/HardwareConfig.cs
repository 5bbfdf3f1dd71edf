using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Provides access to the configuration of the system.
    /// </summary>
    /// <remarks>
    /// <para>
    /// It exposes the system status details that may be of use and reports on the hardware configuration.
    /// The system status object should prove usefull for system under test (SUT) validation since it provides part of the information 
    /// needed to validate the a configuration. For example it allows the client application to determine the ip address of the 
    /// underlying hardware and the version of firmware and FPGAs.
    /// </para>
    /// <para>
    /// See the IHardwareConfig.SystemStatus(), IE7770CiuSystemStatus and IS9100ASystemStatus.
    /// </para>
    /// <para>
    /// The configuration of the system hardware is exposed through a set of 'port' configurations . Each port end
    /// is identified by a structured set of attributes in a dictionary (specifically a List of names/valuepairs).
    /// </para>
    /// </remarks>
    public interface IHardwareConfig
    {
        void RegisterClient(string id, int heads);

        List<Hashtable> GetPortConfiguration(string id);

        bool UseTemperatureCompensation { get; set; }

        void SetMaximumInputPower(double level);

        void UpdateFpga(int id, string file);

        void UpdateFw(int id, string file);

        void SetAttModOffset(string id, string path, int offset);

        /// <summary>
        /// provides information about the core firmware and FPGA status of the underlying mmwave system.
        /// </summary>
        /// <returns>An object that reports information about the underlying</returns>
        ISystemStatus SystemStatus();

        /// <summary>
        /// indicates that the Aux2 style hardware has been detected
        /// </summary>
        bool UseDutIFTddPort { get; }

        /// <summary>
        /// A dictionary of bound characteristics for the 
        /// </summary>
        Dictionary<string, string> Characteristics { get; }

        /// <summary>
        /// Obtains the set of bound conversions band definitions defined for a FDD client, including the token for the
        /// default conversion
        /// </summary>
        /// <param name="id">ID of the client whose conversions are being requested</param>
        /// <param name="values">A comma seperated text conversion token values list</param>
        /// <param name="bands">The defined frequency bands for the associated convesion token (nb. order is important)</param>
        void ConversionBandDefinitions(string id, out List<string> values, out List<BandDefinition> bands);
    }
}
