/*
 * Reads truck source records through RuleBase helpers and makes new truck source IDs from a branch
 * ID. GetVTTruckSourceByCondition reads the VTTruckSource view as a plain DataSet, and
 * QueryTTruckSource also returns an untyped set.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TTruckSource 的业务规则。
    /// </summary>
    public class TTruckSource : RuleBase<TTruckSourceData>
    {
        public DataSet QueryTTruckSource(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public TTruckSourceData GetTTruckSourceByCondition(string condition) => ByCondition(condition);
        public TTruckSourceData GetTTruckSourceByTTruckSourceID(string id) => ByKey(id);
        public string NewTTruckSourceID(string branchID) => NewID(branchID);

        /// <summary>
        /// Set to true alongside NewTTruckSourceID's branch argument, matching TJob.
        /// </summary>
        protected override bool ByBranch => true;

        /// <summary>The truck sources with their truck.</summary>
        public DataSet GetVTTruckSourceByCondition(string condition) => Select<DataSet>("VTTruckSource", condition);
    }
}
