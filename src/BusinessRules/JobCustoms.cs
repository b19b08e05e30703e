/*
 * Reads JobCustoms rows and saves customs edits together with job log rows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobCustoms 的业务规则。
    /// </summary>
    public class JobCustoms : RuleBase<JobCustomsData>
    {
        public JobCustomsData GetJobCustomsByCondition(string condition) => ByCondition(condition);
        public JobCustomsData GetJobCustomsByJobCustomsID(string id) => ByKey(id);
        public JobCustomsData QueryJobCustoms(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Saves the customs set before the log set in one transaction, so new log rows with an
        /// empty JobCustomsID column take the first customs row's key.
        /// </summary>
        public bool Update(ref DataSet jobCustomsData, ref DataSet jobLogData) => Save(jobCustomsData, jobLogData);
    }
}
