using System.Data;
using DormeVan.Common.Data;
using System.Linq;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobFile 的业务规则。
    /// </summary>
    public class JobFile : RuleBase<JobFileData>
    {
        public JobFileData GetJobFileByCondition(string condition) => ByCondition(condition);
        public JobFileData GetJobFileByJobFileID(string id) => ByKey(id);
        public JobFileData QueryJobFile(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public string NextJobFileID() => NextID();

        /// <summary>取得新的 BL 号: the job's key and a 2-digit serial of that job.</summary>
        public string NewBLNo(string jobID) => InTransaction(db => NewBLNo(db, jobID));

        private static string NewBLNo(Database db, string jobID) => jobID + db.NextSerial("BLNo" + jobID).ToString("D2");

        /// <summary>
        /// Saves the files and their goods in one transaction: when needNewBLNo, files without a BLNo get a new one;
        /// goods rows get their file's BLNo.
        /// </summary>
        public bool UpdateFileBL(ref DataSet jobfileData, ref DataSet dsJobGoods, bool needNewBLNo)
        {
            DataSet files = jobfileData, goods = dsJobGoods;
            return Transaction(db =>
            {
                foreach (DataRow file in Live(files.Tables[Table]))
                    if (needNewBLNo && Empty(file["BLNo"])) Give(file, "BLNo", NewBLNo(db, file["JobID"].ToString()));
                Save(db, files);
                DataRow[] fileRows = Live(files.Tables[Table]);
                if (fileRows.Length > 0) HandDown(Key, fileRows[0][Key], goods);
                foreach (DataRow row in Live(goods.Tables[0]))
                    foreach (DataRow file in fileRows.Where(f => f[Key].Equals(row[Key])))
                        row["BLNo"] = file["BLNo"];
                Save(db, goods);
            }, files, goods);
        }
    }
}
