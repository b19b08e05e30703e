/*
 * FTJobBalanceData lookups by a condition, by key, or by a query factor with a security string.
 * Each is passed straight to the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// FTJobBalance 的业务规则。
    /// </summary>
    public class FTJobBalance : RuleBase<FTJobBalanceData>
    {
        public FTJobBalanceData GetFTJobBalanceByCondition(string condition) => ByCondition(condition);
        public FTJobBalanceData GetFTJobBalanceByFTJobBalanceID(string id) => ByKey(id);
        public FTJobBalanceData QueryFTJobBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
