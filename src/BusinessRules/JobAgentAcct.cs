/*
 * Reads JobAgentAcctData by condition, key or query. It saves the jobagentacct set together with
 * the jobagentacctbalance set.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobAgentAcct 的业务规则。
    /// </summary>
    public class JobAgentAcct : RuleBase<JobAgentAcctData>
    {
        public JobAgentAcctData GetJobAgentAcctByCondition(string condition) => ByCondition(condition);
        public JobAgentAcctData GetJobAgentAcctByJobAgentAcctID(string id) => ByKey(id);
        public JobAgentAcctData QueryJobAgentAcct(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Both sets go to one Save call, the jobagentacct set first. The ref parameters are never
        /// reassigned here.
        /// </summary>
        public bool Update(ref DataSet jobagentacctData, ref DataSet jobagentacctbalanceData) => Save(jobagentacctData, jobagentacctbalanceData);
    }
}
