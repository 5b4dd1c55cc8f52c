using System.Collections.Generic;


namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Raw instrument I/O used by the driver helpers. Queries send a command and parse the reply
    /// into the ref argument. The overloads with no command read the reply to the last command
    /// sent, so one of them must follow a write that produces output or the read has nothing to
    /// return.
    /// </summary>
    public interface IDirectIO
    {
        /// <summary>
        /// The timeout is in milliseconds. Reads and writes given ignoreMeasTimeout may not follow
        /// it.
        /// </summary>
        double TimeOutmSec { get; set; }

        void Clear();

        bool ScpiLogging { get; set; }
        
        /// <summary>
        /// Sends the command to the device and returns a response
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="result">Results from command (string)</param>
        void ReadDevice(string command, ref string result);


        /// <summary>
        /// Sends the command to the device and returns a response
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="result">Results from command (double)</param>
        void ReadDevice(string command, ref double result);


        /// <summary>
        /// Sends the command to the device and returns a response.
        /// Ignore meas timeout for certain drivers.
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="result">Results from command (double)</param>
        void ReadDevice(bool ignoreMeasTimeout, string command, ref double result);


        /// <summary>
        /// Sends the command to the device and returns a response and store that data in an array of double
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="resultArray">Results from command</param>
        void ReadDevice(string command, ref double[] resultArray);


        /// <summary>
        /// Stores the output of the CSV to a list
        /// </summary>
        void ReadDevice(string command, ref List<string> data);


        /// <summary>
        /// Sends the command to the device and returns a response
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="result">Results from command (int)</param>
        void ReadDevice(string command, ref int result);


        /// <summary>
        /// Sends the command to the device and returns a response, using the last sent command
        /// </summary>
        /// <param name="result">Results from command (string)</param>
        void ReadDevice(ref string result);


          /// <summary>
        /// Sends the command to the device and returns a response, using the last sent 
        /// command. The data is not trimmed of whitespaces and such...
        /// </summary>
        /// <param name="result">Results from command (string)</param>
        void ReadDevice(ref string result, bool donottrim);


        /// <summary>
        /// Sends the command to the device and doesn't return any information
        /// </summary>
        /// <param name="command">Command</param>
        void WriteDevice(string command);

        /// <summary>
        /// Similar to WriteDevice(command) but allows to ignore or not the measurement or sweep timeout.
        /// </summary>
        /// <param name="ignoreMeasTimeout">true if the set command ignores the meas time out for sa sweep,
        /// fetch data, etc.</param>
        /// <param name="command">Command</param>
        void WriteDevice(bool ignoreMeasTimeout, string command);

        /// <summary>
        /// Sends the command to the device and doesn't return any information
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="value">Value</param>
        /// <param name="units">Units</param>
        void WriteDevice(string command, double value, string units);


        /// <summary>
        /// Sends the command to the device and doesn't return any information
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="value">Value</param>
        /// <param name="units">Units</param>
        void WriteDevice(string command, int value, string units);


        /// <summary>
        /// Sends the command to the device and doesn't return any information
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="value">Value</param>
        /// <param name="units">Units</param>
        void WriteDevice(string command, string value, string units);


        /// <summary>
        /// Reads exactly Length raw bytes with no text parsing, for binary block data.
        /// </summary>
        byte[] ReadBytes(int Length);

        void WriteBytes(byte[] OutputArray);

        /// <summary>
        /// Writes Length bytes starting at StartIx, which must lie within OutputArray.
        /// </summary>
        void WriteBytes(byte[] OutputArray, int StartIx, int Length);
    }
}
