/*
 * Reads receiving order log records through the shared RuleBase helpers: by a condition string, by
 * a single log ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SROLog 的业务规则。
    /// </summary>
    public class SROLog : RuleBase<SROLogData>
    {
        public SROLogData GetSROLogByCondition(string condition) => ByCondition(condition);
        public SROLogData GetSROLogBySROLogID(string id) => ByKey(id);
        public SROLogData QuerySROLog(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
