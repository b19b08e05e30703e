/*
 * Tests billing through the business facade, with raw SQL for some setup. Each test builds its own
 * jobs or keys with helpers from other test classes, then reads lines and bills back through
 * condition strings to check amounts, note numbers and which lines a bill holds. Ids wraps keys in
 * the one-column DataSet that the facade takes as a key list. NewBill and Ids are public, so
 * FinanceTests builds bills the same way.
 */
using System;
using System.Data;
using System.Linq;
using DormeVan.BusinessFacade;
using Xunit;
using static DormeVan.Tests.OperationTests;
using static DormeVan.Tests.PartnerTests;
using static DormeVan.Tests.RecordTests;

namespace DormeVan.Tests
{
    /// <summary>Billing: bills from fee lines, consolidation fees, customs and express billing.</summary>
    public class BillingTests
    {
        /// <summary>
        /// The ORDER BY rides along in the condition, so lines come back largest amount first;
        /// tests index Rows[0] and Rows[1] on that order, e.g. 100 before 20.
        /// </summary>
        static DataSet Lines(string jobID) => new JobBalanceSystem().GetJobBalanceByCondition("JobID = '" + jobID + "' ORDER BY Amount DESC");

        /// <summary>
        /// One table with one ID column and one row per key, in the order given; with no keys the
        /// table is empty, as the express test passes when it bills by condition only.
        /// </summary>
        public static DataSet Ids(params object[] ids)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add().Columns.Add("ID");
            foreach (object id in ids) ds.Tables[0].Rows.Add(id);
            return ds;
        }

        /// <summary>
        /// Sorting by AccountNO compares the numbers as strings, so job+C01 comes before job+D01.
        /// </summary>
        static DataRow[] Bills(string jobID) =>
            new AccountSystem().GetAccountByCondition("JobID = '" + jobID + "' ORDER BY AccountNO").Tables["Account"].Rows.Cast<DataRow>().ToArray();

        /// <summary>A new bill row of a job's partner C1, saved with the lines given through AccountNew.</summary>
        public static DataSet NewBill(string jobID, string type, params object[] lineIDs)
        {
            DataSet bill = new AccountSystem().GetAccountByCondition("1=0");
            // AccountID, AccountNO and Amount are left unset; the tests expect AccountNew to fill
            // them, e.g. job+D01 and 120 for lines of 100 and 20.
            AddRow(bill, ("AccountType", type), ("BranchID", "SZ"), ("CoagentID", "C1"), ("JobID", jobID), ("MoneyType", "RMB"), ("Creator", "op1"));
            Assert.True(new AccountSystem().AccountNew(ref bill, Ids(lineIDs)));
            return bill;
        }

        /// <summary>
        /// Lines are R RMB 100, R RMB 20 (the commission), P RMB 60 and R USD 10. Without
        /// commisionAlone the RMB receivables join, giving C01 60, D01 120 and D02 10. With it the
        /// commission line gets its own bill, giving D01 100, D02 20 and D03 10.
        /// </summary>
        [Theory]
        [InlineData(false, "C01 60.00|D01 120.00|D02 10.00")]
        [InlineData(true, "C01 60.00|D01 100.00|D02 20.00|D03 10.00")]
        public void BatchBillsGroupUnbilledLinesOncePerJobPartnerSideAndMoneyType(bool commisionAlone, string expected)
        {
            string job = NewJob("SZ", false, ("R", "RMB", 100m), ("R", "RMB", 20m), ("P", "RMB", 60m), ("R", "USD", 10m));
            DataSet lines = Lines(job);
            // The flag is saved before batching, so both the database and the lines passed in
            // carry it.
            lines.Tables[0].Select("Amount = 20")[0]["IsCommision"] = 1;
            new JobBalanceSystem().SaveJobBalance(lines);
            Assert.True(new AccountSystem().AccountBatchNew(lines, commisionAlone, "op1"));
            // A second run over the same lines must add no bills, because the expected list holds
            // only the first run's bills.
            Assert.True(new AccountSystem().AccountBatchNew(lines, commisionAlone, "op1"));

            DataRow[] bills = Bills(job);
            // Cutting job.Length characters off AccountNO leaves a suffix such as D01.
            Assert.Equal(expected, string.Join("|", bills.Select(b => ((string)b["AccountNO"]).Substring(job.Length) + " " + ((decimal)b["Amount"]).ToString("0.00"))));
            Assert.All(bills, b => Assert.Equal("op1", b["Creator"]));
            Assert.All(Lines(job).Tables[0].Rows.Cast<DataRow>(), l => Assert.NotEqual(DBNull.Value, l["AccountID"]));
        }

