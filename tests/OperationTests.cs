/*
 * Exercises the job, consolidation, document, trucking and express-order facades against the
 * database. Each test builds rows in sets whose schemas come from the facade's own reads, then
 * checks what the facade writes back or returns. Fresh keys from NewKey, often cut to six or
 * twelve characters for branch and job codes, keep each test's rows apart from earlier runs. The
 * numbering and counts asserted here depend on no other rows sharing those codes. NewJob and Empty
 * are local helpers; AddRow and NewKey come from the other test classes.
 */
using System;
using System.Data;
using System.Linq;
using DormeVan.BusinessFacade;
using Xunit;
using static DormeVan.Tests.PartnerTests;
using static DormeVan.Tests.RecordTests;

namespace DormeVan.Tests
{
    /// <summary>Operations: jobs, consolidations, trucking, express orders and their documents.</summary>
    public class OperationTests
    {
        /// <summary>
        /// Copies only the structure of one table from a facade result into a new set. The row
        /// added by AddRow then lands in Tables[0], and the set holds nothing else for the save to
        /// see.
        /// </summary>
        static DataSet Empty(DataSet info, string table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(info.Tables[table].Clone());
            return ds;
        }

        /// <summary>Saves a job of the branch with its fee lines (side, money type, amount) through the facade; returns its key.</summary>
        public static string NewJob(string branch, bool isPart = false, params (string side, string money, decimal amount)[] lines)
        {
            JobSystem jobs = new JobSystem();
            // An empty key is used only to get the schemas of the five job tables; no rows from it
            // are kept.
            DataSet info = jobs.GetJobInfoByJobID("");
            DataSet job = Empty(info, "Job"), goods = Empty(info, "JobGoods"), balance = Empty(info, "JobBalance"), log = Empty(info, "JobLog"), coPrincipal = Empty(info, "JobCoPrincipal");
            AddRow(job, ("BranchID", branch), ("IsPart", isPart ? 1 : 0));
            AddRow(goods, ("Remark", "10 cartons"));
            foreach (var (side, money, amount) in lines)
                AddRow(balance, ("CoagentID", "C1"), ("BalanceType", side), ("MoneyType", money), ("Amount", amount));
            // The sets go by ref because the save writes the new JobID back into the job row,
            // which the next line reads.
            Assert.True(jobs.SaveJob(ref job, ref goods, ref balance, ref log, ref coPrincipal));
            return (string)job.Tables[0].Rows[0]["JobID"];
        }

        [Fact]
        public void ANewJobGetsABranchKeyThatItsGoodsAndFeeLinesCarry()
        {
            // Six hex characters from a new GUID give a branch with no jobs yet, so this month's
            // counter starts at 1.
            string branch = NewKey().Substring(0, 6);
            string id = NewJob(branch, false, ("R", "RMB", 100m));
            // The key is the branch code, then DateTime.Now as yyMM, then a four-digit counter
            // padded with zeros; the first job of a new branch ends in 0001.
            Assert.Equal(branch + DateTime.Now.ToString("yyMM") + "0001", id);
            // NewJobID reports the next number, 0002, once one job exists.
            Assert.Equal(branch + DateTime.Now.ToString("yyMM") + "0002", new JobSystem().NewJobID(branch));
            DataSet info = new JobSystem().GetJobInfoByJobID(id);
            // Read back by the new JobID: one row each for job, goods and fee line, and none for
            // log and co-principal, which NewJob leaves empty.
            Assert.Equal(new[] { 1, 1, 1, 0, 0 }, new[] { "Job", "JobGoods", "JobBalance", "JobLog", "JobCoPrincipal" }.Select(t => info.Tables[t].Rows.Count));
        }

