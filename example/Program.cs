// One short example: the library used as a caller would, with the stand-ins of stubs/ as drivers.
using System;
using System.Collections.Generic;
using System.IO;
using Keysight.LORROVIK.mmWave;
using Keysight.LORROVIK.mmWave.AuxHardware;
using Keysight.LORROVIK.mmWave.Calibration;
using Keysight.LORROVIK.mmWave.PathMgmt;
using Keysight.LORROVIK.mmWave.Status;
using Newtonsoft.Json;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// The one id names the switch file's folder and keys the switch load, the cable-loss table
        /// and the status entries.
        /// </summary>
        private const string HeadId = "example-head";

        public static void Main()
        {
            // 1. The installer's part: the head's switch configuration and the auxiliary LO driver.
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Keysight\\S9100A\\";
            var switchFile = folder + HeadId + "\\" + @"SwitchConfiguration.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(switchFile));
            // Overwrite is true, so a rerun replaces the earlier copies instead of throwing.
            File.Copy(Path.Combine(AppContext.BaseDirectory, "SwitchConfiguration.xml"), switchFile, true);
            // Load in step 3 looks for AuxLo.dll here and gives null without it.
            File.Copy(typeof(Stubs.SimulatedAuxiliaryLO).Assembly.Location, folder + "AuxLo.dll", true);
            Console.WriteLine("Installed the switch configuration of " + HeadId + " and AuxLo.dll in " + folder);

            // 2. Switch paths.
            var fabric = new SwitchFabric();
            // The flag tells errors from progress messages such as Switching from COM1 to
            // C1-SW1-CH1.
            fabric.Messages += (error, message) => Console.WriteLine((error ? "Switch error: " : "Switch: ") + message);
            fabric.LoadSwitchConfiguration(HeadId);
            fabric.ChangePath(Direction.Rx, "MW IO 1");
            fabric.ChangePath(Direction.Tx, "MW IO 2");
            // A reset clears the connections made so far; the tests show that the same port then
            // switches again.
            fabric.ChangePath(Direction.Rx, "MW IO 1", "RESET");
            Console.WriteLine("Switch: all paths reset");

            // 3. Auxiliary LO.
            var lo = AuxiliaryLoLoader.Load();
            // Without step 1, lo is null and this throws NullReferenceException.
            Console.WriteLine("Auxiliary LO loaded: " + lo.GetType().FullName);
            lo.Set(28e9);

            // 4. IF cable loss.
            new IFCableLossReader(Path.Combine(AppContext.BaseDirectory, "IFCableLoss.csv"), HeadId, "RX1").ReadCableLoss();
            // The reader stores its table in the shared CalibrationCollection.Instance under head
            // id and path, so the lookup uses the same pair.
            Console.WriteLine("IF cable loss of RX1 read: " + CalibrationCollection.Instance.TryGetCableOffset(HeadId, "RX1", out var cableOffset));
            foreach (var frequency in new[] { 1000e6, 1250e6 })
            {
                // Rows are interpolated linearly, and frequencies outside the table throw; rows of
                // 100 MHz 1.0 dB and 200 MHz 3.0 dB give 2.0 dB at 150 MHz.
                cableOffset.LookupOffset(frequency, out var loss, out _);
                Console.WriteLine("IF cable loss at {0} MHz: {1:F2} dB", frequency / 1e6, loss);
            }

            // 5. Limits and bands.
            var levelLimits = new LimitsImpl<double>(-60, 10, "Level");
            // Clip gives the nearer bound, so 15 becomes 10.
            Console.WriteLine("Level 15 dBm clipped to {0} dBm: {1}", levelLimits.Clip(15), levelLimits.GetReadableString(15));
            var band = new BandDefinition(24.25e9, 27.5e9, 1);
            Console.WriteLine("26 GHz in the band 24.25 - 27.5 GHz: " + band.IsInBand(26e9));

            // 6. Status.
            var status = new S9100ASystemStatus { Version = "3.3" };
            status.UpdateClientPortList(HeadId, new List<string> { "MW IO 1" });
            // RF 28 GHz less LO 27 GHz gives the 1 GHz IF; the 8 is printed as PAPR.
            status.UpdateClientPortStatus(HeadId, "MW IO 1", 28e9, -10, 8, ConversionRole.Down,
                new FrequencyConversionInfo { IfFrequency = 1e9, LoFrequency = 27e9, Level = -20 });
            status.UpdateClientPortTemperature(HeadId, "MW IO 1", 36.5);
            Console.WriteLine(JsonConvert.SerializeObject(status, Formatting.Indented));
            // ToString ends in a newline and formats numbers with the current culture.
            Console.Write(status.Clients[HeadId].PortStatuses["MW IO 1"]);
        }
    }
}
