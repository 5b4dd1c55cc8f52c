namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to configure power meters.
    /// A simple command set is provided to work with all
    /// Agilent power meters
    /// 
    /// These are some simple SCPI commands that will form a core
    ///set to control the power meters. The initial subsystems available are;
    /// 
    ///TRIG, SENS, CONF, INIT, MEAS, FETC,  UNIT, CAL.
    /// </summary>
    public abstract class PwrMtrSimpleCommandSet
    {


        /// <summary>
        /// This command sets the number of measurements to be averaged to
        /// produce a single measurement result. The averaged result is displayed or fetched
        /// without returning the individual measurements.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="averagingCount">Number of readings</param>
        public abstract void SetAveragingCount(PwrMtrChannel channel, int averagingCount);


        /// <summary>
        /// The expected frequency setting determines how the power meter
        /// compensates for the frequency response of the head in use.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="type">CW, FIXed, IGNORE</param>
        /// <param name="frequency">Expected frequency in Hz</param>
        public abstract void SetExpectedFrequencyHz(PwrMtrChannel channel, PwrMtrSensorFrequencyType type, double frequency);


        /// <summary>
        /// This command clears all active device data, features, and undoes any Non-SCPI commands previously issued during the instantiation of the driver.
        /// </summary>
        public abstract void Reset();


        /// <summary>
        /// This command returns the current value in the power meter’s
        /// display window. 
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <returns>Power meter reading</returns>
        public abstract double ReadExpectedPower(PwrMtrChannel channel);


        /// <summary>
        /// The 437B zero set input line is grounded by the full-scale zero function in
        /// the power meter and by the simple command set.
        ///  The Simple Command Set command SENSE2:CORR:COLL:ACQ:CONT:ZERO triggers
        /// zeroing of the full scale sensor connected to the specified
        /// sensor number.
        /// If the SENS<channel_number>:CORR:COLL:AUTO:ZERO
        /// command is ON, a zero operation will be automatically inserted before calibration; the
        /// appropriate sensor is zeroed and calibrated in one operation.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="displayUserPrompt">Display user prompts: true - display prompts, false - do not display prompts</param>
        public abstract PwrMtrChannelCal ZeroPowerMeter(PwrMtrChannel channel, DisplayUserPrompt displayUserPrompt);


        /// <summary>
        /// The Simple Command Set command 
        /// SENSE2:CORR:COLL:ACQ:CAL triggers calibration of the full scale sensor connected to the specified 
        /// sensor number.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="displayUserPrompt">Display user prompts: true - display prompts, false - do not display prompts</param>
        public abstract PwrMtrChannelCal CalibratePowerMeter(PwrMtrChannel channel, DisplayUserPrompt displayUserPrompt);


        /// <summary>
        /// This command places a synchronization point in the command stream,
        /// which is useful for overlapped commands. It is equivalent to the IEEE-488 common command *OPC, and
        /// allows compatibility with a 437B.
        /// While the 437B uses the single bit of the trigger bus data
        /// (bit 0) as the busy signal, this command will use all 3 bits of the trigger
        /// bus data line for the 8480-series busy signal.
        /// NOTE If the operation in question sends data to be read, executing this command is unnecessary 
        /// and will not affect the BUSY signal.
        /// </summary>
        public abstract void OPC();


        /// <summary>
        /// This command configures the specified channel by setting the range
        /// specified. 
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="units">Watt/dBm</param>
        /// <param name="autoRangeEnabled">Enable autorange mode</param>
        /// <param name="range">Low Power Sensor/High Power Sensor</param>
        public abstract void ConfigureRange(PwrMtrChannel channel, PwrMtrDisplayUnits units, OnOff autoRangeEnabled, PwrMtrSensorRange range);


        /// <summary>
        /// This command selects the trigger source for the specified channel.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="triggerSource">BUS/IMMEDIATE/HOLD</param>
        /// <param name="autoDelayEnabled">Enable/Disable trigger automatic settling delay</param>
        public abstract void ConfigureTrigger(PwrMtrChannel channel, PwrMtrTriggerSource triggerSource, OnOff autoDelayEnabled);


        /// <summary>
        /// This command specifies the channel average settings and detection techniques.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="avgEnabled">Enable/Disable average state</param>
        /// <param name="autoFilterMode">One shot/Continuous/Off</param>
        /// <param name="autoStepDetectionMode">Selects the measurement filter length from 1 to 1024 for
        /// power measurements, and from 1 to 16384 measurements for zero measurements.</param>
        public abstract void ConfigureAveraging(PwrMtrChannel channel, OnOff avgEnabled, PwrMtrAutoAveraging autoFilterMode, OnOff autoStepDetectionMode);



        /// <summary>
        /// This command creates and populates a named cal factor data table with
        /// frequency and cal factor data in the specified power meter 
        ///
        /// This command is non-SCPI and the format of the data must be exactly as follows:
        ///
        /// <frequency 1in Hz>,<cal factor 1in %>,<frequency 2in Hz>,<cal factor 2in %>.....
        ///
        /// That means that both the frequencies and cal factors must be provided
        /// with the decimal point included. Note that the lowest frequency in the list
        /// must have at least five digits in front of the decimal point.
        /// </summary>
        /// <param name="tableName">Table to hold the calfactors</param>
        /// <param name="refCalFactor">Reference cal factor</param>
        /// <param name="calArray">Frequency and cal factor values to store</param>
        public abstract void CreateSensorCalTable(PwrMtrCalTables tableName, double refCalFactor, double[,] calArray);

        /// <summary>
        /// Selects which stored table, DEFAULT or CUSTOM_0 to CUSTOM_9, a channel's table set uses.
        /// The table must already exist, for example from CreateSensorCalTable, and
        /// ActivateCalTable must turn the set on before its corrections apply. The cset and channel
        /// pair picks the slot that is replaced.
        /// </summary>
        public abstract void SelectSensorCalTable(PwrMtrChannel channel, PwrMtrCalTableSet cset, PwrMtrCalTables tableName);


        /// <summary>
        /// This command turns the cal factor and reference cal correction ON or
        /// OFF. The power meter maintains a correct count of the number of calibration tables
        /// created.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="cset">CalTableSet_1/CalTableSet_2</param>
        /// <param name="Enabled">On/Off</param>
        public abstract void ActivateCalTable(PwrMtrChannel channel, PwrMtrCalTableSet cset, OnOff Enabled);


    }

}
