using System.Collections.Generic;
using Agilent.Apa.MfgTools.MfgUtils;

namespace Agilent.Etms.Drivers.Interfaces
{
    /// <summary>
    /// Contract for named cal factor tables kept in the power meter. Tables are addressed by name,
    /// so rename, clear and store must all be given the name exactly as the catalog reports it.
    /// Only RenameCalFactorTableName returns an Errors value; the other members report failure
    /// through their implementation.
    /// </summary>
    public abstract class PwrMtrCalFactorSetup
    {

        #region Cal Factor Public Methods

        /// <summary>
        /// This command creates and populates a named cal factor data table with
        /// frequency and cal factor data in the specified power meter
        /// </summary>
        /// <param name="channel">Power meter measurement window</param>
        /// <param name="cfTableName">Name of the table to hold the calfactors</param>
        /// <param name="calFactors">Cal factor values to store</param>
        public abstract void StoreCFactorDataInPowerMeter(PwrMtrChannel channel, string cfTableName, List<CalFactorDataItem> calFactors);


        /// <summary>
        /// This command renames the cal factor data table.
        /// </summary>
        /// <param name="currentName">Current name of the Table of Cal Factors</param>
        /// <param name="newName">New name for the table of cal factors</param>
        public abstract Errors RenameCalFactorTableName(string currentName, string newName);


        /// <summary>
        /// This command catalogs the existing cal factor tables in the power meter.
        /// </summary>
        public abstract List<string> CatalogCalFactorTables();


        /// <summary>
        /// This command clears the specified table of cal factors
        /// </summary>
        /// <param name="cfTablename">Current name of the Table of Cal Factors</param>
        public abstract void ClearTableCalFactors(string cfTablename);

        #endregion Cal Factor Public Methods
    }


}
