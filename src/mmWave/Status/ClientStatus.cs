/*
 * Holds the status of one client: its port list and a status entry per port name, serialized only
 * through JsonProperty members. UpdatePortStatus creates an entry on first use of a port and
 * overwrites its RF, conversion and IF/LO fields each call. UpdatePortTemperature only writes into
 * an entry that already exists.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Keysight.LORROVIK.mmWave.Status
{
    [JsonObject(MemberSerialization.OptIn)]
    public sealed class ClientStatus
    {
        [JsonProperty()]
        public List<string> Ports { get; set; }

        [JsonProperty()]
        public Dictionary<string, PortStatus> PortStatuses { get; set; }

        public ClientStatus()
        {
            // Ports is not set here and stays null until a caller assigns it.
            PortStatuses = new Dictionary<string, PortStatus>();
        }

        public void UpdatePortStatus(string port, double frequency, double amplitude, double amplitudeFactor, ConversionRole conversion, IFrequencyConversionInfo convInfo)
        {
            if (!PortStatuses.ContainsKey(port))
            {
                PortStatuses.Add(port, new PortStatus());
            }
            var status = PortStatuses[port];
            status.Port = port;
            status.Conversion = conversion;
            status.RfFrequency = frequency;
            status.RfAmplitude = amplitude;
            status.AmplitudeFactor = amplitudeFactor;
            // convInfo is dereferenced, so a null value throws NullReferenceException after the
            // entry has been partly updated.
            status.IfFrequency = convInfo.IfFrequency;
            status.IfAmplitude = convInfo.Level;
            status.LoFrequency = convInfo.LoFrequency;
        }

        public void UpdatePortTemperature(string port, double temperature)
        {
            // A NaN reading keeps any earlier text; 23.456 is stored as "23.5 C", with the decimal
            // separator taken from the current culture.
            if (PortStatuses.ContainsKey(port) && !double.IsNaN(temperature))
            {
                PortStatuses[port].Temperature = string.Format("{0:N1} C", temperature);
            }
        }
    }
}
