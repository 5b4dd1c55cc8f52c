namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to configure or setup various power meter
    /// operational aspects.
    /// </summary>
    public abstract class PwrMtrChannelSetup
    {
        /// <summary>
        /// This command enables or disables continuous averaging of power
        /// measurements. The number of readings included in the average is set by the
        /// SENSE<channel_number>:AVERAGE:COUNT command. Use
        /// SENSE<channel_number:AVERAGE:AUTO ON to set the sensor to automatically start
        /// the averaging function when there is a transition in the signal level.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetAveragingState(PwrMtrChannel channel, OnOff state);


        /// <summary>
        /// This command sets the sensor to automatically start the averaging function when there is
        /// a transition in the signal level.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetAutoAveragingType(PwrMtrChannel channel, PwrMtrAutoAveraging state);


        /// <summary>
        /// This command sets the length (number of samples collected for each
        /// measurement) of the filter if no transitions are detected by the sensor’s automatic filter
        /// control. If the SENSe<channel_number>:AVERage:STEP:STATE=ON, the sensor’s
        /// automatic filter control always uses a length of 1 when a transition is detected. If
        /// SENSe<channel_number>:AVERage:STEP:STATE=OFF or
        /// SENSe<channel_number>:AVERage:STEP:STATE=ONCE, the sensor’s automatic filter
        /// control always uses the length you set with this command, except when overrange conditions occur.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="filterLength">Filter length</param>
        public abstract void SetAveragingFilterLength(PwrMtrChannel channel, int filterLength);


        /// <summary>
        /// This command sets the measurement speed of the specified
        /// channel. Not available in all models.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="speed">Channel speed setting</param>
        public abstract void SetChannelSpeed(PwrMtrChannel channel, PwrMtrChannelSpeed speed);

        /// <summary>
        /// This command specifies the upper limit in dBm for the specified
        /// channel.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="limit">Upper limit in dBm</param>
        public abstract void SetChannelUpperLimitdBm(PwrMtrChannel channel, double limit);

        /// <summary>
        /// This command specifies the lower limit in dBm for the specified
        /// channel.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="limit">Lower limit in dBm</param>
        public abstract void SetChannelLowerLimitdBm(PwrMtrChannel channel, double limit);

        /// <summary>
        /// Enables or disables a pass/fail test for the upper and lower limits on the specified
        /// channel.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetChannelLimitState(PwrMtrChannel channel, OnOff state);
    }





}
