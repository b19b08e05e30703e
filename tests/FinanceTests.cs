/*
 * Tests payments, tax invoices and statistics by building bills with the BillingTests helpers and
 * reading stored amounts back. A fund goes in as a one-row Fund set from FundSet plus a
 * FundAccount set from Shares, whose rows tie parts of the fund to bills. SaveFund and
 * CheckFundAccount are checked on how those parts change PaidAmount and on which misfit gets
 * reported. Raw SQL through Sync reads link rows directly and forces dates, branches and paid
 * amounts for the statistics.
 */
using System;
using System.Data;
using System.Linq;
using DormeVan.BusinessFacade;
using Xunit;
using static DormeVan.Tests.BillingTests;
using static DormeVan.Tests.OperationTests;
using static DormeVan.Tests.PartnerTests;
using static DormeVan.Tests.RecordTests;

namespace DormeVan.Tests
{
    /// <summary>Payments, tax invoices and statistics.</summary>
    public class FinanceTests
    {
        /// <summary>
        /// A single DBSyncSystem shared for raw SQL reads and writes.
        /// </summary>
        static readonly DBSyncSystem Sync = new DBSyncSystem();

        /// <summary>A bill of a new job's receivable line of that amount (RMB, partner C1); returns its key.</summary>
        static string NewBillOf(decimal amount, string branch = "SZ")
        {
            string job = NewJob(branch, false, ("R", "RMB", amount));
            // Bills the new job's only line as a debit bill and returns its AccountID.
            return (string)NewBill(job, "D", new JobBalanceSystem().GetJobBalanceByCondition("JobID = '" + job + "'").Tables[0].Rows[0][0]).Tables[0].Rows[0]["AccountID"];
        }

        static DataRow Bill(string id) => new AccountSystem().GetAccountByCondition("AccountID = '" + id + "'").Tables[0].Rows[0];

        /// <summary>
        /// FundID is left unset; SaveFund is expected to fill it with a key that starts with the
        /// branch and yyMM.
        /// </summary>
        static DataSet FundSet(string coagent, string type, string money, decimal amount)
        {
            DataSet fund = new FundSystem().GetFundByCondition("1=0");
            AddRow(fund, ("BranchID", "SZ"), ("CoagentID", coagent), ("FundType", type), ("MoneyType", money), ("Amount", amount));
            return fund;
        }

        static DataSet Shares(params (string account, decimal amount)[] shares)
        {
            DataSet ds = Sync.GetDataSetBySQLCmd("SELECT * FROM FundAccount WHERE 1=0");
            // The empty schema comes from raw SQL, so the table is renamed to FundAccount, the
            // name the tests look it up by after copying it into a fund set.
            ds.Tables[0].TableName = "FundAccount";
            foreach (var (account, amount) in shares) AddRow(ds, ("AccountID", account), ("Amount", amount));
            return ds;
        }

