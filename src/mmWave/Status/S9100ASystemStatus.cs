/*
 * Defines a status snapshot for a second system type and the per-port record that each
 * ClientStatus holds. The snapshot's update methods behave like those of
 * E7770BasedCIUSystemStatus: port list and port status calls create a ClientStatus the first time
 * an id appears, and temperature calls skip unknown ids. PortStatus renders one port as a single
 * text line, adding the LO part and the temperature only when they carry a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Keysight.LORROVIK.mmWave.Status
{
    /// <summary>
    /// Without a JsonObject OptIn attribute, Json.NET's default serializes every public property
    /// here, SystemType included.
    /// </summary>
    public sealed class S9100ASystemStatus : ISystemStatus, IS9100ASystemStatus
    {
        public eSystemType SystemType => eSystemType.S9100A;

        [JsonProperty()]
        public string Version { get; set; }

        [JsonProperty()]
        public Dictionary<string, ClientStatus> Clients { get; set; }

        [JsonProperty()]
        public List<string> LoCardStatus { get; set; }

        [JsonProperty()]
        public List<string> CiuCardStatus { get; set; }

        public S9100ASystemStatus()
        {
            Clients = new Dictionary<string, ClientStatus>();
            LoCardStatus = new List<string>();
            CiuCardStatus = new List<string>();
        }


        public void UpdateClientPortList(string id, List<string> ports)
        {
            if (!Clients.ContainsKey(id))
            {
                Clients.Add(id, new ClientStatus());
            }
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

    [JsonObject(MemberSerialization.OptIn)]
    public sealed class PortStatus
    {
        [JsonProperty()]
        public string Port { get; set; }

        [JsonProperty()]
        public double RfFrequency { get; set; }

        [JsonProperty()]
        public double RfAmplitude { get; set; }

        [JsonProperty()]
        public double AmplitudeFactor { get; set; }

        [JsonProperty()]
        public ConversionRole Conversion { get; set; }


        [JsonProperty()]
        public double IfFrequency { get; set; }

        [JsonProperty()]
        public double IfAmplitude { get; set; }

        [JsonProperty()]
        public double LoFrequency { get; set; }

        [JsonProperty()]
        public string Temperature { get; set; }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Frequencies are divided by 1e6 for display; port "A" at 28e9 and -10 dBm gives "A:
            // RF 28,000.00 MHz -10.0 dBm" with culture-dependent separators.
            builder.Append(string.Format("{0}: RF {1:N2} MHz {2:F1} dBm ", Port, RfFrequency / 1e6, RfAmplitude));
            // An Up conversion labels the factor RMS; any other role labels it PAPR.
            builder.Append(Conversion == ConversionRole.Up ? "RMS" : "PAPR").Append(string.Format(" {0:F1}", AmplitudeFactor));
            builder.Append(string.Format(" => IF {0:N2} MHz {1:F2} dBm ", IfFrequency / 1e6, IfAmplitude));
            // The LO part is left out when the value is zero or NaN.
            if ((LoFrequency != 0) && !double.IsNaN(LoFrequency))
            {
                builder.Append(string.Format("LO {0:N2} MHz ", LoFrequency / 1e6));
            }
            if (!string.IsNullOrEmpty(Temperature))
            {
                builder.Append(Temperature);
            }
            // The trailing line break puts each port on its own line when several of these strings
            // are joined.
            builder.AppendLine();
            return builder.ToString();
        }
    }
}
