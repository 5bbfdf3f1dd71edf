/*
 * Checks IF cable loss read from a CSV into the shared CalibrationCollection and interpolated from
 * it. Also checks that port offsets are stored and replaced by head and port, and tests the
 * BinarySearch and LinearInterpolation helpers at their bounds. Each test uses its own head id
 * because every test shares the one collection instance.
 */
using System;
using System.IO;
using Keysight.LORROVIK.mmWave.Calibration;
using Xunit;

namespace Tests
{
    public class CalibrationTests
    {
        [Fact]
        public void CableLossFileIsReadAndLookedUp()
        {
            var file = Path.GetTempFileName();
            // Only the three numeric rows reach the table, their MHz turned into Hz, as the
            // Frequency check shows.
            File.WriteAllLines(file, new[] { "# IF cable loss", "! rows are IF MHz,loss dB", "IF MHz,loss dB", "100,1.0", "200,3.0", "300,2.5" });
            new IFCableLossReader(file, "cable-read", "rx").ReadCableLoss();
            File.Delete(file);

            Assert.True(CalibrationCollection.Instance.TryGetCableOffset("cable-read", "rx", out var offset));
            Assert.Equal(new[] { 100e6, 200e6, 300e6 }, offset.Frequency);
            offset.LookupOffset(200e6, out var loss, out var phase);
            Assert.Equal((3.0, 0.0), (loss, phase));
            // 150 MHz is halfway from 100 MHz at 1.0 dB to 200 MHz at 3.0 dB, so 1.0 + 0.5 × 2.0 =
            // 2.0 dB.
            offset.LookupOffset(150e6, out loss, out _);
            Assert.Equal(2.0, loss, 6);
            Assert.Throws<Exception>(() => offset.LookupOffset(50e6, out _, out _));
            Assert.Throws<Exception>(() => offset.LookupOffset(400e6, out _, out _));
            // clipEndpoints takes the last row's 2.5 dB instead of throwing.
            offset.LookupOffset(400e6, out loss, out _, clipEndpoints: true);
            Assert.Equal(2.5, loss);
        }

        [Fact]
        public void MissingCableLossFileThrowsAndStoresNothing()
        {
            var reader = new IFCableLossReader(Path.Combine(Path.GetTempPath(), "no-such-cable-loss.csv"), "cable-missing", "rx");
            Assert.Throws<FileNotFoundException>(() => reader.ReadCableLoss());
            Assert.False(CalibrationCollection.Instance.TryGetCableOffset("cable-missing", "rx", out _));
        }

        [Fact]
        public void PortOffsetIsStoredReplacedAndChecked()
        {
            // The data holds two values per frequency; a lone value for one frequency throws.
            var second = new PortOffset(new[] { 1e9, 2e9 }, new[] { 0.5, 10, 0.7, 12 });
            CalibrationCollection.Instance.AddPortCalData("port-cal", "tx", new PortOffset(new[] { 1e9 }, new[] { 0.5, 10.0 }));
            // Adding again under the same head and port replaces the entry; Same checks that it is
            // this very instance.
            CalibrationCollection.Instance.AddPortCalData("port-cal", "tx", second);

            Assert.True(CalibrationCollection.Instance.TryGetPortOffset("port-cal", "tx", out var found));
            Assert.Same(second, found);
            Assert.False(CalibrationCollection.Instance.TryGetPortOffset("port-cal", "rx", out _));
            Assert.Throws<Exception>(() => new PortOffset(new[] { 1e9 }, new[] { 0.5 }));
        }

        [Fact]
        public void BinarySearchAndInterpolationBounds()
        {
            Helpers.BinarySearch(new double[0], 1, out var index1, out var index2);
            Assert.Equal((-1, -1), (index1, index2));

            var data = new[] { 1.0, 2, 3, 4 };
            // A target above the data with false as the last argument gives (-1, -1), while a
            // target below with the default gives (0, 0).
            Helpers.BinarySearch(data, 5, out index1, out index2, false);
            Assert.Equal((-1, -1), (index1, index2));
            Helpers.BinarySearch(data, 0, out index1, out index2);
            Assert.Equal((0, 0), (index1, index2));

            // The points (2, 20) and (1, 10) give 15 at 1.5; a target outside the two x values
            // throws whichever order they come in.
            Assert.Equal(15, Helpers.LinearInterpolation(2, 1, 20, 10, 1.5), 9);
            Assert.Throws<Exception>(() => Helpers.LinearInterpolation(1, 2, 10, 20, 2.5));
            Assert.Throws<Exception>(() => Helpers.LinearInterpolation(2, 1, 20, 10, 0.5));
        }
    }
}
