// A stand-in for the instrument I/O library and the power meter on the bus: a plain in-memory meter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Agilent.Etms.Drivers.Interfaces;

namespace Stubs
{
    /// <summary>
    /// Stores the value of each command that carries one under the command's header, and answers a
    /// query with the value last stored under its header, or with the identity for *IDN?. A query
    /// with nothing stored times out, as a silent meter does.
    /// </summary>
    public class SimulatedMeterIO : IDirectIO
    {
        private readonly string identity;
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        private string pendingReply;

        public SimulatedMeterIO(string identity)
        {
            this.identity = identity;
        }

        public double TimeOutmSec { get; set; }

        public bool ScpiLogging { get; set; }

        public void Clear()
        {
            pendingReply = null;
        }

        public void WriteDevice(string command)
        {
            string text = command.Trim();
            int space = text.IndexOf(' ');
            if (space > 0)
            {
                settings[text.Substring(0, space).ToUpperInvariant()] = text.Substring(space + 1).Trim();
            }
            else if (text.EndsWith("?"))
            {
                string header = text.TrimEnd('?').ToUpperInvariant();
                if (header == "*IDN")
                    pendingReply = identity;
                else if (!settings.TryGetValue(header, out pendingReply))
                    throw new TimeoutException("Timeout: no reply to " + text);
            }
        }

        public void WriteDevice(bool ignoreMeasTimeout, string command)
        {
            WriteDevice(command);
        }

        public void WriteDevice(string command, double value, string units)
        {
            WriteDevice(command, value.ToString(CultureInfo.InvariantCulture), units);
        }

        public void WriteDevice(string command, int value, string units)
        {
            WriteDevice(command, value.ToString(CultureInfo.InvariantCulture), units);
        }

        public void WriteDevice(string command, string value, string units)
        {
            WriteDevice(command + " " + value + units);
        }

        public void ReadDevice(ref string result)
        {
            ReadDevice(ref result, false);
        }

        public void ReadDevice(ref string result, bool donottrim)
        {
            if (pendingReply == null)
                throw new TimeoutException("Timeout: no reply is pending");
            result = donottrim ? pendingReply : pendingReply.Trim();
            pendingReply = null;
        }

        public void ReadDevice(string command, ref string result)
        {
            WriteDevice(command);
            ReadDevice(ref result);
        }

        public void ReadDevice(string command, ref int result)
        {
            string reply = null;
            ReadDevice(command, ref reply);
            result = int.Parse(reply, CultureInfo.InvariantCulture);
        }

        public void ReadDevice(string command, ref double result)
        {
            string reply = null;
            ReadDevice(command, ref reply);
            result = double.Parse(reply, CultureInfo.InvariantCulture);
        }

        public void ReadDevice(bool ignoreMeasTimeout, string command, ref double result)
        {
            ReadDevice(command, ref result);
        }

        public void ReadDevice(string command, ref double[] resultArray)
        {
            List<string> fields = null;
            ReadDevice(command, ref fields);
            resultArray = fields.Select(field => double.Parse(field, CultureInfo.InvariantCulture)).ToArray();
        }

        public void ReadDevice(string command, ref List<string> data)
        {
            string reply = null;
            ReadDevice(command, ref reply);
            data = reply.Split(',').ToList();
        }

        public byte[] ReadBytes(int Length)
        {
            throw new NotSupportedException();
        }

        public void WriteBytes(byte[] OutputArray)
        {
            throw new NotSupportedException();
        }

        public void WriteBytes(byte[] OutputArray, int StartIx, int Length)
        {
            throw new NotSupportedException();
        }
    }
}