        [Fact]
        public void JobListsShowNamesAgentsAndPartCargo()
        {
            string principal = NewKey(), agent = NewKey(), branch = NewKey().Substring(0, 6);
            // A condition that matches nothing returns the Coagent schema with no rows, ready for
            // new partners.
            DataSet coagents = new CoagentSystem().GetCoagentByCondition("1=0");
            AddRow(coagents, ("CoagentID", principal), ("CoagentName", "Shipper Co"));
            AddRow(coagents, ("CoagentID", agent), ("CoagentName", "Agent Co"));
            new CoagentSystem().SaveCoagent(coagents);
            string plain = NewJob(branch), part = NewJob(branch, true);
            DataSet job = new JobSystem().GetJobByJobID(plain);
            job.Tables[0].Rows[0]["CoagentID"] = principal;
            job.Tables[0].Rows[0]["AgentID"] = agent;
            // SaveJob1 saves the job set alone, unlike SaveJob with its four child sets.
            new JobSystem().SaveJob1(ref job);

            JobSystem jobs = new JobSystem();
            string mine = "BranchID = '" + branch + "'";
            DataRow row = jobs.GetVJobByCondition("JobID = '" + plain + "'").Tables[0].Rows[0];
            // The view turns the job's CoagentID into PrincipalName and its AgentID into
            // AgentName.
            Assert.Equal(("Shipper Co", "Agent Co"), ((string)row["PrincipalName"], (string)row["AgentName"]));
            // Only the plain job, the one given an agent, is expected in the agent list. The part
            // job made with IsPart true shows only in the part queries, while QueryJob returns
            // both.
            Assert.Equal(plain, jobs.GetAgentJobByCondition(mine).Tables[0].Rows.Cast<DataRow>().Single()["JobID"]);
            Assert.Equal(part, jobs.GetJobPart(mine).Tables[0].Rows.Cast<DataRow>().Single()["JobID"]);
            Assert.Equal(part, jobs.QueryPartJob(mine, "").Tables[0].Rows.Cast<DataRow>().Single()["JobID"]);
            Assert.Equal(2, jobs.QueryJob(mine, "").Tables[0].Rows.Count);
        }

        [Fact]
        public void AJobsBalanceIsTotalledPerMoneyType()
        {
            // Lines: receive 100 RMB, pay 60 RMB, receive 10 USD.
            string id = NewJob(NewKey().Substring(0, 6), false, ("R", "RMB", 100m), ("P", "RMB", 60m), ("R", "USD", 10m));
            DataSet ds = new JobBalanceSystem().GetJobBalanceInfoByJobID(id);
            Assert.Equal(3, ds.Tables["VJobBalance"].Rows.Count);
            // Each total row maps a money type to receivable, payable and profit.
            var totals = ds.Tables["JobBalanceTotal"].Rows.Cast<DataRow>().ToDictionary(r => (string)r["MoneyType"], r => (Convert.ToDecimal(r["Receivable"]), Convert.ToDecimal(r["Payable"]), Convert.ToDecimal(r["Profit"])));
            // RMB: 100 received less 60 paid gives 40. USD has nothing paid, so 10 - 0 = 10.
            Assert.Equal((100m, 60m, 40m), totals["RMB"]);
            Assert.Equal((10m, 0m, 10m), totals["USD"]);
            // Two rows are expected here, as many as the job's money types, while the view below
            // lists all three lines.
            Assert.Equal(2, new JobBalanceSystem().GetJobBalanceInfo2ByCondition("JobID = '" + id + "'").Tables[0].Rows.Count);
            Assert.Equal(3, new VJobBalanceSystem().GetVJobBalanceByCondition("JobID = '" + id + "'").Tables["VJobBalance"].Rows.Count);
        }

