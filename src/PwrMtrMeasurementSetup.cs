namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to configure or setup various power meter
    /// operational aspects.
    /// </summary>
    public abstract class PwrMtrMeasurementSetup
    {


        /// <summary>
        /// This command changes the measurement to the specified value and
        /// activates the specified window.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        public abstract void Configure(PwrMtrChannel window, PwrMtrMeasurementType measurement);

        /// <summary>
        /// This command changes the measurement to the specified value and
        /// activates the specified window.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="expectedValue">Expected value</param>
        public abstract void Configure(PwrMtrChannel window, PwrMtrMeasurementType measurement, double expectedValue);

        /// <summary>
        /// This command changes the measurement to the specified value and
        /// activates the specified window.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="expectedValue">Expected value</param>
        /// <param name="resolution">Window resolution</param>
        public abstract void Configure(PwrMtrChannel window, PwrMtrMeasurementType measurement, double expectedValue, PwrMtrDisplayResolution resolution);

        /// <summary>
        /// This command changes the measurement to the specified value and
        /// activates the specified window.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="expectedValue">Expected value</param>
        /// <param name="resolution">Window resolution</param>
        /// <param name="sensorMeasurement">A single sensor, or combined sensors ; A, B, A/B Ratio, B/A Ratio, A-B, B-A</param>
        public abstract void Configure(PwrMtrChannel window, PwrMtrMeasurementType measurement, double expectedValue, PwrMtrDisplayResolution resolution, PwrMtrSensorList sensorMeasurement);

        /// <summary>
        /// This command changes the measurement to the specified value and
        /// activates the specified window.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="sensorMeasurement">A single sensor, or combined sensors ; A, B, A/B Ratio, B/A Ratio, A-B, B-A</param>
        public abstract void Configure(PwrMtrChannel window, PwrMtrMeasurementType measurement, PwrMtrSensorList sensorMeasurement);





    }
}