        [Fact]
        public void ABillGathersItsLinesAndADisabledBillFreesThem()
        {
            string job = NewJob("SZ", false, ("R", "RMB", 100m), ("R", "RMB", 20m));
            DataTable lines = Lines(job).Tables[0];
            // Rows[0] and Rows[1] are the 100 and 20 lines, so the bill is D01 for 120.
            DataSet bill = NewBill(job, "D", lines.Rows[0][0], lines.Rows[1][0]);
            DataRow row = bill.Tables[0].Rows[0];
            string id = (string)row["AccountID"];
            Assert.Equal((job + "D01", 120m), ((string)row["AccountNO"], (decimal)row["Amount"]));
            Assert.Equal(2, new AccountSystem().GetAccountByAccountID(id).Tables["JobBalance"].Rows.Count);

            // Raw SQL raises the 20 line to 30 behind the bill, so only a recount from the lines
            // can give the 130 that AccountModify is expected to store after a mere description
            // change.
            new DBSyncSystem().ExecSqlCommand("UPDATE JobBalance SET Amount = 30 WHERE JobBalanceID = '" + lines.Rows[1][0] + "'");
            bill = new AccountSystem().GetAccountByCondition("AccountID = '" + id + "'");
            bill.Tables[0].Rows[0]["AccountDesc"] = "changed";
            Assert.True(new AccountSystem().AccountModify(ref bill));
            Assert.Equal(130m, new AccountSystem().GetAccountByAccountID(id).Tables["Account"].Rows[0]["Amount"]);

            // Disabling keeps the bill with IsDisabled 1 but unlinks its lines, so the same lines
            // can make a new bill of 100 + 30 = 130.
            Assert.True(new AccountSystem().DisableAccount(id));
            Assert.Equal(1, Convert.ToInt32(new AccountSystem().GetAccountByAccountID(id).Tables["Account"].Rows[0]["IsDisabled"]));
            Assert.Empty(new AccountSystem().GetAccountByAccountID(id).Tables["JobBalance"].Rows);
            Assert.Equal(130m, NewBill(job, "D", lines.Rows[0][0], lines.Rows[1][0]).Tables[0].Rows[0]["Amount"]);
        }

        [Fact]
        public void NoteNumbersCountPerJobOrPerBranchAndMonth()
        {
            AccountSystem accounts = new AccountSystem();
            // Short pieces of fresh keys serve as a job and a branch that the assertions expect to
            // be unused, so their counters start at 01.
            string job = NewKey().Substring(0, 10), branch = NewKey().Substring(0, 6);
            // Within a job, debit and credit numbers count separately (D01, D02, then C01), and
            // each is the job key plus type and two digits, with no branch part.
            Assert.Equal(new[] { job + "D01", job + "D02", job + "C01" }, new[] { accounts.NewDebitNO("SZ", job), accounts.NewDebitNO("SZ", job), accounts.NewCreditNO("SZ", job) });
            // With no job, the number is the branch, then yyMM, then the type and count.
            Assert.Equal(branch + DateTime.Now.ToString("yyMM") + "C01", accounts.NewCreditNO(branch, ""));
            Assert.True(string.CompareOrdinal(accounts.NewAccountID(), accounts.NewAccountID()) < 0);
        }

        [Fact]
        public void BillsArePermittedForPaymentAndListedWithWhatIsOutstanding()
        {
            string job = NewJob("SZ", false, ("P", "RMB", 80m));
            string id = (string)NewBill(job, "C", Lines(job).Tables[0].Rows[0][0]).Tables[0].Rows[0]["AccountID"];
            Assert.True(new AccountSystem().SaveAccountPayApplyPermit(Ids(id), "boss"));
            // The view shows the permit flag, who granted it, and an Outstanding of the full 80,
            // since nothing has been paid.
            DataRow bill = new VAccountSystem().GetVAccountByDSID(Ids(id)).Tables["VAccount"].Rows[0];
            Assert.Equal((1, "boss", 80m), (Convert.ToInt32(bill["IsPayApplyPermit"]), (string)bill["PermitOperatorID"], Convert.ToDecimal(bill["Outstanding"])));
            // The test expects both conditions to apply, so the C bill is found only when the
            // second condition names type C.
            Assert.Single(new VAccountSystem().QueryAccount("AccountID = '" + id + "'", "AccountType = 'C'").Tables[0].Rows);
            Assert.Empty(new VAccountSystem().QueryAccount("AccountID = '" + id + "'", "AccountType = 'D'").Tables[0].Rows);

            // A FundAccount row written by raw SQL is what GetAccountFundInfoByCondition is
            // expected to report as FundAmount 30.
            new DBSyncSystem().ExecSqlCommand("INSERT INTO FundAccount (FundAccountID, FundID, AccountID, Amount) VALUES ('" + NewKey() + "', 'F1', '" + id + "', 30)");
            Assert.Equal(30m, new AccountSystem().GetAccountFundInfoByCondition("AccountID = '" + id + "'").Tables["AccountFundInfo"].Rows[0]["FundAmount"]);
        }

