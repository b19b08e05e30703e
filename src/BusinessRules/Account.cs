using System;
using System.Data;
using DormeVan.Common.Data;
using System.Linq;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Account 的业务规则。
    /// </summary>
    public class Account : RuleBase<AccountData>
    {
        public AccountData GetAccountByCondition(string condition) => ByCondition(condition);
        public DataSet QueryAccount(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public string NewAccountID() => NextID();

        /// <summary>The fee-line tables whose lines a bill gathers (each carries AccountID).</summary>
        internal static readonly string[] LineTables = { "JobBalance", "ConsolBalance", "FTJobBalance", "CJobBalance", "HKEBalance", "TJobBalance", "OrderFormBalance" };

        /// <summary>The bill with its fee lines, each table under its name.</summary>
        public DataSet GetAccountByAccountID(string id) => KeyRows(id, new[] { Table }.Concat(LineTables).ToArray());

        /// <summary>The bills with the payments that settle them (through FundAccount).</summary>
        public AccountFundInfoData GetAccountFundInfoByCondition(string condition) => Select<AccountFundInfoData>("AccountFundInfo", condition);

        public string NewDebitNO(string branchID, string jobID) => InTransaction(db => NoteNO(db, "D", branchID, jobID));

        public string NewCreditNO(string branchID, string jobID) => InTransaction(db => NoteNO(db, "C", branchID, jobID));

        /// <summary>The job's key (or the branch's and the month where there is no job), the kind (D/C) and a 2-digit serial of them.</summary>
        private static string NoteNO(Database db, string kind, string branchID, string jobID)
        {
            string prefix = (string.IsNullOrEmpty(jobID) ? branchID + DateTime.Now.ToString("yyMM") : jobID) + kind;
            return prefix + db.NextSerial("AccountNO" + prefix).ToString("D2");
        }

        /// <summary>
        /// Saves the bill (a new one gets its note number and time) and puts on it the unbilled lines of lineTable
        /// whose keys are in idData; its amount is then set from all its lines.
        /// </summary>
        internal void Bill(Database db, DataSet accountData, string lineTable, DataSet idData)
        {
            DataRow account = Live(accountData.Tables[Table])[0];
            if (Empty(account["AccountNO"]))
                Give(account, "AccountNO", NoteNO(db, account["AccountType"].ToString(), account["BranchID"].ToString(), account["JobID"].ToString()));
            if (Empty(account["CreateTime"])) account["CreateTime"] = DateTime.Now;
            Save(db, accountData);
            string where = In(lineTable + "ID", idData, out object[] values);
            db.Execute("UPDATE `" + lineTable + "` SET AccountID = @p" + values.Length + " WHERE IFNULL(AccountID, '') = '' AND " + where,
                values.Concat(new[] { account[Key] }).ToArray());
            SetAmount(db, account);
        }

        /// <summary>Sets the bill's Amount to the sum of its lines.</summary>
        private static void SetAmount(Database db, DataRow account)
        {
            string lines = string.Join(" UNION ALL ", LineTables.Select(t => "SELECT Amount FROM `" + t + "` WHERE AccountID = @p0"));
            account["Amount"] = db.Scalar("SELECT IFNULL(SUM(Amount), 0) FROM (" + lines + ") t", account["AccountID"]);
            db.Execute("UPDATE Account SET Amount = @p1 WHERE AccountID = @p0", account["AccountID"], account["Amount"]);
        }

        /// <summary>A new bill from the given row and the JobBalance lines in idData.</summary>
        public bool AccountNew(ref DataSet accountData, DataSet idData) => Update(ref accountData, idData);

        /// <summary>The bill (new or not) with the JobBalance lines in idData.</summary>
        public bool Update(ref DataSet accountData, DataSet idData)
        {
            DataSet account = accountData;
            return Transaction(db => Bill(db, account, "JobBalance", idData), account);
        }

        /// <summary>The bill with the ConsolBalance lines in idData.</summary>
        public bool SaveAccountConsol(ref DataSet accountData, DataSet idData)
        {
            DataSet account = accountData;
            return Transaction(db => Bill(db, account, "ConsolBalance", idData), account);
        }

        /// <summary>The bill with the FTJobBalance lines given (saved too).</summary>
        public bool Update2(ref DataSet accountData, DataSet ftjobbalanceData)
        {
            DataSet account = accountData;
            return Transaction(db =>
            {
                Save(db, ftjobbalanceData);
                Bill(db, account, "FTJobBalance", ftjobbalanceData);
            }, account, ftjobbalanceData);
        }

        /// <summary>Saves a changed bill and sets its amount again from its lines.</summary>
        public bool AccountModify(ref DataSet accountData)
        {
            DataSet account = accountData;
            return Transaction(db =>
            {
                Save(db, account);
                SetAmount(db, Live(account.Tables[Table])[0]);
            }, account);
        }

        /// <summary>The bill is disabled and its lines are unbilled again; true when there was one.</summary>
        public bool DisableAccount(string accountID)
        {
            bool found = false;
            Transaction(db =>
            {
                found = db.Execute("UPDATE Account SET IsDisabled = 1 WHERE AccountID = @p0", accountID) > 0;
                foreach (string table in LineTables)
                    db.Execute("UPDATE `" + table + "` SET AccountID = NULL WHERE AccountID = @p0", accountID);
            });
            return found;
        }

        /// <summary>The bills in idData may now be applied for payment.</summary>
        public bool SaveAccountPayApplyPermit(DataSet idData, string creatorID)
        {
            string where = In(Key, idData, out object[] values);
            using (Database db = new Database())
                db.Execute("UPDATE Account SET IsPayApplyPermit = 1, PermitOperatorID = @p" + values.Length + " WHERE " + where, values.Concat(new[] { creatorID }).ToArray());
            return true;
        }

        /// <summary>
        /// The unbilled JobBalance lines in idData become bills, one per job, partner, side and money type
        /// (commission lines in bills of their own when isCommisionAlone).
        /// </summary>
        public bool AccountBatchNew(DataSet idData, bool isCommisionAlone, string creatorID)
        {
            string where = In("JobBalanceID", idData, out object[] values);
            return Transaction(db => NewBills(db, "JobBalance", "VJobBalance", where, values, isCommisionAlone, null, creatorID, "JobID"));
        }

        /// <summary>
        /// The unbilled lines of lineTable that the where clause selects in its view become bills, one per partner, side,
        /// money type and the columns named (and commission when commisionAlone), each with a new key, its note number,
        /// amount, description and creator; the lines get its key.
        /// </summary>
        internal static void NewBills(Database db, string lineTable, string view, string where, object[] values, bool commisionAlone,
            string accountDesc, string creator, params string[] groupBy)
        {
            DataTable lines = db.Fill(new DataSet(), view, "SELECT * FROM `" + view + "` WHERE IFNULL(AccountID, '') = '' AND (" + where + ")", values).Tables[0];
            string[] columns = groupBy.Concat(new[] { "CoagentID", "BalanceType", "MoneyType" }).Concat(commisionAlone ? new[] { "IsCommision" } : new string[0]).ToArray();
            foreach (var bill in lines.Rows.Cast<DataRow>().GroupBy(r => string.Join("|", columns.Select(c => r[c].ToString()))))
            {
                DataRow first = bill.First();
                string accountID = NextID(db, "Account"), kind = first["BalanceType"].ToString() == "R" ? "D" : "C";
                string jobID = groupBy.Contains("JobID") ? first["JobID"].ToString() : "";
                db.Execute("INSERT INTO Account (AccountID, AccountNO, AccountType, BranchID, CoagentID, JobID, MoneyType, Amount, IsCommision, AccountDesc, Creator, CreateTime) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, NOW())",
                    accountID, NoteNO(db, kind, first["BranchID"].ToString(), jobID), kind, first["BranchID"], first["CoagentID"], jobID, first["MoneyType"],
                    bill.Sum(r => Convert.ToDecimal(r["Amount"])), commisionAlone ? first["IsCommision"] : 0, accountDesc, creator);
                foreach (DataRow line in bill)
                    db.Execute("UPDATE `" + lineTable + "` SET AccountID = @p0 WHERE " + lineTable + "ID = @p1", accountID, line[lineTable + "ID"]);
            }
        }

        /// <summary>
        /// 费用拆分: saves the changed and new JobBalance rows in one transaction; a split that changes a job's total
        /// of one side and money type is refused with an exception and saves nothing.
        /// </summary>
        public bool SaveFeeDispart(DataSet jobBalanceData)
        {
            DataTable lines = jobBalanceData.Tables["JobBalance"];
            DataSet jobs = new DataSet();
            jobs.Tables.Add().Columns.Add("JobID");
            foreach (DataRow row in lines.Rows)
                foreach (DataRowVersion version in new[] { DataRowVersion.Original, DataRowVersion.Current })
                    if (row.HasVersion(version)) jobs.Tables[0].Rows.Add(row["JobID", version]);
            string where = In("JobID", jobs, out object[] values);
            string totals = "SELECT JobID, BalanceType, MoneyType, SUM(Amount) AS Amount FROM JobBalance WHERE " + where + " GROUP BY JobID, BalanceType, MoneyType ORDER BY 1, 2, 3";
            return Transaction(db =>
            {
                string before = Text(db.Fill(new DataSet(), "Total", totals, values));
                Save(db, jobBalanceData);
                if (Text(db.Fill(new DataSet(), "Total", totals, values)) != before)
                    throw new InvalidOperationException("费用拆分 changes a job's total of one side and money type.");
            }, jobBalanceData);
        }

        private static string Text(DataSet totals) =>
            string.Join(";", totals.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal d ? d.ToString("0.00") : v.ToString()))));
    }
}
