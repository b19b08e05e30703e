/*
 * Exposes CJobGoods rows through RuleBase lookups by key, by condition string, and by query with a
 * security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobGoods 的业务规则。
    /// </summary>
    public class CJobGoods : RuleBase<CJobGoodsData>
    {
        public CJobGoodsData GetCJobGoodsByCJobGoodsID(string id) => ByKey(id);
        public CJobGoodsData GetCJobGoodsByCondition(string condition) => ByCondition(condition);
        public CJobGoodsData QueryCJobGoods(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