        [Fact]
        public void AFeeSplitMustKeepTheJobsTotals()
        {
            string job = NewJob("SZ", false, ("R", "RMB", 100m));
            DataSet lines = Lines(job);
            // 60 + 50 = 110 is not the job's 100, so SaveFeeDispart must throw and leave the
            // stored line at 100.
            lines.Tables[0].Rows[0]["Amount"] = 60m;
            AddRow(lines, ("JobID", job), ("BalanceType", "R"), ("MoneyType", "RMB"), ("Amount", 50m));
            Assert.ThrowsAny<Exception>(() => new AccountSystem().SaveFeeDispart(lines));
            Assert.Equal(new[] { 100m }, Lines(job).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["Amount"]));

            // The added row is still in lines after the failed save; at 40 the split sums to 60 +
            // 40 = 100 and is accepted.
            lines.Tables[0].Rows[1]["Amount"] = 40m;
            Assert.True(new AccountSystem().SaveFeeDispart(lines));
            Assert.Equal(new[] { 60m, 40m }, Lines(job).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["Amount"]));

            string from = NewJob("SZ", false, ("R", "RMB", 100m)), to = NewJob("SZ", false, ("R", "RMB", 100m));
            // ORDER BY JobID = to sorts the false case first, so Rows[0] is the from job's line.
            lines = new JobBalanceSystem().GetJobBalanceByCondition("JobID IN ('" + from + "', '" + to + "') ORDER BY JobID = '" + to + "'");
            // Moving from's line over and deleting to's own line keeps to at 100 but leaves from
            // at 0, and the test expects that to be refused.
            lines.Tables[0].Rows[0]["JobID"] = to;
            lines.Tables[0].Rows[1].Delete();
            Assert.ThrowsAny<Exception>(() => new AccountSystem().SaveFeeDispart(lines));
            Assert.Single(Lines(from).Tables[0].Rows);
        }

        [Fact]
        public void ConsolidationFeesAreSharedOutMergedAndBilled()
        {
            ConsolBalanceSystem fees = new ConsolBalanceSystem();
            string consol = NewKey(), line = NewKey(), job = NewJob("SZ", false, ("R", "RMB", 5m));
            DataSet consolLines = fees.GetConsolBalanceByCondition("1=0");
            AddRow(consolLines, ("ConsolBalanceID", line), ("ConsolID", consol), ("CoagentID", "C1"), ("BalanceType", "P"), ("MoneyType", "RMB"), ("Amount", 90m));
            fees.SaveConsolBalance(consolLines);

            DataSet shares = Lines(job);
            // The share carries the consolidation line's key and the whole 90; ConsolFeeDispart is
            // expected to record the split by setting IsDispart.
            AddRow(shares, ("JobID", job), ("ConsolBalanceID", line), ("BalanceType", "P"), ("MoneyType", "RMB"), ("Amount", 90m));
            Assert.True(fees.ConsolFeeDispart(shares));
            DataRow info = fees.GetConsolBalanceInfoByCondition("ConsolBalanceID = '" + line + "'").Tables[0].Rows[0];
            Assert.Equal(1, Convert.ToInt32(info["IsDispart"]));

            object share = Lines(job).Tables[0].Select("ConsolBalanceID = '" + line + "'")[0]["JobBalanceID"];
            consolLines = fees.GetConsolBalanceByConsolBalanceID(line);
            consolLines.Tables[0].Rows[0]["Remark"] = "merged back";
            // The merge takes the edited consolidation lines plus the keys of shares to fold back;
            // the job then keeps only its own 5 line.
            Assert.True(fees.ConsolFeeMerge(consolLines, Ids(share)));
            Assert.Single(Lines(job).Tables[0].Rows);
            Assert.Equal("merged back", fees.GetConsolBalanceByConsolBalanceID(line).Tables[0].Rows[0]["Remark"]);

            DataSet bill = new AccountSystem().GetAccountByCondition("1=0");
            // This bill has no JobID, so its 90 comes only from the consolidation line keys given.
            AddRow(bill, ("AccountType", "C"), ("BranchID", "SZ"), ("CoagentID", "C1"), ("MoneyType", "RMB"));
            Assert.True(new AccountSystem().SaveAccountConsol(ref bill, Ids(line)));
            Assert.Equal(90m, bill.Tables[0].Rows[0]["Amount"]);
        }

        [Fact]
        public void ForeignTradeLinesGivenAreSavedAndBilled()
        {
            DataSet lines = new FTJobBalanceSystem().GetFTJobBalanceByCondition("1=0"), bill = new AccountSystem().GetAccountByCondition("1=0");
            AddRow(lines, ("FTJobBalanceID", NewKey()), ("BalanceType", "R"), ("MoneyType", "RMB"), ("Amount", 12m));
            AddRow(lines, ("FTJobBalanceID", NewKey()), ("BalanceType", "R"), ("MoneyType", "RMB"), ("Amount", 8m));
            AddRow(bill, ("AccountType", "D"), ("BranchID", "SZ"), ("MoneyType", "RMB"));
            // The lines of 12 and 8 are not stored yet; SaveAccount2 is expected to save them and
            // bill 20.
            Assert.True(new AccountSystem().SaveAccount2(ref bill, lines));
            Assert.Equal(20m, bill.Tables[0].Rows[0]["Amount"]);
        }

        [Fact]
        public void CustomsAndExpressLinesAreBilledByKeyOrByCondition()
        {
            string cjob = NewKey(), partner = NewKey();
            DataSet cjobs = new CJobSystem().GetCJobByCondition("1=0"), lines = new CJobBalanceSystem().GetCJobBalanceByCondition("1=0");
            // The bill number must later start with this job's branch, GZ.
            AddRow(cjobs, ("CJobID", cjob), ("BranchID", "GZ"));
            new CJobSystem().SaveCJob1(cjobs);
            foreach (decimal amount in new[] { 10m, 15m })
                AddRow(lines, ("CJobBalanceID", NewKey()), ("CJobID", cjob), ("CoagentID", partner), ("BalanceType", "R"), ("MoneyType", "RMB"), ("Amount", amount));
            new CJobBalanceSystem().SaveCJobBalance(lines);
            string mine = "CoagentID = '" + partner + "'";
            Assert.Equal(2, new CJobBalanceSystem().GetVCCoagentAccountByCondition(mine).Tables[0].Rows.Count);
            // An empty condition with lines given bills those lines as one debit bill of 10 + 15 =
            // 25.
            Assert.True(new CJobBalanceSystem().SaveCAccountNewBatch("", lines, "customs fees", "op2"));
            Assert.Empty(new CJobBalanceSystem().GetVCCoagentAccountByCondition(mine).Tables[0].Rows);
            DataRow bill = new AccountSystem().GetAccountByCondition(mine).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal((25m, "customs fees", "D"), ((decimal)bill["Amount"], (string)bill["AccountDesc"], (string)bill["AccountType"]));
            Assert.StartsWith("GZ", (string)bill["AccountNO"]);

            DataSet express = new HKEBalanceSystem().GetHKEBalanceByCondition("1=0");
            AddRow(express, ("HKEBalanceID", NewKey()), ("CoagentID", partner), ("BalanceType", "P"), ("MoneyType", "HKD"), ("Amount", 7m));
            new HKEBalanceSystem().SaveHKEBalance(express);
            Assert.Single(new HKEBalanceSystem().GetVHKECoagentAccountByCondition(mine).Tables[0].Rows);
            // The key list is empty, so the condition picks the lines, giving one credit bill of
            // 7.
            Assert.True(new HKEBalanceSystem().SaveHKEAccountNewBatch(mine, Ids(), "express", "op2"));
            Assert.Equal(7m, new AccountSystem().GetAccountByCondition(mine + " AND AccountType = 'C'").Tables[0].Rows[0]["Amount"]);
        }
    }
}
