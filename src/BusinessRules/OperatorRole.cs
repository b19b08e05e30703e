/*
 * Reads OperatorRole rows by a raw SQL condition, or all rows when the condition is empty.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OperatorRole 的业务规则。
    /// </summary>
    public class OperatorRole : RuleBase<OperatorRoleData>
    {
        public OperatorRoleData GetOperatorRoleByCondition(string condition) => ByCondition(condition);
    }
}
