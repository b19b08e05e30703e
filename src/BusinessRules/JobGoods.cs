/*
 * Reads JobGoods rows by a raw WHERE condition or by JobGoodsID, and each call opens its own
 * connection.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobGoods 的业务规则。
    /// </summary>
    public class JobGoods : RuleBase<JobGoodsData>
    {
        public JobGoodsData GetJobGoodsByCondition(string condition) => ByCondition(condition);
        public JobGoodsData GetJobGoodsByJobGoodsID(string id) => ByKey(id);
    }
}
