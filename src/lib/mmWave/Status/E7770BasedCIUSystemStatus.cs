/*
 * Holds a status snapshot for one system type: version, per-client port status, a CIU status
 * string and two card status lists. Only members marked JsonProperty are serialized, so SystemType
 * is left out of the JSON. The port list and port status updates create a ClientStatus the first
 * time an id appears and then pass the data to it, while the temperature update ignores ids not
 * yet seen.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Keysight.LORROVIK.mmWave.Status
{
    [JsonObject(MemberSerialization.OptIn)]
    public sealed class E7770BasedCIUSystemStatus : ISystemStatus, IE7770CiuSystemStatus
    {
        public eSystemType SystemType => eSystemType.E7770BasedCIU;

        [JsonProperty()]
        public string Version { get; set; }

        [JsonProperty()]
        public Dictionary<string, ClientStatus> Clients { get; set; }

        [JsonProperty()]
        public string CiuStatus { get; set; }

        [JsonProperty()]
        public List<string> LoCardStatus { get; set; }

        [JsonProperty()]
        public List<string> ChannelCardStatus { get; set; }




        public E7770BasedCIUSystemStatus()
        {
            Clients = new Dictionary<string, ClientStatus>();
            // CiuStatus reads "Unknown" until a caller sets it; the lists start empty rather than
            // null, so they serialize as empty arrays and can be added to directly.
            CiuStatus = "Unknown";
            LoCardStatus = new List<string>();
            ChannelCardStatus = new List<string>();
        }

        
        public void UpdateClientPortList(string id, List<string> ports)
        {
            if (!Clients.ContainsKey(id))
            {
                Clients.Add(id, new ClientStatus());
            }
            // Replaces the client's port list reference instead of merging with the previous one.
            Clients[id].Ports = ports;
        }


        public void UpdateClientPortStatus(string id, string port, double frequency, double amplitude, double amplitudeFactor, ConversionRole conversion, IFrequencyConversionInfo convInfo)
        {
            if (!Clients.ContainsKey(id))
            {
                Clients.Add(id, new ClientStatus());
            }
            Clients[id].UpdatePortStatus(port, frequency, amplitude, amplitudeFactor, conversion, convInfo);
        }

        public void UpdateClientPortTemperature(string id, string port, double temperature)
        {
            if (Clients.ContainsKey(id))
            {
                Clients[id].UpdatePortTemperature(port, temperature);
            }
        }
    }
}
