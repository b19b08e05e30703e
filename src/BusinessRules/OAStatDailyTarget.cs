/*
 * Reads OAStatDailyTarget rows through RuleBase. Each call opens its own connection, and the
 * condition and query strings are placed after WHERE as SQL text.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OAStatDailyTarget 的业务规则。
    /// </summary>
    public class OAStatDailyTarget : RuleBase<OAStatDailyTargetData>
    {
        public OAStatDailyTargetData GetOAStatDailyTargetByCondition(string condition) => ByCondition(condition);
        public OAStatDailyTargetData GetOAStatDailyTargetByOAStatDailyTargetID(string id) => ByKey(id);
        public OAStatDailyTargetData QueryOAStatDailyTarget(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
