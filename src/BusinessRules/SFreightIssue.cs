/*
 * Reads freight issue records through the shared RuleBase helpers: by a condition string, by a
 * single issue ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SFreightIssue 的业务规则。
    /// </summary>
    public class SFreightIssue : RuleBase<SFreightIssueData>
    {
        public SFreightIssueData GetSFreightIssueByCondition(string condition) => ByCondition(condition);
        public SFreightIssueData GetSFreightIssueBySFreightIssueID(string id) => ByKey(id);
        public SFreightIssueData QuerySFreightIssue(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
