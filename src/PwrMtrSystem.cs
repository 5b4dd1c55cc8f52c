using System.Collections.Generic;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of system commands are used to configure a power meter.
    /// </summary>
    public abstract class PwrMtrSystem
    {
        #region Properties

        /// <summary>
        /// This OPTion? query returns a string from a power meter indicating the instrument's
        /// options.
        /// </summary>
        public abstract string InstallOptions { get; }

        /// <summary>
        /// A system instrument operational check of the GPIB
        /// communications path. The GPIB READ and WRITE lines are put into a local
        /// loop-back mode within the power meter, and various messages are written
        /// and read back. No connection to the power meter GPIB connector is required
        /// to run the self test. DESCription 0 - Tests passed
        /// 1 - GPIB Self Test Failed.
        /// </summary>
        public abstract bool PerformGpibSelfTest();

        /// <summary>
        /// This IDN? query returns a string from a power meter that identifies the manufacturer, 
        /// serial number, model number, and firmware revision.
        /// </summary>
        public abstract string Identity { get; }

        /// <summary>
        /// This command cancels any pending operation in progress and clears all remaining operations in the current queue.
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// When set to true, this command configures the Operation Complete (OPC) bit to be set in the Event Status Register 
        /// (ESR) upon completion of the current operation (which is the last valid command
        /// sent). This bit can be used (polled) to determine when commands have
        /// completed.
        ///
        /// Use the status byte query (*STB?) to poll the ESR
        /// </summary>
        public abstract bool OperationComplete { get; set; }


        /// <summary>
        /// This command sets the power meter to the state specified in a stored register. 
        /// </summary>
        public abstract PwrMtrStateRegister StoreDeviceState { set;}


        /// <summary>
        /// This command sets the power meter to the state specified by a value stored in the register.
        /// </summary>
        public abstract PwrMtrStateRegister RecallDeviceState { set; }



        /// <summary>
        /// This query removes all or one pending command error (in the System Error Queue) and 
        /// returns the error message.
        /// </summary>
        public abstract string SystemErrorMessage { get; }
        #endregion Properties



        #region Methods
        /// <summary>
        /// This command clears the system error queue.
        /// </summary>
        public abstract void ClearSystemErrorQueue();
        #endregion Methods

    }
}
