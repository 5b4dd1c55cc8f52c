using System.Collections.Generic;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Interface that defines all of the non-SCPI commands related to making power measurements.
    /// </summary>
    public interface IPowerMeasurement
    {
        /// <summary>
        /// The cal factor list given to or taken from a measurement, as frequency and cal factor
        /// pairs.
        /// </summary>
        List<CalFactorDataItem> CalFactors { get; set; }
        IPowerMeter PowerMeter { get; }

    }
}
