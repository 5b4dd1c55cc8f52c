/*
 * Exercises CommonLibrary_xx over either no meter or a simulated one, capturing Trace output
 * through a temporary listener. The tests cover field counting, the log line format, how
 * DriverDebug gates debug and error logging, the wait, write-then-read round trips and the rethrow
 * on a silent meter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Agilent.Apa.MfgTools.MfgUtils;
using Agilent.Etms.Drivers.Interfaces;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Trace is process-wide, so every test that listens to it stays in this one class, whose
    /// tests xunit runs one at a time.
    /// </summary>
    public class CommonLibraryTests
    {
        /// <summary>
        /// Keeps every Trace write; WriteLine appends '\n', which is why the expected strings end
        /// with it.
        /// </summary>
        private class KeepingListener : TraceListener
        {
            public readonly StringBuilder Written = new StringBuilder();
            public override void Write(string message) { Written.Append(message); }
            public override void WriteLine(string message) { Written.Append(message).Append('\n'); }
        }

        /// <summary>
        /// Attaches the listener only for the action and removes it in finally, so a failing
        /// assertion inside the action leaves no listener collecting for later tests.
        /// </summary>
        private static string Logged(Action<CommonLibrary_xx> log, CommonLibrary_xx library)
        {
            KeepingListener listener = new KeepingListener();
            Trace.Listeners.Add(listener);
            try
            {
                log(library);
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            return listener.Written.ToString();
        }

        [Fact]
        public void NumCols_CountsDelimitedFields()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(null);

            Assert.Equal(3, library.numCols("1,2,3", ","));
            // A string with no delimiter still counts as one field.
            Assert.Equal(1, library.numCols("Meter", ","));
        }

        [Fact]
        public void LogInfo_WritesHeadAndTextWhetherDriverDebugIsSetOrNot()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(null);

            // LogInfo writes even while DriverDebug is off; a duration of 0 adds nothing to the
            // head.
            Assert.Equal("ERROR CommonLibrary_xx: zeroing\n",
                Logged(l => l.LogInfo(LogVerbosityEnum.ERROR, "zeroing"), library));
            library.DriverDebug = true;
            // A duration above 0 appears as " (2.5 s)", formatted with the invariant culture.
            Assert.Equal("INFO CommonLibrary_xx (2.5 s): settling\n",
                Logged(l => l.LogInfo(LogVerbosityEnum.INFO, "settling", 2.5), library));
        }

        [Fact]
        public void LogDebugInfo_WritesEveryStringOnlyWhileDriverDebugIsSet()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(null);
            List<string> lines = new List<string> { "first", "second" };

            // While DriverDebug is off, LogDebugInfo writes nothing at all.
            Assert.Equal("", Logged(l => l.LogDebugInfo(LogVerbosityEnum.DEBUG, lines), library));
            library.DriverDebug = true;
            // Each string gets its own line with the same head.
            Assert.Equal("DEBUG CommonLibrary_xx: first\nDEBUG CommonLibrary_xx: second\n",
                Logged(l => l.LogDebugInfo(LogVerbosityEnum.DEBUG, lines), library));
        }

        [Fact]
        public void WaitmSec_BlocksAtLeastTheTimeGiven()
        {
            Stopwatch watch = Stopwatch.StartNew();
            new CommonLibrary_xx(null).waitmSec(100);
            // Only a lower bound is checked, since scheduling can make the wait longer.
            Assert.True(watch.ElapsedMilliseconds >= 100);
        }
    
        [Fact]
        public void ReadDevice_ReadsBackWhatWriteDeviceSet()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(new SimulatedMeterIO("Maker,Meter,0001,1.0"));
            int count = 0;
            double gain = 0;
            string function = null;
            double[] factors = null;
            List<string> fields = null;

            // Each command carrying a value is stored by the simulated meter under its upper-cased
            // header; the second uses the overload with the ignoreMeasTimeout flag.
            library.WriteDevice("SENS1:AVER:COUN 16");
            library.WriteDevice(true, "SENS1:CORR:GAIN2 -1.25");
            library.WriteDevice("SENS1:FUNC POW:AC");
            library.WriteDevice("SENS1:CORR:CFAC 98.5,99,101.25");
            library.ReadDevice("SENS1:AVER:COUN?", ref count);
            library.ReadDevice(true, "SENS1:CORR:GAIN2?", ref gain);
            library.ReadDevice("SENS1:FUNC?", ref function);
            // CFAC is queried twice because the stored setting outlives a reply: first parsed as
            // doubles, then split on commas as strings.
            library.ReadDevice("SENS1:CORR:CFAC?", ref factors);
            library.ReadDevice("SENS1:CORR:CFAC?", ref fields);

            Assert.Equal(16, count);
            Assert.Equal(-1.25, gain);
            Assert.Equal("POW:AC", function);
            Assert.Equal(new[] { 98.5, 99, 101.25 }, factors);
            Assert.Equal(new List<string> { "98.5", "99", "101.25" }, fields);

            string identity = null;
            // In the simulated meter an empty command is neither a setting nor a query, so the
            // read returns the identity queued by *IDN?.
            library.WriteDevice("*IDN?");
            library.ReadDevice("", ref identity);
            Assert.Equal("Maker,Meter,0001,1.0", identity);
        }

        [Fact]
        public void ReadDevice_LogsAndRethrowsWhenTheMeterDoesNotReply()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(new SimulatedMeterIO("Maker,Meter,0001,1.0"));
            TimeoutException thrown = null;
            double gain = 0;

            // GAIN2 was never set, so the meter throws TimeoutException; with DriverDebug off
            // nothing is logged, and the exception is kept for its message.
            Assert.Equal("", Logged(l => thrown = Assert.Throws<TimeoutException>(
                () => l.ReadDevice("SENS1:CORR:GAIN2?", ref gain)), library));
            library.DriverDebug = true;
            // With DriverDebug on, one ERROR line carries "Exception Caught: " and the message,
            // and the exception still propagates.
            Assert.Equal("ERROR CommonLibrary_xx: Exception Caught: " + thrown.Message + "\n",
                Logged(l => Assert.Throws<TimeoutException>(() => l.ReadDevice("SENS1:CORR:GAIN2?", ref gain)), library));
        }
    }
}
