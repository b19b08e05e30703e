/*
 * Reads MoneyType rows by a SQL condition or by MoneyTypeID; a null or empty condition returns all
 * rows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// MoneyType 的业务规则。
    /// </summary>
    public class MoneyType : RuleBase<MoneyTypeData>
    {
        public MoneyTypeData GetMoneyTypeByCondition(string condition) => ByCondition(condition);
        public MoneyTypeData GetMoneyTypeByMoneyTypeID(string id) => ByKey(id);
    }
}
