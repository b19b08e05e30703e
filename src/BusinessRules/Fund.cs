using System;
using System.Data;
using DormeVan.Common.Data;
using System.Linq;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Fund 的业务规则。
    /// </summary>
    public class Fund : RuleBase<FundData>
    {
        public FundData GetFundByCondition(string condition) => ByCondition(condition);
        public FundData GetFundByFundID(string id) => ByKey(id);
        public FundData QueryFund(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public string NewFundID(string branchID) => NewID(branchID);

        protected override bool ByBranch => true;

        /// <summary>
        /// Saves the fund (a new one gets its key) and its FundAccount rows (how much of it settles which bill);
        /// each new, changed or deleted share moves its bill's PaidAmount by what it adds or takes away; one transaction.
        /// </summary>
        public bool Update(ref DataSet fundData, DataSet accountData)
        {
            DataSet fund = fundData;
            DataRow[] shares = accountData == null ? new DataRow[0] : accountData.Tables["FundAccount"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged).ToArray();
            return Transaction(db =>
            {
                Save(db, fund, accountData);
                foreach (DataRow share in shares)
                    foreach (DataRowVersion version in new[] { DataRowVersion.Original, DataRowVersion.Current })
                        if (share.HasVersion(version))
                            db.Execute("UPDATE Account SET PaidAmount = IFNULL(PaidAmount, 0) + @p1 WHERE AccountID = @p0", share["AccountID", version],
                                version == DataRowVersion.Original ? -Convert.ToDecimal(share["Amount", version]) : share["Amount", version]);
            }, fund, accountData);
        }

        /// <summary>快速收支: a fund that settles the bills given in full.</summary>
        public bool QuickFund(DataSet fundData, DataSet jobInvoiceData) => Transaction(db => Settle(db, fundData, jobInvoiceData), fundData);

        /// <summary>The same for customs billing: the bill given is made from the CJobBalance lines in dsID, then settled by the fund.</summary>
        public bool CQuickFund(DataSet fundData, DataSet accountData, DataSet dsID) => Transaction(db =>
        {
            new Account().Bill(db, accountData, "CJobBalance", dsID);
            Settle(db, fundData, accountData);
        }, fundData, accountData);

        /// <summary>
        /// Saves the fund with the outstanding amount of the bills whose keys are in the first column of bills as its amount,
        /// a FundAccount row for each bill's outstanding amount, and the bills paid in full.
        /// </summary>
        private void Settle(Database db, DataSet fundData, DataSet bills)
        {
            string where = In("AccountID", bills, out object[] values);
            DataTable open = db.Fill(new DataSet(), "Account", "SELECT AccountID, Amount - IFNULL(PaidAmount, 0) AS Outstanding FROM Account WHERE " + where, values).Tables[0];
            DataRow fund = Live(fundData.Tables[Table])[0];
            fund["Amount"] = open.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Outstanding"]));
            Save(db, fundData);
            foreach (DataRow bill in open.Rows)
            {
                db.Execute("INSERT INTO FundAccount (FundAccountID, FundID, AccountID, Amount) VALUES (@p0, @p1, @p2, @p3)",
                    NextID(db, "FundAccount"), fund[Key], bill["AccountID"], bill["Outstanding"]);
                db.Execute("UPDATE Account SET PaidAmount = Amount WHERE AccountID = @p0", bill["AccountID"]);
            }
        }

        /// <summary>
        /// 检查资金账号: an empty string when the funds and their FundAccount rows in the set fit (each share belongs to the
        /// fund whose FundID it carries, else the first: same money type, a fund's shares not above its amount, no bill
        /// paid past its amount by the shares on it, in place of what the saved ones among them paid), else a message naming the first misfit.
        /// </summary>
        public string CheckFundAccount(DataSet dsFund)
        {
            DataRow[] funds = Live(dsFund.Tables[Table]);
            DataRow[] shares = Live(dsFund.Tables["FundAccount"]);
            DataRow FundOf(DataRow share) => funds.FirstOrDefault(f => f[Key].ToString() == share[Key].ToString()) ?? funds[0];
            decimal Sum(Func<DataRow, bool> which) => shares.Where(which).Sum(s => Convert.ToDecimal(s["Amount"]));
            foreach (DataRow fund in funds)
                if (Sum(s => FundOf(s) == fund) > Convert.ToDecimal(fund["Amount"]))
                    return "The shares are above the fund's amount " + fund["Amount"] + ".";
            using (Database db = new Database())
                foreach (DataRow share in shares)
                {
                    DataRowCollection found = db.Fill(new DataSet(), "Account", "SELECT * FROM Account WHERE AccountID = @p0", share["AccountID"]).Tables[0].Rows;
                    if (found.Count == 0)
                        return "Bill " + share["AccountID"] + " does not exist.";
                    DataRow bill = found[0], fund = FundOf(share);
                    if (bill["MoneyType"].ToString() != fund["MoneyType"].ToString())
                        return "Bill " + bill["AccountNO"] + " is in " + bill["MoneyType"] + ", the fund in " + fund["MoneyType"] + ".";
                    decimal saved = dsFund.Tables["FundAccount"].Rows.Cast<DataRow>().Where(s => s.HasVersion(DataRowVersion.Original) && s["AccountID", DataRowVersion.Original].ToString() == share["AccountID"].ToString())
                        .Sum(s => Convert.ToDecimal(s["Amount", DataRowVersion.Original]));
                    if (Convert.ToDecimal(bill["PaidAmount"] is DBNull ? 0 : bill["PaidAmount"]) - saved + Sum(s => s["AccountID"].ToString() == share["AccountID"].ToString()) > Convert.ToDecimal(bill["Amount"]))
                        return "Bill " + bill["AccountNO"] + " would be paid past its amount " + bill["Amount"] + ".";
                }
            return "";
        }

        /// <summary>财务确认: the funds in dsID are confirmed by that operator with the time.</summary>
        public bool ConfirmFund(DataSet dsID, string opID)
        {
            string where = In(Key, dsID, out object[] values);
            using (Database db = new Database())
                db.Execute("UPDATE Fund SET IsConfirmed = 1, ConfirmOpID = @p" + values.Length + ", ConfirmTime = NOW() WHERE " + where, values.Concat(new[] { opID }).ToArray());
            return true;
        }

        /// <summary>删除对外付款: the fund is disabled, its FundAccount rows removed and its bills' PaidAmount lowered again.</summary>
        public bool DisableFund(string fundID)
        {
            bool found = false;
            Transaction(db =>
            {
                db.Execute("UPDATE Account a JOIN FundAccount fa ON fa.AccountID = a.AccountID SET a.PaidAmount = IFNULL(a.PaidAmount, 0) - fa.Amount WHERE fa.FundID = @p0", fundID);
                db.Execute("DELETE FROM FundAccount WHERE FundID = @p0", fundID);
                found = db.Execute("UPDATE Fund SET IsDisabled = 1 WHERE FundID = @p0", fundID) > 0;
            });
            return found;
        }

        /// <summary>合作商预存金额: the partner's confirmed, not disabled received funds of that money type less what they already settle.</summary>
        public decimal GetCoagentPrepayAmount(string coagentID, string moneyType)
        {
            using (Database db = new Database())
                return Convert.ToDecimal(db.Scalar("SELECT IFNULL(SUM(f.Amount - IFNULL((SELECT SUM(fa.Amount) FROM FundAccount fa WHERE fa.FundID = f.FundID), 0)), 0) " +
                    "FROM Fund f WHERE f.CoagentID = @p0 AND f.MoneyType = @p1 AND f.FundType = 'R' AND f.IsConfirmed = 1 AND IFNULL(f.IsDisabled, 0) = 0", coagentID, moneyType));
        }

        /// <summary>合作商资金数据列表: the branch's partners with their totals received and paid (funds not disabled).</summary>
        public CoagentData GetCoagentFund(string branchID)
        {
            string total = "SELECT IFNULL(SUM(f.Amount), 0) FROM Fund f WHERE f.CoagentID = c.CoagentID AND IFNULL(f.IsDisabled, 0) = 0 AND f.FundType = ";
            using (Database db = new Database())
                return db.Fill(new CoagentData(), "Coagent", "SELECT c.*, (" + total + "'R') AS ReceivedAmount, (" + total + "'P') AS PaidAmount FROM Coagent c WHERE c.BranchID = @p0", branchID);
        }
    }
}
