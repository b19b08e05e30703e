/*
 * Business rules for customs jobs: lookups, saves of a job with its goods, fee, log and join-page
 * sets, new job ids per branch, and one read of a job with its child tables.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJob 的业务规则。
    /// </summary>
    public class CJob : RuleBase<CJobData>
    {
        public CJobData GetCJobByCJobID(string id) => ByKey(id);
        public CJobData GetCJobByCondition(string condition) => ByCondition(condition);
        public DataSet QueryCJob(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update(ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet balanceInfoData, ref DataSet jobLogData) => Save(jobData, jobGoodsData, balanceInfoData, jobLogData);
        /// <summary>
        /// Adds the join-page set as a fifth argument to Save; none of the ref parameters is
        /// reassigned.
        /// </summary>
        public bool Update(ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet balanceInfoData, ref DataSet jobLogData, ref DataSet cjobJoinPageData) => Save(jobData, jobGoodsData, balanceInfoData, jobLogData, cjobJoinPageData);
        public string NewCJobID(string branchID) => NewID(branchID);

        /// <summary>
        /// Overrides the base flag to true; its effect is defined in RuleBase.
        /// </summary>
        protected override bool ByBranch => true;

        /// <summary>The customs job with its goods, fee lines and log.</summary>
        public DataSet GetCJobInfoByCJobID(string id) => KeyRows(id, Table, "CJobGoods", "CJobBalance", "CJobLog");
    }
}
