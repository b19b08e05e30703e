/*
 * Reads job balance records through the shared RuleBase helpers: by a condition string, by a
 * single balance ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TJobBalance 的业务规则。
    /// </summary>
    public class TJobBalance : RuleBase<TJobBalanceData>
    {
        public TJobBalanceData GetTJobBalanceByCondition(string condition) => ByCondition(condition);
        public TJobBalanceData GetTJobBalanceByTJobBalanceID(string id) => ByKey(id);
        public TJobBalanceData QueryTJobBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