        [Fact]
        public void AFundPaysPartOfABillAndItsDisablingTakesThePaymentBack()
        {
            string bill = NewBillOf(100m);
            DataSet fund = FundSet("C1", "R", "RMB", 30m), shares = Shares((bill, 30m));
            Assert.True(new FundSystem().SaveFund(ref fund, shares));
            string fundID = (string)fund.Tables[0].Rows[0]["FundID"];
            Assert.StartsWith("SZ" + DateTime.Now.ToString("yyMM"), fundID);
            Assert.Equal(30m, Bill(bill)["PaidAmount"]);
            Assert.Equal(fundID, Sync.GetDataSetBySQLCmd("SELECT FundID FROM FundAccount WHERE AccountID = '" + bill + "'").Tables[0].Rows[0][0]);
            // The chained assignment raises fund and share together to 60; re-saving must give
            // PaidAmount 60, not 30 + 60, so a re-save replaces the fund's payment.
            fund.Tables[0].Rows[0]["Amount"] = shares.Tables[0].Rows[0]["Amount"] = 60m;
            Assert.True(new FundSystem().SaveFund(ref fund, shares));
            Assert.Equal(60m, Bill(bill)["PaidAmount"]);
            // CheckFundAccount reads the fund rows and a copied FundAccount table from one set; an
            // empty string means no misfit.
            fund.Tables.Add(shares.Tables[0].Copy());
            Assert.Equal("", new FundSystem().CheckFundAccount(fund));

            // Disabling takes the payment back to 0 and removes the link rows, but keeps the fund
            // marked IsDisabled.
            Assert.True(new FundSystem().DisableFund(fundID));
            Assert.Equal(0m, Bill(bill)["PaidAmount"]);
            Assert.Empty(Sync.GetDataSetBySQLCmd("SELECT * FROM FundAccount WHERE FundID = '" + fundID + "'").Tables[0].Rows);
            Assert.Equal(1, Convert.ToInt32(new FundSystem().GetFundByFundID(fundID).Tables[0].Rows[0]["IsDisabled"]));
        }

        [Fact]
        public void CheckFundAccountNamesTheFirstMisfit()
        {
            string bill = NewBillOf(100m), number = (string)Bill(bill)["AccountNO"];
            DataSet check(string money, decimal fundAmount, decimal share)
            {
                DataSet ds = FundSet("C1", "R", money, fundAmount);
                ds.Tables.Add(Shares((bill, share)).Tables[0].Copy());
                return ds;
            }
            FundSystem funds = new FundSystem();
            Assert.Equal("", funds.CheckFundAccount(check("RMB", 100m, 100m)));
            // A USD fund on an RMB bill and a share of 150 on a bill of 100 are both reported by
            // the bill's number.
            Assert.Contains(number, funds.CheckFundAccount(check("USD", 100m, 100m)));
            Assert.Contains(number, funds.CheckFundAccount(check("RMB", 200m, 150m)));
            // A share of 60 over a fund of 50 is reported against the fund's amount instead.
            Assert.Contains("fund's amount", funds.CheckFundAccount(check("RMB", 50m, 60m)));

            DataSet twice = check("RMB", 600m, 60m);
            // The same bill shared twice, 60 + 60 = 120 on a bill of 100, is reported by its
            // number; pointing the second share at an unknown key makes the message name that key.
            twice.Tables["FundAccount"].ImportRow(twice.Tables["FundAccount"].Rows[0]);
            Assert.Contains(number, funds.CheckFundAccount(twice));
            twice.Tables["FundAccount"].Rows[1]["AccountID"] = "none";
            Assert.Contains("none", funds.CheckFundAccount(twice));

            DataSet two = FundSet("C1", "R", "USD", 10m);
            two.Tables[0].ImportRow(FundSet("C1", "R", "RMB", 100m).Tables[0].Rows[0]);
            two.Tables.Add(Shares((bill, 100m)).Tables[0].Copy());
            // The chained assignment gives the RMB fund and the share one new FundID, so the share
            // belongs to the 100 fund and the check passes.
            two.Tables[0].Rows[1]["FundID"] = two.Tables["FundAccount"].Rows[0]["FundID"] = NewKey();
            Assert.Equal("", funds.CheckFundAccount(two));
            // With its FundID blanked, the share no longer matches the RMB fund, and the message
            // cites 10, the amount of the first fund row.
            two.Tables["FundAccount"].Rows[0]["FundID"] = "";
            Assert.Contains("fund's amount 10", funds.CheckFundAccount(two));
        }

