using System;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of subsystem commands is used to configure or setup the power meter’s
    /// display.
    /// </summary>
    public abstract class PwrMtrDisplay
    {

        /// <summary>
        /// This command selects which display window is active. The command is
        /// ignored if the display mode is NUMeric or NORMal; it is valid only if the display mode
        /// is DWINdow.
        /// </summary>
        /// <param name="window">Measurement window</param>
        public abstract void SelectDisplayWindow(PwrMtrChannel window);


        /// <summary>
        /// This command sets the measurement results that appear in the
        /// specified window, and also the power meter’s setup state information.
        /// </summary>
        /// <param name="window">Measurement window</param>
        /// <param name="units">Units for measurement window</param>
        public abstract void SetMeasurementUnits(PwrMtrChannel window, PwrMtrDisplayUnits units);


        /// <summary>
        /// The resolution setting selects how many places are shown after the
        /// decimal point in measurement results. It does not affect measurement accuracy or how
        /// measurement results are returned to your controller program. Range 1 is the lowest
        /// resolution. Range 4 is the highest resolution. The default is RANGe 3.
        /// </summary>
        /// <param name="window">Measurement window</param>
        /// <param name="resolution">Resolution</param>
        public abstract void SetWindowResolution(PwrMtrChannel window, PwrMtrDisplayResolution resolution);
        /// <summary>
        /// Overload for meters with a numeric display, where the numeric display as well as the
        /// window selects which result the resolution applies to.
        /// </summary>
        public abstract void SetWindowResolution(PwrMtrChannel window, PwrMtrNumericDisplay numericDisp, PwrMtrDisplayResolution resolution);


        /// <summary>
        /// This command turns the measurement results for the specified window
        /// on or off. Reactivates any changes the power meter is allowed to make to the window
        /// display.
        /// </summary>
        /// <param name="window">Measurement window</param>
        /// <param name="state">On/Off</param>
        public abstract void SetWindowState(PwrMtrChannel window, OnOff state);


    }
}
