/*
 * Reads JobAgentAcctBalance rows through RuleBase by a raw SQL condition appended after WHERE, by
 * JobAgentAcctBalanceID, or by a query factor ANDed with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobAgentAcctBalance 的业务规则。
    /// </summary>
    public class JobAgentAcctBalance : RuleBase<JobAgentAcctBalanceData>
    {
        public JobAgentAcctBalanceData GetJobAgentAcctBalanceByCondition(string condition) => ByCondition(condition);
        public JobAgentAcctBalanceData GetJobAgentAcctBalanceByJobAgentAcctBalanceID(string id) => ByKey(id);
        public JobAgentAcctBalanceData QueryJobAgentAcctBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
