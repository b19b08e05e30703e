/*
 * Reads mission records through the shared RuleBase helpers: by a condition string, by a single
 * ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SMission 的业务规则。
    /// </summary>
    public class SMission : RuleBase<SMissionData>
    {
        public SMissionData GetSMissionByCondition(string condition) => ByCondition(condition);
        public SMissionData GetSMissionBySMissionID(string id) => ByKey(id);
        public SMissionData QuerySMission(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
