/*
 * Reads OperatorDefaultWindow rows through RuleBase. ByKey matches OperatorDefaultWindowID, and
 * Query with only a security string filters by that string alone. An unknown id returns an empty
 * table.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OperatorDefaultWindow 的业务规则。
    /// </summary>
    public class OperatorDefaultWindow : RuleBase<OperatorDefaultWindowData>
    {
        public OperatorDefaultWindowData GetOperatorDefaultWindowByCondition(string condition) => ByCondition(condition);
        public OperatorDefaultWindowData GetOperatorDefaultWindowByOperatorDefaultWindowID(string id) => ByKey(id);
        public OperatorDefaultWindowData QueryOperatorDefaultWindow(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
