/*
 * Fetches ExchangeRateData by condition, by key, or by a query factor and security string. The
 * class adds no rules beyond these base helper calls.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ExchangeRate 的业务规则。
    /// </summary>
    public class ExchangeRate : RuleBase<ExchangeRateData>
    {
        public ExchangeRateData GetExchangeRateByCondition(string condition) => ByCondition(condition);
        public ExchangeRateData GetExchangeRateByExchangeRateID(string id) => ByKey(id);
        public ExchangeRateData QueryExchangeRate(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