        [Fact]
        public void OnlyConfirmedReceivedFundsLessWhatTheySettleArePrepaid()
        {
            string coagent = NewKey();
            FundSystem funds = new FundSystem();
            DataSet confirmed = FundSet(coagent, "R", "RMB", 500m), pending = FundSet(coagent, "R", "RMB", 300m), paid = FundSet(coagent, "P", "RMB", 50m), none = null;
            funds.SaveFund(ref confirmed, none);
            funds.SaveFund(ref pending, none);
            funds.SaveFund(ref paid, none);
            Assert.True(funds.ConfirmFund(Ids(confirmed.Tables[0].Rows[0]["FundID"], paid.Tables[0].Rows[0]["FundID"]), "cashier"));
            // Of 500 confirmed received, 300 unconfirmed received and 50 confirmed paid, only the
            // 500 counts as prepaid.
            Assert.Equal(500m, funds.GetCoagentPrepayAmount(coagent, "RMB"));

            DataSet shares = Shares((NewBillOf(200m), 200m));
            // Reloading makes the save change the stored fund rather than add one; its 200 share
            // then leaves 500 - 200 = 300.
            confirmed = funds.GetFundByFundID((string)confirmed.Tables[0].Rows[0]["FundID"]);
            funds.SaveFund(ref confirmed, shares);
            Assert.Equal(300m, funds.GetCoagentPrepayAmount(coagent, "RMB"));
            Assert.Equal("cashier", confirmed.Tables[0].Rows[0]["ConfirmOpID"]);
        }

        [Fact]
        public void QuickFundsSettleTheirBillsInFull()
        {
            string first = NewBillOf(100m), second = NewBillOf(50m);
            DataSet part = FundSet("C1", "R", "RMB", 20m);
            // 20 of the second bill is paid first, so QuickFund must settle what remains, 100 +
            // (50 - 20) = 130, and the 0 amount given is expected to become that sum.
            new FundSystem().SaveFund(ref part, Shares((second, 20m)));
            DataSet fund = FundSet("C1", "R", "RMB", 0m);
            Assert.True(new FundSystem().QuickFund(fund, Ids(first, second)));
            Assert.Equal(130m, new FundSystem().GetFundByFundID((string)fund.Tables[0].Rows[0]["FundID"]).Tables[0].Rows[0]["Amount"]);
            Assert.Equal((100m, 50m), ((decimal)Bill(first)["PaidAmount"], (decimal)Bill(second)["PaidAmount"]));

            DataSet lines = new CJobBalanceSystem().GetCJobBalanceByCondition("1=0"), bill = new AccountSystem().GetAccountByCondition("1=0");
            string line = NewKey();
            AddRow(lines, ("CJobBalanceID", line), ("BalanceType", "R"), ("MoneyType", "RMB"), ("Amount", 45m));
            new CJobBalanceSystem().SaveCJobBalance(lines);
            AddRow(bill, ("AccountType", "D"), ("BranchID", "SZ"), ("MoneyType", "RMB"));
            fund = FundSet("C1", "R", "RMB", 0m);
            // CQuickFund bills a stored customs line of 45 and pays it in one call, so the new
            // bill reads 45 billed and 45 paid.
            Assert.True(new FundSystem().CQuickFund(fund, bill, Ids(line)));
            Assert.Equal((45m, 45m), ((decimal)Bill((string)bill.Tables[0].Rows[0]["AccountID"])["Amount"], (decimal)Bill((string)bill.Tables[0].Rows[0]["AccountID"])["PaidAmount"]));
        }

