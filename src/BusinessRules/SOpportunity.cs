/*
 * Reads opportunity records through the shared RuleBase helpers: by a condition string, by a
 * single opportunity ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SOpportunity 的业务规则。
    /// </summary>
    public class SOpportunity : RuleBase<SOpportunityData>
    {
        public SOpportunityData GetSOpportunityByCondition(string condition) => ByCondition(condition);
        public SOpportunityData GetSOpportunityBySOpportunityID(string id) => ByKey(id);
        public SOpportunityData QuerySOpportunity(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
