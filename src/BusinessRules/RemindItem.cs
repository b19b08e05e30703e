/*
 * Reads RemindItem rows through RuleBase from table RemindItem, keyed by RemindItemID. An empty
 * condition or query returns the whole table, and an unknown id returns an empty one.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// RemindItem 的业务规则。
    /// </summary>
    public class RemindItem : RuleBase<RemindItemData>
    {
        public RemindItemData GetRemindItemByCondition(string condition) => ByCondition(condition);
        public RemindItemData GetRemindItemByRemindItemID(string id) => ByKey(id);
        public RemindItemData QueryRemindItem(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