        [Fact]
        public void TaxInvoicesLinkFeeLinesAndAreDisabledOrDeleted()
        {
            string job = NewJob("SZ", false, ("R", "RMB", 70m), ("R", "RMB", 30m));
            DataTable lines = new JobBalanceSystem().GetJobBalanceByCondition("JobID = '" + job + "'").Tables[0];
            // Both lines are billed together, so the invoice later maps to exactly one bill.
            string bill = (string)NewBill(job, "D", lines.Rows[0][0], lines.Rows[1][0]).Tables[0].Rows[0]["AccountID"];
            TaxInvoiceSystem invoices = new TaxInvoiceSystem();
            DataSet invoice = invoices.GetTaxInvoiceByCondition("1=0"), links = invoices.GetTaxInvoiceJobBalanceByCondition("1=0");
            AddRow(invoice, ("CoagentID", "C1"), ("MoneyType", "RMB"));
            // The invoice amount comes from the lines named, 70 + 30 = 100, with one link row per
            // line.
            Assert.True(invoices.SaveTaxInvoice(ref invoice, ref links, Ids(lines.Rows[0][0], lines.Rows[1][0])));
            string id = (string)invoice.Tables[0].Rows[0]["TaxInvoiceID"];
            Assert.Equal(100m, invoices.GetTaxInvoiceByTaxInvoiceID(id).Tables[0].Rows[0]["Amount"]);
            Assert.Equal(2, invoices.GetTaxInvoiceJobBalanceByCondition("TaxInvoiceID = '" + id + "'").Tables[0].Rows.Count);
            Assert.Equal(bill, invoices.GetTaxInvoiceAccountByCondition("TaxInvoiceID = '" + id + "'").Tables[0].Rows.Cast<DataRow>().Single()["AccountID"]);
            invoice.Tables[0].Rows[0]["Remark"] = "again";
            // A re-save that names only the 70 line is still expected to leave the amount at 100.
            Assert.True(invoices.SaveTaxInvoice(ref invoice, ref links, Ids(lines.Rows[0][0])));
            Assert.Equal(100m, invoices.GetTaxInvoiceByTaxInvoiceID(id).Tables[0].Rows[0]["Amount"]);

            // Disabling drops the link rows and sets IsDisabled; deletion then succeeds once and
            // returns false when the key is gone.
            Assert.True(invoices.DisableTaxInvoice(id));
            Assert.Empty(invoices.GetTaxInvoiceJobBalanceByCondition("TaxInvoiceID = '" + id + "'").Tables[0].Rows);
            Assert.Single(invoices.QueryTaxInvoice("TaxInvoiceID = '" + id + "'", "IsDisabled = 1").Tables[0].Rows);
            Assert.True(invoices.DeleteTaxInvoiceDoFor(id));
            Assert.Empty(invoices.GetTaxInvoiceByTaxInvoiceID(id).Tables[0].Rows);
            Assert.False(invoices.DeleteTaxInvoiceDoFor(id));
        }

