/*
 * Reads KBControl rows by a WHERE condition, by KBControlID, or by Query, which ANDs the two
 * filters, each in parentheses, when both are non-empty.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// KBControl 的业务规则。
    /// </summary>
    public class KBControl : RuleBase<KBControlData>
    {
        public KBControlData GetKBControlByCondition(string condition) => ByCondition(condition);
        public KBControlData GetKBControlByKBControlID(string id) => ByKey(id);
        public KBControlData QueryKBControl(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
