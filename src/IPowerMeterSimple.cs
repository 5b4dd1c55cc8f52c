namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Defines a set of SCPI commands that are mostly common to all power meters
    /// and can be used with power sensors and power meters which can not otherwise
    /// support an interface like IPowerSensor or IPowerMeter.
    /// </summary>
    public interface IPowerMeterSimple
    {
        /// <summary>
        /// Reduced contract for meters that support only the simple command set plus raw I/O.
        /// </summary>
        PwrMtrSimpleCommandSet SimpleCommandSet { get; }
        IDirectIO DirectIOCommands { get; }
    }
}
