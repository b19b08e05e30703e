/*
 * Reads JobLog rows through RuleBase. ByKey binds JobLogID as @p0, while the condition and query
 * strings go into the SQL unchanged.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobLog 的业务规则。
    /// </summary>
    public class JobLog : RuleBase<JobLogData>
    {
        public JobLogData GetJobLogByCondition(string condition) => ByCondition(condition);
        public JobLogData GetJobLogByJobLogID(string id) => ByKey(id);
        public JobLogData QueryJobLog(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
