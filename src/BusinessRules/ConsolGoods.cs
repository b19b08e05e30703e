/*
 * Reads ConsolGoodsData three ways: by a condition, by its key, or by a query factor paired with a
 * security string. Each is a one-line call into the base class.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ConsolGoods 的业务规则。
    /// </summary>
    public class ConsolGoods : RuleBase<ConsolGoodsData>
    {
        public ConsolGoodsData GetConsolGoodsByCondition(string condition) => ByCondition(condition);
        public ConsolGoodsData GetConsolGoodsByConsolGoodsID(string id) => ByKey(id);
        public ConsolGoodsData QueryConsolGoods(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
