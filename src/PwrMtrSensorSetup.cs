namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to setup power sensors.
    /// </summary>
    public abstract class PwrMtrSensorSetup
    {

        #region Sensor Properties and Methods

        /// <summary>
        /// Determines whether the power sensor on the specified channel is an E-series sensor.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <returns>Returns 1 if sensor is E-series, 0 otherwise</returns>
        public abstract bool IsSensorESeries(PwrMtrChannel channel);

        /// <summary>
        /// Verifies that the specified channel power sensor is connected.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <returns>true - Sensor is connected; false - Sensor not connected</returns>
        public abstract bool IsSensorConnected(PwrMtrChannel channel);


        /// <summary>
        /// The 8478B does not have an autorange mode. If the power being measured
        /// changes while performing a point-by-point measurement, you
        /// should first set the range, then force a triggered calibration by issuing the
        /// *CAL? command.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetAutoRangeState(PwrMtrChannel channel, OnOff state);


        /// <summary>
        /// This command sets the power meter’s operating range.NOTE The E-cals (cal factor correction) are automatically range dependent.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="range">Low Power Sensor / High Power Sensor</param>
        public abstract void SetRange(PwrMtrChannel channel, PwrMtrSensorRange range);


        /// <summary>
        /// The setting you select for this command interacts with the E-cals
        /// (cal factor correction). If you select anything other than CW Low, the
        /// 8478B immediately performs a cal and correction to accommodate the
        /// frequency you have selected. If you specify a frequency, all readings
        /// after a frequency change might change, and some frequencies are
        /// only available with specific 8478B models. If you select a frequency
        /// without the appropriate instrument model, the 8478B might return an
        /// uncalibrated reading.
        /// NOTE The mixer will emit its own signal when the LO is set to a frequency
        /// more than 100 MHz away from the input frequency. The target sensor
        /// will display this as a signal coming in on its input port.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="type">CW, FIXed, IGNORE</param>
        /// <param name="frequency">Frequency in Hertz</param>
        public abstract void SetFrequencyHz(PwrMtrChannel channel, PwrMtrSensorFrequencyType type, double frequency);


        /// <summary>
        /// This command turns the relative loss offset for power sensors A and B, but
        /// not sensors C and D (E8486A and N8481A respectively), on or off. ON
        /// multiplies the measured power by the correction loss (offset) factor to
        /// give the true power at the input of the connector interface of the power
        /// sensor. OFF sets the correction relative loss offset to 0 dB.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetCorrectionLossState(PwrMtrChannel channel, OnOff state);


        /// <summary>
        /// This command sets the relative loss offset for power sensors A and B,
        /// but not sensors C and D (E8486A, N8481A, respectively). The value
        /// entered should be in dB and is multiplied by the measured power to
        /// give the true power at the input of the connector interface of the power
        /// sensor. A 1 dB loss is compensated as a 25.9% loss in power.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="correctionValue">Correction value in dB</param>
        public abstract void SetChannelOffsetCorrection(PwrMtrChannel channel, double correctionValue);


        /// <summary>
        /// This command sets the power sensor’s head calibration factor. When a power
        /// sensor is assigned, its calibration factor is set to 100% over its entire frequency range.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="value">head calibration factor</param>
        public abstract void SetCalibrationFactor(PwrMtrChannel channel, double value);


        /// <summary>
        /// The linearity type setting determines whether the power sensor uses
        /// its non-linear diode detector (DTYPical) or its thermocouple detector
        /// (ATYPical) for power measurements above the sensors’ maximum power
        /// rating. This setting has no effect if the power being measured is below
        /// the sensors’ DTYPical maximum power rating (equal to 10 dBm).
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="type">Linearity setting</param>
        public abstract void SetLinearity(PwrMtrChannel channel, PwrMtrSensorLinearity type);



        /// <summary>
        /// This command selects a pre-defined cal factor table. The table
        /// specifies corrections to be applied to the measurement result in order
        /// to extend measurement accuracy to different frequencies. You must
        /// make separate table selections for power sensors A and B; sensors C
        /// and D do not use this command.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="cset">CalTableSet_1/CalTableSet_2</param>
        /// <param name="tableName">Table of cal factors</param>
        public abstract void SetCalibrationTableName(PwrMtrChannel channel, PwrMtrCalTableSet cset, string tableName);


        /// <summary>
        /// Selects which calibration factor array is used to Enhance accuracy in
        /// the linearity reference power range of a sensor.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="cset">CalTableSet_1/CalTableSet_2</param>
        /// <param name="state">On/Off</param>
        public abstract void SetCalibrationTableState(PwrMtrChannel channel, PwrMtrCalTableSet cset, OnOff state);

        #endregion Sensor Properties and Methods
    }
}
