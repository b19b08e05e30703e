/*
 * Reads JobCoPrincipal rows through RuleBase. An empty condition returns the whole table, and
 * Query combines two non-empty filters as (queryFactor) AND (secuString).
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobCoPrincipal 的业务规则。
    /// </summary>
    public class JobCoPrincipal : RuleBase<JobCoPrincipalData>
    {
        public JobCoPrincipalData GetJobCoPrincipalByCondition(string condition) => ByCondition(condition);
        public JobCoPrincipalData GetJobCoPrincipalByJobCoPrincipalID(string id) => ByKey(id);
        public JobCoPrincipalData QueryJobCoPrincipal(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
