/*
 * Reads RemindItemTypeValue rows by a raw condition, by RemindItemTypeValueID, or by a query
 * factor and a security string joined as (queryFactor) AND (secuString), with empty parts dropped.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// RemindItemTypeValue 的业务规则。
    /// </summary>
    public class RemindItemTypeValue : RuleBase<RemindItemTypeValueData>
    {
        public RemindItemTypeValueData GetRemindItemTypeValueByCondition(string condition) => ByCondition(condition);
        public RemindItemTypeValueData GetRemindItemTypeValueByRemindItemTypeValueID(string id) => ByKey(id);
        public RemindItemTypeValueData QueryRemindItemTypeValue(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
