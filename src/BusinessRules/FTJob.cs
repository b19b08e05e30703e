/*
 * Reads FTJobData by condition, key or query, and saves a job set together with its fee-line set
 * in one Save call. It also issues new job IDs for a branch.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// FTJob 的业务规则。
    /// </summary>
    public class FTJob : RuleBase<FTJobData>
    {
        public FTJobData GetFTJobByCondition(string condition) => ByCondition(condition);
        public FTJobData GetFTJobByFTJobID(string id) => ByKey(id);
        public FTJobData QueryFTJob(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update2(ref DataSet ftjobData, ref DataSet ftjobbalanceData) => Save(ftjobData, ftjobbalanceData);
        public string NewFTJobID(string branchID) => NewID(branchID);

        /// <summary>
        /// Every class here that issues IDs through NewID also overrides ByBranch to true, as this
        /// one does.
        /// </summary>
        protected override bool ByBranch => true;

        /// <summary>The foreign-trade job with its fee lines and container numbers.</summary>
        public DataSet GetFTJobInfoByFTJobID(string id) => KeyRows(id, Table, "FTJobBalance", "FTContainerNumber");
    }
}
