/*
 * Splits a power meter driver into command-group objects, each typed as an abstract class from
 * this namespace. It also exposes the raw IDirectIO channel, a device timeout in milliseconds and
 * a debug-output switch.
 */
namespace Agilent.Etms.Drivers.Interfaces
{
    public interface IPowerMeter
    {
        double DeviceTimeOutmSec { get; set; }
        PwrMtrMeasurementAcquisition MeasurementAcquisition { get; }
        PwrMtrSystem PwrMtrSystem { get; }
        PwrMtrStatus Status { get; }
        PwrMtrTriggering Triggering { get; }
        PwrMtrCalibration Calibration { get; }
        PwrMtrDisplay Display { get; }

        PwrMtrSensorSetup SensorSetup { get; }
        PwrMtrChannelSetup ChannelSetup { get; }
        PwrMtrMeasurementSetup MeasurementSetup { get; }
        PwrMtrCalFactorSetup CalFactorSetup { get; }
        PwrMtrSimpleCommandSet SimpleCommandSet { get; }
        IDirectIO DirectIOCommands { get; }

        bool DisplayDriverDebugInfo { get; set; }




    }
}
