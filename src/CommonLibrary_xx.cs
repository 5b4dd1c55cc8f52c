using System;
using System.Collections.Generic;
using System.Diagnostics;
using Agilent.Apa.MfgTools.MfgUtils;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Wraps an IDirectIO with logging. Every read and write helper logs the exception when
    /// DriverDebug is true and then rethrows it, so a failure never returns an Errors value other
    /// than NoError. Because rethrowing with throw excpt resets the stack trace, the log entry
    /// holds the only message kept from the original failure.
    /// </summary>
    public class CommonLibrary_xx
    {
        #region Member Variables
        private IDirectIO mDIO;

        public IDirectIO DIO
        {
            get { return mDIO; }

        }

        
        /// <summary>
        /// Debug logging is gated by this flag. LogInfo writes whether or not it is set.
        /// </summary>
        public bool DriverDebug = false;
        private bool VerifyCommands = false;
        #endregion

        /// <summary>
        /// Constructs a new CommonLibrary_xx class instance with the specified
        /// IO instance.
        /// </summary>
        /// <param name="IO"></param>
        public CommonLibrary_xx(IDirectIO IO)
        {
            // When IO is null, mDIO stays null and every read or write helper throws
            // NullReferenceException, which it logs and rethrows.
            if (IO != null)
                mDIO = IO;
        } 


        #region Logging Functions

        /// <summary>
        /// Creates a log message and player error or debug responses.
        /// </summary>
        public void LogDebugInfo(LogVerbosityEnum Type, string Text)
        {
            // With DriverDebug off, nothing is written, including the error messages logged by the
            // read and write helpers.
            if(DriverDebug)
            {
                Trace.Write(new LogInfo(this, Text, Type));
                Trace.WriteLine(Text);
            }
        }

        /// <summary>
        /// Creates a log message and player error or debug responses.
        /// </summary>
        public void LogInfo(LogVerbosityEnum Type, string Text, double expectedDuration_Sec)
        {
            Trace.Write(new LogInfo(this, Text, Type, expectedDuration_Sec));
            Trace.WriteLine(Text);
        }

        /// <summary>
        /// Creates a log message and player error or debug responses.
        /// </summary>
        public void LogInfo(LogVerbosityEnum Type, string Text)
        {
            // The expected duration is passed as 0 for messages that are not timed.
            Trace.Write(new LogInfo(this, Text, Type, 0));
            Trace.WriteLine(Text);
        }

        /// <summary>
        /// Creates a log message and player error or debug responses.
        /// </summary>
        public void LogDebugInfo(LogVerbosityEnum Type, List<string> TextList)
        {
            foreach (string s in TextList)
                LogDebugInfo(Type, s);          
        }

        public string createLogMessage(string message)
        {
            
            return message;
        }  
        #endregion

        #region DIO Mediated Functions

        /// <summary>
        /// An empty InstCmd reads the response to the last command without sending a new one. A
        /// null InstCmd throws on .Length inside the try, so it is logged and rethrown.
        /// </summary>
        public Errors ReadDevice(string InstCmd, ref string value)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                if (InstCmd.Length > 0)
                {
                    mDIO.ReadDevice(InstCmd, ref value);
                }
                else
                {
                    mDIO.ReadDevice(ref value);
                }
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }

        public Errors ReadDevice(string InstCmd, ref int value)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                mDIO.ReadDevice(InstCmd, ref value);
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }

        public Errors ReadDevice(string InstCmd, ref double value)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                mDIO.ReadDevice(InstCmd, ref value);
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }

        /// <summary>
        /// ignoreMeasTimeout is passed through to IDirectIO unchanged, and its meaning is decided
        /// by the IO implementation.
        /// </summary>
        public Errors ReadDevice(bool ignoreMeasTimeout, string InstCmd, ref double value)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                mDIO.ReadDevice(ignoreMeasTimeout, InstCmd, ref value);
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }

        public Errors ReadDevice(ref string value)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                mDIO.ReadDevice(ref value);
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }


        public Errors ReadDevice(string instCmd, ref List<string> data)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                mDIO.ReadDevice(instCmd, ref data);
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }

        public Errors ReadDevice(string instCmd, ref double[] data)
        {
            Errors funcResults = Errors.NoError;  // return error value

            try
            {
                mDIO.ReadDevice(instCmd, ref data);
            }
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }

            return funcResults;
        }



        public Errors WriteDevice(string InstCmd)
        {
            Errors funcResults = Errors.NoError;

            try
            {
                mDIO.WriteDevice(InstCmd);
            }  // Write Device End
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }  // Write Device Catch

            return funcResults;
        }

          public Errors WriteDevice(bool ignoreMeasTimeout, string InstCmd)
        {
            Errors funcResults = Errors.NoError;

            try
            {
                mDIO.WriteDevice(ignoreMeasTimeout, InstCmd);
            }  // Write Device End
            catch (Exception excpt)
            {
                // Log Exception before passing it on.
                funcResults = Errors.DirectIOWriteDeviceError;
                LogDebugInfo(LogVerbosityEnum.ERROR, createLogMessage(
                    "Exception Caught: " + excpt.Message));
                throw excpt;  // Pass Exception to next handler.
            }  // Write Device Catch

            return funcResults;
        }



        /// <summary>
        /// Stored only. No helper in this class reads it.
        /// </summary>
        public bool VerifyCommandErrors
        {
            set
            {
                VerifyCommands = value;
            }
            get
            {
                return VerifyCommands;
            }
        }
        #endregion DIO Mediated Functions


        #region String Search Functions
        /// <summary>
        /// Counts the fields in a delimited string as the number of delimiters plus one. The search
        /// starts at index 1, so a delimiter at index 0 is never counted. For example, "1,2,3" with
        /// "," gives 3, ",a" gives 1, and an empty string throws ArgumentOutOfRangeException
        /// because the start index 1 is past its length.
        /// </summary>
        public int numCols(string stringToSearch, string delim)
        {
            int startLoc;
            int colCount = 0;
            int indexofPosition = 0;

            do
            {
                if (indexofPosition > 0)
                {
                    startLoc = (indexofPosition + 1);
                }
                else 
                        {
                        startLoc = 1;
                        }

                indexofPosition = (stringToSearch.IndexOf(delim, startLoc));
                if (indexofPosition > 0) colCount++;

            }
            while (indexofPosition > 0);

            return (colCount + 1);
        }
        #endregion String Search Functions


        #region Wait Functions

        /// <summary>
        /// Blocks the calling thread for timeToWait milliseconds. A negative value other than -1
        /// throws, and -1 waits forever.
        /// </summary>
        public void waitmSec(int timeToWait)
        {
            System.Threading.Thread.Sleep(timeToWait);
        }
       
        # endregion Wait Functions
    }

}
