using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ConsolBalance 的业务规则。
    /// </summary>
    public class ConsolBalance : RuleBase<ConsolBalanceData>
    {
        public ConsolBalanceData GetConsolBalanceByCondition(string condition) => ByCondition(condition);
        public ConsolBalanceData GetConsolBalanceByConsolBalanceID(string id) => ByKey(id);
        public ConsolBalanceData QueryConsolBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>The consolidation fee lines with partner name.</summary>
        public DataSet GetConsolBalanceInfoByCondition(string condition) => Select<DataSet>("ConsolBalanceInfo", condition);

        /// <summary>
        /// 拼箱费用分摊: saves the job fee lines that share out consolidation lines over the member jobs and marks
        /// each consolidation line they came from (JobBalance.ConsolBalanceID) as shared out; one transaction.
        /// </summary>
        public bool ConsolFeeDispart(DataSet jobBalanceData) => Transaction(db =>
        {
            Save(db, jobBalanceData);
            foreach (DataRow line in Live(jobBalanceData.Tables["JobBalance"]))
                db.Execute("UPDATE ConsolBalance SET IsDispart = 1 WHERE ConsolBalanceID = @p0", line["ConsolBalanceID"]);
        }, jobBalanceData);

        /// <summary>Saves the given consolidation lines and removes the member jobs' lines in idData that they merge; one transaction.</summary>
        public bool ConsolFeeMerge(DataSet consolbalanceData, DataSet idData) => Transaction(db =>
        {
            Save(db, consolbalanceData);
            db.Execute("DELETE FROM JobBalance WHERE " + In("JobBalanceID", idData, out object[] values), values);
        }, consolbalanceData);
    }
}
