// A small stand-in for the maker's logging library, which no registry serves: only the log entry head that CommonLibrary_xx writes.
using System.Globalization;

namespace Agilent.Apa.MfgTools.MfgUtils
{
    public enum LogVerbosityEnum { ERROR, INFO, DEBUG }

    /// <summary>
    /// One log entry. ToString() is the head of the log line, which the caller follows with the
    /// text: the verbosity, the sender's class name and the expected duration when it is above 0.
    /// </summary>
    public class LogInfo
    {
        private readonly string head;

        public LogInfo(object sender, string text, LogVerbosityEnum type)
            : this(sender, text, type, 0)
        {
        }

        public LogInfo(object sender, string text, LogVerbosityEnum type, double expectedDuration_Sec)
        {
            head = type + " " + sender.GetType().Name;
            if (expectedDuration_Sec > 0)
                head += " (" + expectedDuration_Sec.ToString(CultureInfo.InvariantCulture) + " s)";
            head += ": ";
        }

        public override string ToString()
        {
            return head;
        }
    }
}
