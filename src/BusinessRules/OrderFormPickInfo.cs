/*
 * Reads OrderFormPickInfo rows through RuleBase. The condition and query filters enter the SQL as
 * text after WHERE, and the key lookup binds its id as @p0.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OrderFormPickInfo 的业务规则。
    /// </summary>
    public class OrderFormPickInfo : RuleBase<OrderFormPickInfoData>
    {
        public OrderFormPickInfoData GetOrderFormPickInfoByCondition(string condition) => ByCondition(condition);
        public OrderFormPickInfoData GetOrderFormPickInfoByOrderFormPickInfoID(string id) => ByKey(id);
        public OrderFormPickInfoData QueryOrderFormPickInfo(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
