/*
 * Reads ReadFlag rows by condition, ReadFlagID or query; each call opens and closes its own
 * connection and returns a new ReadFlagData.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ReadFlag 的业务规则。
    /// </summary>
    public class ReadFlag : RuleBase<ReadFlagData>
    {
        public ReadFlagData GetReadFlagByCondition(string condition) => ByCondition(condition);
        public ReadFlagData GetReadFlagByReadFlagID(string id) => ByKey(id);
        public ReadFlagData QueryReadFlag(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
