/*
 * Exposes CJobLog rows through RuleBase lookups by key, by condition string, and by query with a
 * security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobLog 的业务规则。
    /// </summary>
    public class CJobLog : RuleBase<CJobLogData>
    {
        public CJobLogData GetCJobLogByCJobLogID(string id) => ByKey(id);
        public CJobLogData GetCJobLogByCondition(string condition) => ByCondition(condition);
        public CJobLogData QueryCJobLog(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
