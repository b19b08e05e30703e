/*
 * Reads HKEGoodsData by condition, by key, or by a query factor with a security string. Each goes
 * through the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// HKEGoods 的业务规则。
    /// </summary>
    public class HKEGoods : RuleBase<HKEGoodsData>
    {
        public HKEGoodsData GetHKEGoodsByCondition(string condition) => ByCondition(condition);
        public HKEGoodsData GetHKEGoodsByHKEGoodsID(string id) => ByKey(id);
        public HKEGoodsData QueryHKEGoods(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