        [Fact]
        public void StatisticsSumJobsBillsFundsAndInvoices()
        {
            // A fresh branch, partner and money type keep other tests' rows out of the sums; the
            // new money type gets a rate of 7.
            string branch = NewKey().Substring(0, 6), coagent = NewKey(), money = NewKey().Substring(0, 8), mine = "BranchID = '" + branch + "'";
            Sync.ExecSqlCommand("INSERT INTO ExchangeRate (ExchangeRateID, MoneyType, Rate) VALUES ('" + NewKey() + "', '" + money + "', 7)");
            string first = NewJob(branch, false, ("R", "RMB", 100m), ("P", "RMB", 60m)), second = NewJob(branch, false, ("R", money, 10m));
            // Raw SQL puts both jobs under the partner in one month, then moves the second job to
            // the next month.
            Sync.ExecSqlCommand("UPDATE Job SET CoagentID = '" + coagent + "', CreateTime = '2026-01-15' WHERE " + mine);
            Sync.ExecSqlCommand("UPDATE Job SET CreateTime = '2026-02-15' WHERE JobID = '" + second + "'");
            DataSet fund = FundSet(coagent, "R", "RMB", 40m);
            fund.Tables[0].Rows[0]["BranchID"] = branch;
            new FundSystem().SaveFund(ref fund, null);
            new FundSystem().ConfirmFund(Ids(fund.Tables[0].Rows[0]["FundID"]), "cashier");
            DataSet partner = new CoagentSystem().GetCoagentByCondition("1=0");
            AddRow(partner, ("CoagentID", coagent), ("BranchID", branch));
            new CoagentSystem().SaveCoagent(partner);
            StatSystem stat = new StatSystem();

            Assert.Equal(2, Convert.ToInt32(stat.GetStatJob(mine).Tables[0].Rows[0]["JobCount"]));
            DataRow busi = stat.GetBusiStat("CoagentID", mine).Tables[0].Rows.Cast<DataRow>().Single();
            // Receivable converts the foreign 10 at rate 7, so 100 + 70 = 170; profit is 170 - 60
            // = 110.
            Assert.Equal((2, 170m, 60m, 110m), (Convert.ToInt32(busi["JobCount"]), Convert.ToDecimal(busi["Receivable"]), Convert.ToDecimal(busi["Payable"]), Convert.ToDecimal(busi["Profit"])));
            // By month, profit is 100 - 60 = 40 in the first and 10 × 7 = 70 in the second;
            // GetStatReport with M and the profit procedure gives the same rows.
            Assert.Equal(new[] { "2026-01 40", "2026-02 70" }, stat.GetTrendStat(mine).Tables[0].Rows.Cast<DataRow>().Select(r => r["StatKey"] + " " + Convert.ToDecimal(r["Profit"]).ToString("0")));
            Assert.Equal(new[] { "2026-01 40", "2026-02 70" }, stat.GetStatReport("M", "sp_StatProfit", mine, "", "").Tables[0].Rows.Cast<DataRow>().Select(r => r["StatMonth"] + " " + Convert.ToDecimal(r["Profit"]).ToString("0")));
            DataRow funds = stat.GetStatFund(mine).Tables[0].Rows.Cast<DataRow>().Single();
            // Only the confirmed received fund of 40 counts, and nothing was paid.
            Assert.Equal((40m, 0m), (Convert.ToDecimal(funds["Received"]), Convert.ToDecimal(funds["Paid"])));
            Assert.Single(new FundSystem().GetCoagentFund(branch).Tables["Coagent"].Rows.Cast<DataRow>(), r => Convert.ToDecimal(r["ReceivedAmount"]) == 40m);

            DataTable lines = new JobBalanceSystem().GetJobBalanceByCondition("JobID = '" + first + "' ORDER BY Amount DESC").Tables[0];
            string bill = (string)NewBill(first, "D", lines.Rows[0][0]).Tables[0].Rows[0]["AccountID"];
            NewBill(first, "C", lines.Rows[1][0]);
            // Raw SQL moves both of the first job's bills into the test branch and partner and
            // marks 25 paid on each.
            Sync.ExecSqlCommand("UPDATE Account SET BranchID = '" + branch + "', CoagentID = '" + coagent + "', PaidAmount = 25 WHERE JobID = '" + first + "'");
            DataRow billed = stat.GetStatAccount(mine).Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["AccountType"] == "D");
            // The debit bill row shows billed 100, paid 25, and outstanding 100 - 25 = 75.
            Assert.Equal((100m, 25m, 75m), (Convert.ToDecimal(billed["Billed"]), Convert.ToDecimal(billed["Paid"]), Convert.ToDecimal(billed["Outstanding"])));
            Assert.Equal(coagent, stat.GetStatAccountOfCoagent(mine).Tables[0].Rows[0]["CoagentID"]);
            Assert.Equal(first, stat.GetFileAccount(bill).Tables[0].Rows.Cast<DataRow>().Single()["JobID"]);

            // A tax invoice of 88 inserted directly must appear in the partner's invoice total.
            Sync.ExecSqlCommand("INSERT INTO TaxInvoice (TaxInvoiceID, CoagentID, MoneyType, Amount) VALUES ('" + NewKey() + "', '" + coagent + "', 'RMB', 88)");
            Assert.Equal(88m, Convert.ToDecimal(stat.GetStatTaxInvoice("CoagentID = '" + coagent + "'").Tables[0].Rows[0]["Amount"]));
        }
    }
}
