using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Consol 的业务规则。
    /// </summary>
    public class Consol : RuleBase<ConsolData>
    {
        public ConsolData GetConsolByCondition(string condition) => ByCondition(condition);
        public ConsolData GetConsolByConsolID(string id) => ByKey(id);
        public DataSet QueryConsol(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public string NewConsolID(string branchID) => NewID(branchID);

        protected override bool ByBranch => true;

        /// <summary>The consolidation with its jobs, fee lines, goods, files, trucks and log.</summary>
        public DataSet GetConsolInfoByConsolID(string id) => KeyRows(id, Table, "Job", "ConsolBalance", "ConsolGoods", "ConsolFile", "ConsolTruck", "ConsolLog");

        /// <summary>
        /// Saves the consolidation, its jobs, fee lines and log in one transaction: the jobs in the job set get its
        /// ConsolID; a job deleted from the set is taken out of it (its ConsolID cleared), not deleted.
        /// </summary>
        public bool Update(ref DataSet consolData, ref DataSet jobData, ref DataSet consolBalanceInfoData, ref DataSet consolLogData)
        {
            DataSet consol = consolData, jobs = jobData, balance = consolBalanceInfoData, log = consolLogData;
            return Transaction(db =>
            {
                Save(db, consol);
                object id = Live(consol.Tables[Table])[0][Key];
                foreach (DataRow job in jobs.Tables["Job"].Rows)
                {
                    bool takenOut = job.RowState == DataRowState.Deleted;
                    if (takenOut) job.RejectChanges();
                    job["ConsolID"] = takenOut ? DBNull.Value : id;
                }
                HandDown(Key, id, balance, log);
                Save(db, jobs, balance, log);
            }, consol, jobs, balance, log);
        }
    }
}
