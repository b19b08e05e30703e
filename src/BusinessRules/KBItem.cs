/*
 * Reads KBItem rows and hands out new KBItemID values.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// KBItem 的业务规则。
    /// </summary>
    public class KBItem : RuleBase<KBItemData>
    {
        public KBItemData GetKBItemByCondition(string condition) => ByCondition(condition);
        public KBItemData GetKBItemByKBItemID(string id) => ByKey(id);
        public KBItemData QueryKBItem(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Takes the next KBItem serial in its own committed transaction and pads it to ten digits,
        /// so serial 42 gives 0000000042.
        /// </summary>
        public string NextKBItemID() => NextID();
    }
}