        [Fact]
        public void JobsJoinAndLeaveAConsolidation()
        {
            // Both jobs are part jobs of a fresh branch, so the branch condition below picks
            // exactly these two.
            string branch = NewKey().Substring(0, 6), first = NewJob(branch, true), second = NewJob(branch, true);
            ConsolSystem consols = new ConsolSystem();
            DataSet info = consols.GetConsolInfoByConsolID("");
            DataSet consol = Empty(info, "Consol"), balance = Empty(info, "ConsolBalance"), log = Empty(info, "ConsolLog");
            DataSet jobs = new JobSystem().GetJobByCondition("BranchID = '" + branch + "'");
            AddRow(consol, ("BranchID", branch));
            AddRow(log, ("Remark", "consolidated"));
            Assert.True(consols.SaveConsol(ref consol, ref jobs, ref balance, ref log));
            string id = (string)consol.Tables[0].Rows[0]["ConsolID"];
            // Consolidation keys start with the branch code, as job keys do.
            Assert.StartsWith(branch, id);
            Assert.Equal(2, consols.GetConsolInfoByConsolID(id).Tables["Job"].Rows.Count);
            // Once both jobs are in the consolidation, neither appears in QueryEmbodyJob.
            Assert.Empty(new JobSystem().QueryEmbodyJob("BranchID = '" + branch + "'", "").Tables[0].Rows);

            jobs = new JobSystem().GetJobByJobID(second);
            // Deleting a job row from the set passed to SaveConsol takes the job out of the
            // consolidation without removing the job. The last assertion finds it again among jobs
            // open to consolidation.
            jobs.Tables[0].Rows[0].Delete();
            consol = consols.GetConsolByConsolID(id);
            // The balance and log sets from the first save are passed again, and the log row is
            // not added twice, as the single ConsolLog row below shows.
            Assert.True(consols.SaveConsol(ref consol, ref jobs, ref balance, ref log));
            info = consols.GetConsolInfoByConsolID(id);
            Assert.Equal(first, info.Tables["Job"].Rows.Cast<DataRow>().Single()["JobID"]);
            Assert.Single(info.Tables["ConsolLog"].Rows);
            Assert.Equal(second, new JobSystem().QueryEmbodyJob("BranchID = '" + branch + "'", "").Tables[0].Rows.Cast<DataRow>().Single()["JobID"]);
        }

        [Fact]
        public void BillsOfLadingAreNumberedPerJobAndGivenToTheGoods()
        {
            JobFileSystem files = new JobFileSystem();
            // A fresh twelve-character job code starts with no bill numbers.
            string job = NewKey().Substring(0, 12);
            // Each NewBLNo call takes the next two-digit number for the job, so consecutive calls
            // give 01 then 02.
            Assert.Equal(job + "01", files.NewBLNo(job));
            Assert.Equal(job + "02", files.NewBLNo(job));

            DataSet file = files.GetJobFileByCondition("1=0"), goods = new JobGoodsSystem().GetJobGoodsByCondition("1=0");
            AddRow(file, ("JobID", job));
            AddRow(goods, ("JobID", job));
            // With true as the last argument, the save numbers the bill itself, taking 03 after
            // the two already issued. It also copies the JobFileID and BLNo onto the goods rows
            // passed with it.
            Assert.True(files.SaveJobFileBL(ref file, ref goods, true));
            Assert.Equal(job + "03", file.Tables[0].Rows[0]["BLNo"]);
            DataRow saved = new JobGoodsSystem().GetJobGoodsByCondition("JobID = '" + job + "'").Tables[0].Rows[0];
            Assert.Equal((file.Tables[0].Rows[0]["JobFileID"], (object)(job + "03")), (saved["JobFileID"], saved["BLNo"]));
        }

        [Fact]
        public void TrucksAreDisabledAndOrderFormsFinished()
        {
            JobTruckSystem trucks = new JobTruckSystem();
            DataSet truck = trucks.GetJobTruckByCondition("1=0");
            string id = trucks.NewJobTruckID();
            AddRow(truck, ("JobTruckID", id));
            // Only the truck set is given, with its key set by the test; the other two arguments
            // are null.
            trucks.SaveJobTruck(truck, null, null);
            // Disabling returns true and sets IsDisabled to 1 on the saved row, as the next read
            // shows.
            Assert.True(trucks.DisableJobTruck(id));
            Assert.Equal(1, Convert.ToInt32(trucks.GetJobTruckByJobTruckID(id).Tables[0].Rows[0]["IsDisabled"]));

            OrderFormSystem forms = new OrderFormSystem();
            DataSet form = forms.GetOrderFormByCondition("1=0"), balance = null, pickInfo = null;
            string formID = forms.NewOrderFormID();
            AddRow(form, ("OrderFormID", formID));
            forms.SaveOrderForm(ref form, ref balance, ref pickInfo);
            Assert.True(forms.FinishOrderForm(formID));
            // FinishOrderForm returns false for a key with no order form.
            Assert.False(forms.FinishOrderForm(NewKey()));
            Assert.Equal(1, Convert.ToInt32(forms.GetOrderFormByOrderFormID(formID).Tables[0].Rows[0]["IsFinished"]));
        }

