using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Agilent.Apa.MfgTools.MfgUtils;
using Agilent.Etms.Drivers.Interfaces;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Trace is process-wide, so every test that listens to it stays in this one class, whose
    /// tests xunit runs one at a time.
    /// </summary>
    public class CommonLibraryTests
    {
        private class KeepingListener : TraceListener
        {
            public readonly StringBuilder Written = new StringBuilder();
            public override void Write(string message) { Written.Append(message); }
            public override void WriteLine(string message) { Written.Append(message).Append('\n'); }
        }

        private static string Logged(System.Action<CommonLibrary_xx> log, CommonLibrary_xx library)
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
            Assert.Equal(1, library.numCols("Meter", ","));
        }

        [Fact]
        public void LogInfo_WritesHeadAndTextWhetherDriverDebugIsSetOrNot()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(null);

            Assert.Equal("ERROR CommonLibrary_xx: zeroing\n",
                Logged(l => l.LogInfo(LogVerbosityEnum.ERROR, "zeroing"), library));
            library.DriverDebug = true;
            Assert.Equal("INFO CommonLibrary_xx (2.5 s): settling\n",
                Logged(l => l.LogInfo(LogVerbosityEnum.INFO, "settling", 2.5), library));
        }

        [Fact]
        public void LogDebugInfo_WritesEveryStringOnlyWhileDriverDebugIsSet()
        {
            CommonLibrary_xx library = new CommonLibrary_xx(null);
            List<string> lines = new List<string> { "first", "second" };

            Assert.Equal("", Logged(l => l.LogDebugInfo(LogVerbosityEnum.DEBUG, lines), library));
            library.DriverDebug = true;
            Assert.Equal("DEBUG CommonLibrary_xx: first\nDEBUG CommonLibrary_xx: second\n",
                Logged(l => l.LogDebugInfo(LogVerbosityEnum.DEBUG, lines), library));
        }

        [Fact]
        public void WaitmSec_BlocksAtLeastTheTimeGiven()
        {
            Stopwatch watch = Stopwatch.StartNew();
            new CommonLibrary_xx(null).waitmSec(100);
            Assert.True(watch.ElapsedMilliseconds >= 100);
        }
    }
}
