/*
 * Checks SwitchFabric against SimulatedSwitch. Each test writes a SwitchConfiguration.xml for its
 * own head id, loads it and deletes it, then drives ChangePath and compares the messages the
 * fabric raised. Later calls work after the file is deleted, so the fabric takes what it needs
 * during LoadSwitchConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Keysight.LORROVIK.mmWave.PathMgmt;
using Xunit;

namespace Tests
{
    public class SwitchPathTests
    {
        /// <summary>
        /// MW IO 1 has two Rx entries, and a plain ChangePath takes the COM1 one. MW IO 3 switches
        /// COM1 to COM1, which SimulatedSwitch refuses as Unsupported. MW IO 2 is Tx only.
        /// </summary>
        private const string Ports =
            "<RxPorts><Port ClientPort='MW IO 1' HeadPath='RX1' SwitchIn='COM1' SwitchOut='C1-SW1-CH1'/>" +
            "<Port ClientPort='MW IO 1' HeadPath='RX2' SwitchIn='COM2' SwitchOut='C1-SW1-CH2'/>" +
            "<Port ClientPort='MW IO 3' HeadPath='RX3' SwitchIn='COM1' SwitchOut='COM1'/></RxPorts>" +
            "<TxPorts><Port ClientPort='MW IO 2' HeadPath='TX1' SwitchIn='NORMAL' SwitchOut='C1-SW2-CH1'/></TxPorts>";

        /// <summary>
        /// xUnit makes a new instance for each test, so this list starts empty and gathers every
        /// message, error or not, in order.
        /// </summary>
        private readonly List<string> mMessages = new List<string>();

        private SwitchFabric Load(string id, string urn, bool readOnly = false)
        {
            var file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Keysight\\S9100A\\" + id + "\\" + @"SwitchConfiguration.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // With no urn, no file is written, so the load finds no configuration.
            if (urn != null)
            {
                File.WriteAllText(file, $"<S9100A_Switching><AssemblyRef urn='{urn}' resource='SIM::1' systemtype='S9100A'/>{Ports}</S9100A_Switching>");
            }
            // Root may write any file unless it is immutable.
            if (readOnly) Process.Start("chattr", new[] { "+i", file }).WaitForExit();
            var fabric = new SwitchFabric();
            fabric.Messages += (error, message) => mMessages.Add(message);
            try
            {
                fabric.LoadSwitchConfiguration(id);
            }
            finally
            {
                // The immutable flag must be cleared before File.Delete can remove the file.
                if (readOnly) Process.Start("chattr", new[] { "-i", file }).WaitForExit();
                File.Delete(file);
            }
            return fabric;
        }

        [Fact]
        public void ChangePathConnectsOnceAndResets()
        {
            var fabric = Load("switch-test-paths", "Stubs.SimulatedSwitch, Stubs");
            fabric.ChangePath(Direction.Rx, "MW IO 1");
            // The repeat raises no message because the connection already exists; COM2 then picks
            // the entry with that SwitchIn.
            fabric.ChangePath(Direction.Rx, "MW IO 1");
            fabric.ChangePath(Direction.Rx, "MW IO 1", "COM2");
            fabric.ChangePath(Direction.Tx, "MW IO 2");
            // After the reset, the first connection is made, and reported, again.
            fabric.ChangePath(Direction.Rx, "MW IO 1", "reset");
            fabric.ChangePath(Direction.Rx, "MW IO 1");

            Assert.Equal(new[]
            {
                "Switching from COM1 to C1-SW1-CH1",
                "Switching from COM2 to C1-SW1-CH2",
                "Switching from NORMAL to C1-SW2-CH1",
                "Switching from COM1 to C1-SW1-CH1"
            }, mMessages);
        }

        [Fact]
        public void ReadOnlyConfigurationIsLoaded()
        {
            // Loading succeeds while the file cannot be written.
            var fabric = Load("switch-test-read-only", "Stubs.SimulatedSwitch, Stubs", readOnly: true);
            fabric.ChangePath(Direction.Rx, "MW IO 1");
            Assert.Equal(new[] { "Switching from COM1 to C1-SW1-CH1" }, mMessages);
        }

        [Fact]
        public void UnsupportedOrUndefinedPathsThrow()
        {
            var fabric = Load("switch-test-errors", "Stubs.SimulatedSwitch, Stubs");
            // The refused path raises an error message and an ArgumentException; a port or
            // SwitchIn not configured for the direction throws KeyNotFoundException.
            Assert.Throws<ArgumentException>(() => fabric.ChangePath(Direction.Rx, "MW IO 3"));
            Assert.Equal("There isn't a switch path from COM1 to COM1", mMessages[0]);
            Assert.Throws<KeyNotFoundException>(() => fabric.ChangePath(Direction.Tx, "MW IO 1"));
            Assert.Throws<KeyNotFoundException>(() => fabric.ChangePath(Direction.Rx, "MW IO 1", "COM3"));
        }

        [Fact]
        public void MissingConfigurationOrDriverIsReported()
        {
            var fabric = Load("switch-test-none", null);
            Assert.StartsWith("No switching is defined", mMessages[0]);
            // With no configuration, ChangePath returns without throwing, unlike the failed-driver
            // case below.
            fabric.ChangePath(Direction.Rx, "MW IO 1");

            mMessages.Clear();
            fabric = Load("switch-test-bad-driver", "Stubs.NoSuchSwitch, Stubs");
            // A type that cannot be loaded gives two messages, the second naming the type.
            Assert.StartsWith("There was an error trying to load the switch driver Stubs.NoSuchSwitch, Stubs for SIM::1", mMessages[0]);
            Assert.Contains("Stubs.NoSuchSwitch", mMessages[1]);
            fabric.ChangePath(Direction.Rx, "MW IO 1", "RESET");
            // The driver never loaded, so no port has a connection.
            Assert.Throws<KeyNotFoundException>(() => fabric.ChangePath(Direction.Rx, "MW IO 1"));
        }
    }
}
