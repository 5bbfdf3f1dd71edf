/*
 * Checks that AuxiliaryLoLoader.Load creates the LO type found in AuxLo.dll under the shared
 * Keysight\S9100A folder, and gives null when that file is absent.
 */
using System;
using System.IO;
using Keysight.LORROVIK.mmWave.AuxHardware;
using Stubs;
using Xunit;

namespace Tests
{
    public class AuxiliaryLoTests
    {
        private static readonly string AuxLoFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Keysight\S9100A\AuxLo.dll";

        [Fact]
        public void LoadFindsTheInstalledLo()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(AuxLoFile));
            File.Copy(typeof(SimulatedAuxiliaryLO).Assembly.Location, AuxLoFile, true);
            var lo = AuxiliaryLoLoader.Load();
            File.Delete(AuxLoFile);

            Assert.Equal(nameof(SimulatedAuxiliaryLO), lo.GetType().Name);
            lo.Set(2.5e9);
            // Frequency is read by reflection from whatever type Load created, which proves that
            // Set reached it.
            Assert.Equal(2.5e9, lo.GetType().GetProperty(nameof(SimulatedAuxiliaryLO.Frequency)).GetValue(lo));
        }

        [Fact]
        public void LoadWithoutAuxLoGivesNull()
        {
            // Both tests use one fixed path, so this removes any copy left behind.
            File.Delete(AuxLoFile);
            Assert.Null(AuxiliaryLoLoader.Load());
        }
    }
}
