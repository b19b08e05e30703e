/*
 * Exposes CoagentFactory rows through the inherited RuleBase lookups by key, by condition string,
 * and by query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CoagentFactory 的业务规则。
    /// </summary>
    public class CoagentFactory : RuleBase<CoagentFactoryData>
    {
        public CoagentFactoryData GetCoagentFactoryByCoagentFactoryID(string id) => ByKey(id);
        public CoagentFactoryData GetCoagentFactoryByCondition(string condition) => ByCondition(condition);
        public CoagentFactoryData QueryCoagentFactory(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
