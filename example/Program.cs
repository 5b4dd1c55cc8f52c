/*
 * Drives the library helpers against a simulated power meter once a connection is confirmed. It
 * writes settings and reads them back, splits the identity into fields and lists the set bits of
 * the enable value. It then logs, waits, and shows a caught timeout. Returns 1 when the connection
 * answer is not OK, otherwise 0.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.Apa.MfgTools.MfgUtils;
using Agilent.Etms.Drivers.Interfaces;
using Stubs;

namespace Example
{
    /// <summary>
    /// Uses the helpers as a power meter driver does, over a simulated meter. With --prompt the
    /// operator is asked in a message box before the meter is used.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // LogInfo output and the library's error logging go to Trace, so this listener makes
            // them appear on the console.
            Trace.Listeners.Add(new ConsoleTraceListener());

            // Without --prompt the connection answers OK without asking; with it, the operator's
            // answer in the box decides.
            IConnect connection = Array.IndexOf(args, "--prompt") >= 0
                ? (IConnect)new StandaloneConnection_xx()
                : new GondorConnection_xx();
            DialogResult answer;
            connection.TryConnect("PowerMeter", "Is the power meter connected?", "Connect",
                MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1, out answer);
            if (answer != DialogResult.OK)
            {
                Console.WriteLine("Not connected: the operator answered " + answer);
                return 1;
            }

            CommonLibrary_xx library = new CommonLibrary_xx(new SimulatedMeterIO("Simulated,PowerMeter,0001,1.0"));
            library.DriverDebug = true;

            int averages = 0;
            int enable = 0;
            // The simulated meter stores each value under its header, so the two queries below
            // give back 16 and 36.
            library.WriteDevice("SENS1:AVER:COUN 16");
            library.WriteDevice("*ESE 36");
            library.ReadDevice("SENS1:AVER:COUN?", ref averages);
            library.ReadDevice("*ESE?", ref enable);
            Console.WriteLine("Averaging count: " + averages + ", event status enable: " + enable);

            string identity = null;
            library.ReadDevice("*IDN?", ref identity);
            // The identity holds three commas, so numCols gives 4.
            Console.WriteLine("Identity: " + identity + " (" + library.numCols(identity, ",") + " fields)");

            BinaryFunctions_xx bits = new BinaryFunctions_xx(library.DIO);
            // 36 is binary 100100, so bits 2 and 5 print when they lie below NumberOfBits;
            // BitState throws at NumberOfBits itself.
            for (int bit = 0; bit < bits.NumberOfBits; bit++)
            {
                if (bits.BitState(enable, bit))
                    Console.WriteLine("Enable bit " + bit + " is set");
            }

            library.LogInfo(LogVerbosityEnum.INFO, "Waiting for the sensor to settle", 0.5);
            library.waitmSec(500);

            // GAIN2 was never written, so the meter times out; with DriverDebug set, the library
            // logs the error before the exception reaches this catch.
            try
            {
                double offset = 0;
                library.ReadDevice("SENS1:CORR:GAIN2?", ref offset);
            }
            catch (TimeoutException error)
            {
                Console.WriteLine("Read failed: " + error.Message);
            }
            return 0;
        }
    }
}
