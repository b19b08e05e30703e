/*
 * Reads opportunity view rows by condition, by query (as a plain DataSet) or by a data set of IDs,
 * using the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VSOpportunity 的业务规则。
    /// </summary>
    public class VSOpportunity : RuleBase<VSOpportunityData>
    {
        public DataSet QueryVSOpportunity(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public VSOpportunityData GetVSOpportunityByCondition(string condition) => ByCondition(condition);
        public VSOpportunityData GetVSOpportunityByDSID(DataSet dsID) => ByDSID(dsID);

        /// <summary>
        /// The view's key is the SOpportunityID column, the same name SOpportunity's lookups use.
        /// </summary>
        protected override string Key => "SOpportunityID";
    }
}
