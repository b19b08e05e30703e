/*
 * Exposes CoagentInterface rows through the inherited RuleBase lookups by key, by condition
 * string, and by query with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CoagentInterface 的业务规则。
    /// </summary>
    public class CoagentInterface : RuleBase<CoagentInterfaceData>
    {
        public CoagentInterfaceData GetCoagentInterfaceByCoagentInterfaceID(string id) => ByKey(id);
        public CoagentInterfaceData GetCoagentInterfaceByCondition(string condition) => ByCondition(condition);
        public CoagentInterfaceData QueryCoagentInterface(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
