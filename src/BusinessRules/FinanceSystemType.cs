/*
 * Fetches FinanceSystemTypeData by a condition string, by its key, or by a query factor with a
 * security string. All three are one-line calls into the base class.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// FinanceSystemType 的业务规则。
    /// </summary>
    public class FinanceSystemType : RuleBase<FinanceSystemTypeData>
    {
        public FinanceSystemTypeData GetFinanceSystemTypeByCondition(string condition) => ByCondition(condition);
        public FinanceSystemTypeData GetFinanceSystemTypeByFinanceSystemTypeID(string id) => ByKey(id);
        public FinanceSystemTypeData QueryFinanceSystemType(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
