namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to acquire measurements from a power meter.
    /// </summary>
    public abstract class PwrMtrMeasurementAcquisition
    {
        /// <summary>
        /// This command causes the specified measurement to be taken  and returns
        /// the current value once the measurement is complete.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        public abstract double FetchExpectedPower(PwrMtrChannel window);

                
        /// <summary>
        /// This command returns the current value in the power meter’s
        /// display window.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        public abstract double ReadExpectedPower(PwrMtrChannel window);

        /// <summary>
        /// This command causes the specified measurement to be taken and returns
        /// the measurement value once the measurement is complete.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        public abstract double MeasureExpectedPower(PwrMtrChannel window);

        /// <summary>
        /// This command causes the specified measurement to be taken and returns
        /// the measurement value once the measurement is complete.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <returns>Measurement value</returns>
        public abstract double MeasureExpectedPower(PwrMtrChannel window, PwrMtrMeasurementType measurement);

        /// <summary>
        /// This command causes the specified measurement to be taken and returns
        /// the measurement value once the measurement is complete.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="expectedValue">Expected value</param>
        /// <returns>Measurement value</returns>
        public abstract double MeasureExpectedPower(PwrMtrChannel window, PwrMtrMeasurementType measurement, double expectedValue);

        /// <summary>
        /// This command causes the specified measurement to be taken and returns
        /// the measurement value once the measurement is complete.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="expectedValue">Expected value</param>
        /// <param name="resolution">Window resolution</param>
        /// <returns>Measurement value</returns>
        public abstract double MeasureExpectedPower(PwrMtrChannel window, PwrMtrMeasurementType measurement, double expectedValue, PwrMtrDisplayResolution resolution);

        /// <summary>
        /// This command causes the specified measurement to be taken and returns
        /// the measurement value once the measurement is complete.
        /// </summary>
        /// <param name="window">Power meter measurement window</param>
        /// <param name="measurement">Measurement type</param>
        /// <param name="expectedValue">Expected value</param>
        /// <param name="resolution">Window resolution</param>
        /// <param name="sensorList">SENSOR_A, SENSOR_B, SENSOR_AB_RATIO, SENSOR_BA_RATIO, SENSOR_A_minus_B, SENSOR_B_minus_A</param>
        /// <returns>Measurement value</returns>
        public abstract double MeasureExpectedPower(PwrMtrChannel window, PwrMtrMeasurementType measurement, double expectedValue, PwrMtrDisplayResolution resolution, PwrMtrSensorList sensorList);

    }
}
