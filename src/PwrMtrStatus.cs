using System;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// This group of commands configures the power meter’s status registers. 
    /// The registers contain power status information. The status subsystem is not instrument specific.
    /// </summary>
    public abstract class PwrMtrStatus
    {

        /// <summary>
        /// Returns the 16 bit value of the Standard Event Register
        /// </summary>
        public abstract int StandardEventRegister { get; }


        /// <summary>
        /// Returns the 16 bit value of the Status Byte.
        /// </summary>
        public abstract int StatusByte { get; }


        /// <summary>
        /// Returns the 16 bit value of the Device Status Register
        /// </summary>
        public abstract int DeviceStatusRegister { get; }

        /// <summary>
        /// Returns the 16 bit value of the Operation Condition Register
        /// </summary>
        public abstract int OperationConditionRegister { get; }

        /// <summary>
        /// Returns the 16 bit value of the Questionable Register
        /// </summary>
        public abstract int QuestionableRegister { get; }

        /// <summary>
        /// This command is used to program the Standard Event Status Enable register bits.
        /// The programming determines which events of the Standard Event Register
        /// (see *ESR?) are allowed to set the ESB (Event Summary Bit) of the Status Byte
        /// register.
        /// </summary>
        public abstract int StandardEventEnableRegister { set; }



        /// <summary>
        /// Queries the power meter to determine if it is in a state of calibration.
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <returns>true if calibrating, false if not</returns>
        public abstract bool IsCalibrating(PwrMtrChannel channel);


        /// <summary>
        /// This command causes the registers and queues of the Status system to be cleared.
        /// </summary>
        public abstract void ClearStatus();

    }
}
