using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobBalance 的业务规则。
    /// </summary>
    public class JobBalance : RuleBase<JobBalanceData>
    {
        public JobBalanceData GetJobBalanceByCondition(string condition) => ByCondition(condition);
        public JobBalanceData GetJobBalanceByJobBalanceID(string id) => ByKey(id);
        public JobBalanceData QueryJobBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>The fee lines with partner name and bill number.</summary>
        public DataSet GetJobBalanceInfoByCondition(string condition) => Select<DataSet>("VJobBalance", condition);

        /// <summary>取得帐平表: the job's lines, and its totals per money type (JobBalanceTotal: receivable, payable, profit).</summary>
        public DataSet GetJobBalanceInfoByJobID(string jobID)
        {
            using (Database db = new Database())
                return db.Fill(db.Fill(new DataSet(), "VJobBalance", "SELECT * FROM VJobBalance WHERE JobID = @p0", jobID),
                    "JobBalanceTotal", "SELECT * FROM JobBalanceTotal WHERE JobID = @p0", jobID);
        }

        /// <summary>The totals per job and money type of the jobs that match.</summary>
        public DataSet GetJobBalanceInfo2ByCondition(string condition) =>
            Select<DataSet>("JobBalanceTotal", "JobID IN (SELECT JobID FROM Job" + Where(condition) + ")");
    }
}
