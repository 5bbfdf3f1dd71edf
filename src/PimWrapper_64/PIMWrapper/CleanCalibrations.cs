using System.Linq;
using Keysight.LORROVIK.mmWave;

namespace Keysight.LORROVIK.mmWave.Calibration
{
    public interface ICalibrationCollection
    {
        /// <summary>
        /// Get the calibration data that exists on the hardware in a landscpane of cable offsets for the given client.
        /// </summary>
        /// <param name="id">The name of the hardware (E7770 , N1049A or client application (TXBCE)</param>
        /// <param name="path">The path from which the data is required connection</param>
        /// <param name="offsets">the resulting cable offsets for the given path if this can be determined</param>
        /// <returns>true if offsets were available</returns>
        bool TryGetCableOffset(string id, string path, out IFCableOffset cableOffsets);

        /// <summary>
        /// Get the calibration data (offsets + series attenuators) that exist on the hardware.
        /// </summary>
        /// <param name="id">The name of the hardware (E7770 , E7771A or client application (TXBCE)</param>
        /// <param name="path">The  path from which the offsets are required</param>
        /// <param name="portOffset">the resulting port offsets for the given path if this can be determined</param>
        /// <returns>true if the port offsets were available</returns>
        bool TryGetPortOffset(string id, string path, out PortOffset portOffsets);
    }
}
