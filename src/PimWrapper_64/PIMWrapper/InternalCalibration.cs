using System.Linq;

namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Called calibrated power detector because the returned square root DC voltage value is taken from
    /// an internal calibration table that was established in the factory. The returned value is in volts.
    /// </summary>
    public interface IInternalCalibration
    {
        double TxPathDetectorTargetVoltage(string id, string path, double frequency);

        double RxPathDetectorTargetVoltage(string id, string path, double frequency);

        double TxPathDetectorCalibratedPower(string id, string path, double frequency);

        double RxPathDetectorCalibratedPower(string id, string path, double frequency);

        double MeasureTxPowerDetector(string id, string path);

        void SetIfLoopback(string id, string path, bool value);

        void ResynchronizeClocks();
    }
}
