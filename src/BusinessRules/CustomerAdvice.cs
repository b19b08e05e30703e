/*
 * Reads CustomerAdviceData by a condition, by its key, or by a query factor with a security
 * string. Each method is a direct pass to the shared base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CustomerAdvice 的业务规则。
    /// </summary>
    public class CustomerAdvice : RuleBase<CustomerAdviceData>
    {
        public CustomerAdviceData GetCustomerAdviceByCondition(string condition) => ByCondition(condition);
        public CustomerAdviceData GetCustomerAdviceByCustomerAdviceID(string id) => ByKey(id);
        public CustomerAdviceData QueryCustomerAdvice(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
