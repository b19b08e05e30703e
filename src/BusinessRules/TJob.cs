/*
 * Reads job records through RuleBase helpers, saves a job with its balance set, and makes new job
 * IDs from a branch ID. QueryTJob returns a plain DataSet, not TJobData.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TJob 的业务规则。
    /// </summary>
    public class TJob : RuleBase<TJobData>
    {
        public DataSet QueryTJob(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public TJobData GetTJobByCondition(string condition) => ByCondition(condition);
        public TJobData GetTJobByTJobID(string id) => ByKey(id);
        public bool Update2(ref DataSet tjobData, ref DataSet tjobbalancedata) => Save(tjobData, tjobbalancedata);
        public string NewTJobID(string branchID) => NewID(branchID);

        /// <summary>
        /// Overriding ByBranch to true is shared with TTruckSource, the other class here that
        /// builds IDs from a branch.
        /// </summary>
        protected override bool ByBranch => true;
    }
}