        [Fact]
        public void ExpressGoodsAreTotalledAndPutOnADispatch()
        {
            HKEOrderSystem orders = new HKEOrderSystem();
            DataSet order = orders.GetHKEOrderByCondition("1=0"), goods = new HKEGoodsSystem().GetHKEGoodsByCondition("1=0");
            // HKEBalance gets its schema from a raw query, renamed to the table name the facade's
            // own reads use.
            DataSet balance = new DBSyncSystem().GetDataSetBySQLCmd("SELECT * FROM HKEBalance WHERE 1=0");
            balance.Tables[0].TableName = "HKEBalance";
            AddRow(order, ("BranchID", "HK"));
            // Two goods lines: 2 pieces weighing 1.5, and 3 pieces weighing 2.
            AddRow(goods, ("Pieces", 2), ("Weight", 1.5m));
            AddRow(goods, ("Pieces", 3), ("Weight", 2m));
            Assert.True(orders.SaveHKEOrder2(ref order, ref goods, ref balance));
            string orderID = (string)order.Tables[0].Rows[0]["HKEOrderID"];
            DataRow totals = orders.GetHKEVOrderByCondition("HKEOrderID = '" + orderID + "'").Tables["HKEVOrder"].Rows[0];
            // The order view totals its goods: 2 + 3 = 5 pieces and 1.5 + 2 = 3.5 weight.
            Assert.Equal((5m, 3.5m), (Convert.ToDecimal(totals["Pieces"]), Convert.ToDecimal(totals["Weight"])));

            DataSet listed = new VOrderGoodsSystem().GetVOrderGoodsByCondition("HKEOrderID = '" + orderID + "'");
            DataSet dispatch = new HKEDispatchSystem().GetHKEDispatchByCondition("1=0");
            AddRow(dispatch, ("BranchID", "HK"));
            // Saving the dispatch with the listed goods rows puts its new HKEDispatchID on each of
            // them, so both are found by the dispatch key.
            Assert.True(new HKEDispatchSystem().SaveHKEDispatch2(ref dispatch, ref listed));
            string dispatchID = (string)dispatch.Tables[0].Rows[0]["HKEDispatchID"];
            Assert.Equal(2, new HKEGoodsSystem().GetHKEGoodsByCondition("HKEDispatchID = '" + dispatchID + "'").Tables[0].Rows.Count);
        }

        [Fact]
        public void TruckSourcesShowTheirTruck()
        {
            DataSet truck = new TTruckSystem().GetTTruckByCondition("1=0"), source = new TTruckSourceSystem().GetTTruckSourceByCondition("1=0");
            string truckID = NewKey();
            AddRow(truck, ("TTruckID", truckID), ("TruckNo", "YUE-B123"));
            new TTruckSystem().SaveTTruck(ref truck);
            AddRow(source, ("BranchID", "SZ"), ("TTruckID", truckID));
            new TTruckSourceSystem().SaveTTruckSource(ref source);
            string id = (string)source.Tables[0].Rows[0]["TTruckSourceID"];
            // The source view takes TruckNo from the truck its TTruckID points at.
            Assert.Equal("YUE-B123", new TTruckSourceSystem().GetVTTruckSourceByCondition("TTruckSourceID = '" + id + "'").Tables[0].Rows[0]["TruckNo"]);
        }
    }
}
