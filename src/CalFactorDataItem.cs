using System;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// A single frequency / cal factor pair.
    /// </summary>
    [Serializable]
    public class CalFactorDataItem
    {
        /// <summary>
        /// Value is read in the units named by FrequencyUnits.
        /// </summary>
        public double Frequency;
        public double CalFactor;
        public string FrequencyUnits;
    }
}
