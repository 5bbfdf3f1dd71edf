/*
 * Checks the two status types, whose port list, port status and temperature updates shape both the
 * ToString text and the JSON. S9100ASystemStatus tracks a down conversion with an LO;
 * E7770BasedCIUSystemStatus tracks an up conversion without one.
 */
using System.Collections.Generic;
using System.Globalization;
using Keysight.LORROVIK.mmWave;
using Keysight.LORROVIK.mmWave.Status;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class StatusTests
    {
        public StatusTests()
        {
            // Numbers are formatted with the current culture, so the expected text (28,000.00 MHz)
            // holds only under the invariant culture set for each test.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void S9100AStatusTracksDownConversionAndTemperature()
        {
            var status = new S9100ASystemStatus { Version = "3.3" };
            status.UpdateClientPortList("client", new List<string> { "MW IO 1" });
            // The 8.5 is shown as PAPR by this type, while the E7770 one shows its 1.5 as RMS.
            status.UpdateClientPortStatus("client", "MW IO 1", 28e9, -10, 8.5, ConversionRole.Down,
                new FrequencyConversionInfo { IfFrequency = 1e9, LoFrequency = 27e9, Level = -20 });
            status.UpdateClientPortTemperature("client", "MW IO 1", 35.2);
            // A NaN reading keeps the earlier 35.2 C, as the expected text shows.
            status.UpdateClientPortTemperature("client", "MW IO 1", double.NaN);
            // An update for a client never listed adds no client.
            status.UpdateClientPortTemperature("other", "MW IO 1", 50);

            Assert.Equal(new[] { "client" }, status.Clients.Keys);
            var port = status.Clients["client"].PortStatuses["MW IO 1"];
            Assert.Equal("MW IO 1: RF 28,000.00 MHz -10.0 dBm PAPR 8.5 => IF 1,000.00 MHz -20.00 dBm LO 27,000.00 MHz 35.2 C\n", port.ToString());

            var json = JObject.Parse(JsonConvert.SerializeObject(status));
            Assert.Equal("3.3", (string)json["Version"]);
            Assert.Equal("MW IO 1", (string)json["Clients"]["client"]["Ports"][0]);
            // The JSON keeps the LO in hertz but the temperature as the text 35.2 C.
            Assert.Equal(27e9, (double)json["Clients"]["client"]["PortStatuses"]["MW IO 1"]["LoFrequency"]);
            Assert.Equal("35.2 C", (string)json["Clients"]["client"]["PortStatuses"]["MW IO 1"]["Temperature"]);
        }

        [Fact]
        public void E7770StatusTracksUpConversionWithoutLo()
        {
            var status = new E7770BasedCIUSystemStatus();
            status.UpdateClientPortList("client", new List<string> { "RF Output" });
            // With no LoFrequency set, the expected text has no LO part.
            status.UpdateClientPortStatus("client", "RF Output", 3.5e9, 0, 1.5, ConversionRole.Up,
                new FrequencyConversionInfo { IfFrequency = 3.5e9, Level = -5 });
            status.UpdateClientPortTemperature("client", "RF Output", 40);
            status.UpdateClientPortTemperature("other", "RF Output", 50);

            Assert.Equal(new[] { "client" }, status.Clients.Keys);
            var port = status.Clients["client"].PortStatuses["RF Output"];
            Assert.Equal("RF Output: RF 3,500.00 MHz 0.0 dBm RMS 1.5 => IF 3,500.00 MHz -5.00 dBm 40.0 C\n", port.ToString());

            var json = JObject.Parse(JsonConvert.SerializeObject(status));
            // CiuStatus defaults to Unknown, the conversion role is written as a number, and no
            // SystemType property appears.
            Assert.Equal("Unknown", (string)json["CiuStatus"]);
            Assert.Equal((int)ConversionRole.Up, (int)json["Clients"]["client"]["PortStatuses"]["RF Output"]["Conversion"]);
            Assert.Null(json["SystemType"]);
        }
    }
}
