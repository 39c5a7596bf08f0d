/*
 * Hands out identifiers that clash neither with ids it already returned nor with entity names in
 * the bus configuration or IKMatrixData entities. It also holds one static postfix that callers
 * append to the ids they build.
 */
using System.Collections.Generic;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common
{
    internal class GlobalIdManager
    {
        #region Members

        private readonly IBusCfgData busCfgData;
        private readonly IKMatrixData kmatrixData;
        /// <summary>
        /// Holds the ids this instance has handed out; only the keys are looked up, and each value
        /// repeats its key.
        /// </summary>
        private readonly IDictionary<string, string> usedIds;

        #endregion

        #region Constructors

        public GlobalIdManager(IBusCfgData p_busCfgData, IKMatrixData p_kmatrixData)
        {
            this.busCfgData = p_busCfgData;
            this.kmatrixData = p_kmatrixData;
            this.usedIds = new Dictionary<string, string>();            
        }

        #endregion

        #region Internal Interface

        /// <summary>
        /// Tries startValue first, then startValue_0, startValue_1 and so on, until a candidate is
        /// in none of the three id sets. Example: if "Sig" is an entity and "Sig_0" was returned
        /// before, the result is "Sig_1".
        /// </summary>
        internal string GetUniqueId(string startValue)
        {
            string result = startValue;
            int counter = 0;
            while (this.usedIds.ContainsKey(result) || (this.busCfgData.Entities.Element.ContainsEntity(result) || this.kmatrixData.Entities.Element.ContainsEntity(result)))
            {                
                result = startValue + "_" + counter.ToString();
                ++counter;
            }
            // Recording the result makes a later call with the same startValue move past it.
            this.usedIds.Add(result, result);

            return result;
        }

        #endregion

        #region Properties

        private static string configId = string.Empty;

        internal static string ConfigIdAsPostfix
        {
            get
            {
                return GlobalIdManager.configId;
            }
            set
            {
                // Null becomes empty, so the getter never returns null; the value is static and
                // shared by every instance.
                GlobalIdManager.configId = value ?? string.Empty;
            }
        }

        #endregion
    }
}
