/*
 * Reads OrderFormBalance rows by condition, OrderFormBalanceID or query. OrderForm.Update saves
 * them after the form and fills an empty OrderFormID on new rows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OrderFormBalance 的业务规则。
    /// </summary>
    public class OrderFormBalance : RuleBase<OrderFormBalanceData>
    {
        public OrderFormBalanceData GetOrderFormBalanceByCondition(string condition) => ByCondition(condition);
        public OrderFormBalanceData GetOrderFormBalanceByOrderFormBalanceID(string id) => ByKey(id);
        public OrderFormBalanceData QueryOrderFormBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
