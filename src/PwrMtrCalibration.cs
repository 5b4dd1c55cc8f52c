using Agilent.Apa.MfgTools.MfgUtils;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to calibrate and zero a power meter.
    /// </summary>
    public abstract class PwrMtrCalibration
    {

        #region Calibration Public Methods

        /// <summary>
        /// The zero and calibration command triggers zeroing and calibration of the
        /// sensor assigned to the specified channel. 
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="displayUserPrompt">Display user prompts: true - display prompts, false - do not display prompts</param>
        public abstract PwrMtrChannelCal ZeroAndCalibrate(PwrMtrChannel channel, DisplayUserPrompt displayUserPrompt);


        /// <summary>
        /// The zero command triggers zeroing of the sensor assigned to the specified channel. 
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="displayUserPrompt">Display user prompts: true - display prompts, false - do not display prompts</param>
        public abstract PwrMtrChannelCal ZeroPowerMeter(PwrMtrChannel channel, DisplayUserPrompt displayUserPrompt);


        /// <summary>
        /// The calibration command triggers calibration of the sensor assigned to the specified channel. 
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="displayUserPrompt">Display user prompts: true - display prompts, false - do not display prompts</param>
        public abstract PwrMtrChannelCal CalibratePowerMeter(PwrMtrChannel channel, DisplayUserPrompt displayUserPrompt);


        /// <summary>
        /// This command is valid for power sensors A and B, but not for sensors C and D (E8486A and
        /// N8481A respectively). This command sets the reference oscillator frequency for power sensors A
        /// and B to the value specified. To determine the frequency of the power sensor’s
        /// reference oscillator, activate the device by setting SYST:YIG ON at power-on
        /// (specified by the Device: *RST Condition listed in the reference section).
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="calFactor">Reference cal factor</param>
        public abstract void SetReferenceCalFactor(PwrMtrChannel channel, double calFactor);


        /// <summary>
        /// Gets/sets state of the reference oscillator
        /// </summary>
        public abstract OnOff ReferenceOscillatorState { get; set; }

        #endregion Calibration Public Methods

    }
}
