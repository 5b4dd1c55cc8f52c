namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Contract for trigger setup and firing. A trigger source must be set before
    /// SetTriggerImmediate or SetAllChannelsTrigger has any effect on a channel.
    /// SetAllChannelsTrigger does not wait for the acquisition, so results must be read per channel
    /// once the OPC bit is set. AbortWaitForTrigger is write-only and takes the channel to abort.
    /// </summary>
    public abstract class PwrMtrTriggering
    {
        #region Public Methods

        #region Triggering

        /// <summary>
        /// Selects the trigger source for the power meter.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="trigger">BUS, IMMEDIATE or HOLD</param>
        public abstract void SetTriggerSource(PwrMtrChannel channel, PwrMtrTriggerSource trigger);


        /// <summary>
        /// This command turns the automatic trigger delay on or off. The automatic delay
        /// attempts to reduce source settling errors caused by the source’s output
        /// mismatch (dependent on the source’s characteristics). For many sources,
        /// enabling the automatic delay is useful.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetTriggerDelayState(PwrMtrChannel channel, OnOff state);


        /// <summary>
        /// Triggers an immediate measurement of the source.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        public abstract void SetTriggerImmediate(PwrMtrChannel channel);


        /// <summary>
        /// This command turns continuous triggering on or off.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void InitiateContinousState(PwrMtrChannel channel, OnOff state);


        /// <summary>
        /// This command triggers an immediate measurement of all channels
        /// that are waiting for a trigger (inactive channels are ignored). After you trigger all
        /// channels, you must read the measurement results for each active channel. 
        /// This causes the power meter to start a measurement acquisition, but does not
        /// wait for completion of the acquisition. When the acquisition is complete, the
        /// result replaces the old measurement result inside the power meter and the
        /// 8480 Series status byte’s OPC bit is set to TRUE.
        /// </summary>
        public abstract void SetAllChannelsTrigger();


        /// <summary>
        /// This command aborts (stop) any measurements that are being made on the specified channel 
        /// and waits until all channels complete their trigger cycles (waiting for a bus trigger).
        /// </summary>
        public abstract PwrMtrChannel AbortWaitForTrigger { set; }

        #endregion Triggering
        #endregion Public Methods
    }



}
