/*
 * Exposes CJobTruck rows through RuleBase lookups by key, condition and query, plus the next key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobTruck 的业务规则。
    /// </summary>
    public class CJobTruck : RuleBase<CJobTruckData>
    {
        public CJobTruckData GetCJobTruckByCJobTruckID(string id) => ByKey(id);
        public CJobTruckData GetCJobTruckByCondition(string condition) => ByCondition(condition);
        public CJobTruckData QueryCJobTruck(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Uses the parameterless NextID for this class's table.
        /// </summary>
        public string NextCJobTruckID() => NextID();
    }
}
