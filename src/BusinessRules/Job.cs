using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Job 的业务规则。
    /// </summary>
    public class Job : RuleBase<JobData>
    {
        public JobData GetJobByCondition(string condition) => ByCondition(condition);
        public JobData GetJobByJobID(string id) => ByKey(id);
        public bool Update(ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet jobBalanceInfoData, ref DataSet jobLogData, ref DataSet jobCoPrincipalData) => Save(jobData, jobGoodsData, jobBalanceInfoData, jobLogData, jobCoPrincipalData);
        public string NewJobID(string branchID) => NewID(branchID);

        protected override bool ByBranch => true;

        /// <summary>v_Job: the job with its principal's and agent's names.</summary>
        public DataSet GetVJobByCondition(string condition) => Select<DataSet>("v_Job", condition);

        public DataSet QueryJob(string queryFactor, string secuString) => GetVJobByCondition(And(queryFactor, secuString));

        /// <summary>代理集装箱: the jobs with an agent that match.</summary>
        public DataSet GetAgentJobByCondition(string condition) => GetVJobByCondition(And("IFNULL(AgentID, '') <> ''", condition));

        /// <summary>散货: the part-cargo jobs that match.</summary>
        public DataSet GetJobPart(string condition) => GetVJobByCondition(And("IsPart = 1", condition));

        public DataSet QueryPartJob(string queryFactor, string secuString) => GetJobPart(And(queryFactor, secuString));

        /// <summary>仓库拼箱查询: part-cargo jobs not yet in a consolidation.</summary>
        public DataSet QueryEmbodyJob(string queryFactor, string secuString) =>
            GetJobPart(And("IFNULL(ConsolID, '') = ''", And(queryFactor, secuString)));

        /// <summary>获得工作单信息: the job with its goods, fee lines, log and co-principals.</summary>
        public DataSet GetJobInfoByJobID(string id) => KeyRows(id, Table, "JobGoods", "JobBalance", "JobLog", "JobCoPrincipal");
    }
}
