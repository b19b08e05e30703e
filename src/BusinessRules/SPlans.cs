/*
 * Reads plan records through the shared RuleBase helpers: by a condition string, by a single ID,
 * or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SPlans 的业务规则。
    /// </summary>
    public class SPlans : RuleBase<SPlansData>
    {
        public SPlansData GetSPlansByCondition(string condition) => ByCondition(condition);
        public SPlansData GetSPlansBySPlansID(string id) => ByKey(id);
        public SPlansData QuerySPlans(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
