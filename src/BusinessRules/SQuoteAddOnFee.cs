/*
 * Reads quote add-on fee records through the shared RuleBase helpers: by a condition string, by a
 * single fee ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SQuoteAddOnFee 的业务规则。
    /// </summary>
    public class SQuoteAddOnFee : RuleBase<SQuoteAddOnFeeData>
    {
        public SQuoteAddOnFeeData GetSQuoteAddOnFeeByCondition(string condition) => ByCondition(condition);
        public SQuoteAddOnFeeData GetSQuoteAddOnFeeBySQuoteAddOnFeeID(string id) => ByKey(id);
        public SQuoteAddOnFeeData QuerySQuoteAddOnFee(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
