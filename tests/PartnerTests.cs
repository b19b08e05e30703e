/*
 * Tests branches, partners and the sales desk through their facades, writing rows into empty sets
 * and reading back by the keys the saves assign. AddRow, also used by the operation tests, fills
 * the first table of a set; Count reads a named table's row count. Several saves take a parent set
 * with child sets and are expected to put the parent's new key on each child row.
 */
using System.Data;
using System.Linq;
using DormeVan.BusinessFacade;
using Xunit;
using static DormeVan.Tests.RecordTests;

namespace DormeVan.Tests
{
    /// <summary>Branches, partners and the sales desk.</summary>
    public class PartnerTests
    {
        /// <summary>
        /// Adds one row to the first table of the set, setting only the named columns; the rest
        /// keep their defaults until the save fills them. Returns the row so callers can read keys
        /// written back after a save.
        /// </summary>
        public static DataRow AddRow(DataSet ds, params (string column, object value)[] values)
        {
            DataRow row = ds.Tables[0].NewRow();
            foreach (var (column, value) in values) row[column] = value;
            ds.Tables[0].Rows.Add(row);
            return row;
        }

        /// <summary>
        /// The table indexer gives null for a missing name, so a misnamed result table ends in a
        /// NullReferenceException here.
        /// </summary>
        static int Count(DataSet ds, string table) => ds.Tables[table].Rows.Count;

        [Fact]
        public void ANewBranchGetsItsPartnerAndHandsItsKeyToItsSettings()
        {
            BranchSystem branches = new BranchSystem();
            // Every set starts from a condition that matches nothing, giving each schema with no
            // rows.
            DataSet coagent = new CoagentSystem().GetCoagentByCondition("1=0"), branch = branches.GetBranchByCondition("1=0"),
                bank = branches.GetBranchBankByCondition("1=0"), property = branches.GetBranchPropertyByCondition("1=0"),
                voucher = new DBSyncSystem().GetDataSetBySQLCmd("SELECT * FROM BranchVoucherConfig WHERE 1=0");
            // Renamed to the entity's table name, as the sets from the facade's own reads are
            // named.
            voucher.Tables[0].TableName = "BranchVoucherConfig";
            AddRow(coagent, ("CoagentName", "Shenzhen office"));
            AddRow(branch, ("BranchName", "Shenzhen"));
            AddRow(bank, ("Remark", "bank"));
            AddRow(property, ("Remark", "property"));
            AddRow(voucher, ("Remark", "voucher"));
            // The branch save takes five sets at once. It is expected to write the new BranchID
            // into the branch row, and the partner, bank, property and voucher rows are then each
            // found by that key.
            Assert.True(branches.SaveBranch1(coagent, branch, bank, property, voucher));

            string branchID = (string)branch.Tables[0].Rows[0]["BranchID"];
            Assert.True(branches.VerifyBranchID(branchID));
            // VerifyBranchID is true for the saved key and false for a fresh GUID.
            Assert.False(branches.VerifyBranchID(NewKey()));
            Assert.Equal("Shenzhen office", branches.GetCoagentByBranchID(branchID).Tables["Coagent"].Rows[0]["CoagentName"]);
            Assert.Equal(1, Count(branches.GetBranchBankByBranchID(branchID), "BranchBank"));
            Assert.Equal(1, Count(branches.GetBranchPropertyByBranchID(branchID), "BranchProperty"));
            Assert.Equal(1, Count(branches.GetBranchVoucherConfigByBranchID(branchID), "BranchVoucherConfig"));

            DataSet partner = new CoagentSystem().GetCoagentByCondition("1=0");
            string partnerID = NewKey();
            AddRow(partner, ("CoagentID", partnerID), ("BranchID", branchID));
            new CoagentSystem().SaveCoagent(partner);
            // The partner view takes BranchName from the branch named by the partner's BranchID.
            Assert.Equal("Shenzhen", new CoagentSystem().GetVCoagentByCondition("CoagentID = '" + partnerID + "'").Tables[0].Rows[0]["BranchName"]);
        }

        [Fact]
        public void ArrearsAddUpOpenReceivableBillsInRMB()
        {
            // A fresh partner and an eight-character money type, with a rate of 7 to RMB, keep
            // this sum free of other rows.
            string coagent = NewKey(), money = NewKey().Substring(0, 8);
            DBSyncSystem sync = new DBSyncSystem();
            sync.ExecSqlCommand("INSERT INTO ExchangeRate (ExchangeRateID, MoneyType, Rate) VALUES ('" + NewKey() + "', '" + money + "', 7)");
            // Bills give AccountType, MoneyType, Amount, PaidAmount and IsDisabled. They are an
            // open RMB debit, a foreign debit with 4 of 10 paid, a disabled RMB debit and an RMB
            // credit.
            foreach (string bill in new[] { "'D', 'RMB', 100, 0, 0", "'D', '" + money + "', 10, 4, 0", "'D', 'RMB', 50, 0, 1", "'C', 'RMB', 30, 0, 0" })
                sync.ExecSqlCommand("INSERT INTO Account (AccountID, CoagentID, AccountType, MoneyType, Amount, PaidAmount, IsDisabled) VALUES ('" +
                    NewKey() + "', '" + coagent + "', " + bill + ")");
            // Open amounts of enabled D bills are converted to RMB. That is 100 for the RMB bill
            // plus (10 - 4) × 7 = 42 for the foreign one, 142 in all; the disabled 50 and the C
            // bill of 30 are left out.
            Assert.Equal(142m, new CoagentSystem().GetCoagentArrearageAmountRMB(coagent));
        }

        [Fact]
        public void APartnerIsSavedWithItsContactsAndFactories()
        {
            CoagentSystem coagents = new CoagentSystem();
            // Contacts and factories read for an empty partner key serve only as empty schemas.
            DataSet coagent = coagents.GetCoagentByCondition("1=0"), contact = coagents.GetCoagentContactByCoagentID(""), factory = coagents.GetCoagentFactoryByCoagentID("");
            AddRow(coagent, ("CoagentName", "Ocean Line"));
            AddRow(contact, ("Remark", "Mr Chen"));
            AddRow(factory, ("Remark", "Dongguan plant"));
            // All three go by ref because the save writes the new CoagentID into the partner row
            // and hands it to the contact and factory rows.
            Assert.True(coagents.SaveCoagentCF(ref coagent, ref contact, ref factory));

            string id = (string)coagent.Tables[0].Rows[0]["CoagentID"];
            Assert.Equal(1, Count(coagents.GetCoagentContactByCoagentID(id), "CoagentContact"));
            Assert.Equal(1, Count(coagents.GetCoagentFactoryByCoagentID(id), "CoagentFactory"));
            DataSet info = coagents.GetCoagentInfoByCoagentID(id);
            // The info set has the partner, its contact and factory, and an empty port table,
            // since no port was saved.
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { "Coagent", "CoagentContact", "CoagentFactory", "CoagentPort" }.Select(t => Count(info, t)));
            Assert.Empty(coagents.GetCoagentPortByCoagentID(id).Tables["CoagentPort"].Rows);
        }

        [Fact]
        public void SalesRecordsShowTheirCustomerAndDetails()
        {
            SCustomerSystem customers = new SCustomerSystem();
            DataSet customer = customers.GetSCustomerByCondition("1=0"), contact = new SCustomerContactSystem().GetSCustomerContactByCondition("1=0");
            AddRow(customer, ("SCustomerName", "Big Buyer"));
            AddRow(contact, ("Remark", "Ms Li"));
            Assert.True(customers.SaveSCustomer(ref customer, ref contact));
            string customerID = (string)customer.Tables[0].Rows[0]["SCustomerID"];
            // ContactCount in the customer view counts the contacts saved with the customer: one
            // here.
            Assert.Equal(1, System.Convert.ToInt32(new VSCustomerSystem().GetVSCustomerByCondition("SCustomerID = '" + customerID + "'").Tables[0].Rows[0]["ContactCount"]));

            SROSystem orders = new SROSystem();
            DataSet sro = orders.GetSROByCondition("1=0"), log = new SROLogSystem().GetSROLogByCondition("1=0");
            AddRow(sro, ("SCustomerID", customerID));
            AddRow(log, ("Remark", "created"));
            Assert.True(orders.SaveSRO(ref sro, ref log));
            string sroID = (string)sro.Tables[0].Rows[0]["SROID"];
            // SaveSRO writes the new SROID into the log row too, not only into the order.
            Assert.Equal(sroID, log.Tables[0].Rows[0]["SROID"]);
            // A package is inserted by SQL because SaveSRO takes no package set; the info set then
            // shows it and no contents.
            new DBSyncSystem().ExecSqlCommand("INSERT INTO SROPackage (SROPackageID, SROID) VALUES ('" + NewKey() + "', '" + sroID + "')");
            DataSet info = orders.GetSROInfoBySROID(sroID);
            Assert.Equal(new[] { 1, 0 }, new[] { "SROPackage", "SROContent" }.Select(t => Count(info, t)));

            VSROSystem views = new VSROSystem();
            DataSet ids = new DataSet();
            // The ByDSID reads take a set of one column, ID, with one key per row.
            ids.Tables.Add().Columns.Add("ID");
            ids.Tables[0].Rows.Add(sroID);
            Assert.Equal("Big Buyer", views.GetVSROByDSID(ids).Tables["VSRO"].Rows[0]["SCustomerName"]);
            // QueryVSRO applies both conditions: the same key with a customer name that does not
            // match returns nothing.
            Assert.Single(views.QueryVSRO("SROID = '" + sroID + "'", "SCustomerName = 'Big Buyer'").Tables[0].Rows);
            Assert.Empty(views.QueryVSRO("SROID = '" + sroID + "'", "SCustomerName = 'Other'").Tables[0].Rows);

            DataSet opportunity = new SOpportunitySystem().GetSOpportunityByCondition("1=0");
            string opportunityID = NewKey();
            AddRow(opportunity, ("SOpportunityID", opportunityID), ("SCustomerID", customerID));
            new SOpportunitySystem().SaveSOpportunity(ref opportunity);
            // The same key set is reused by replacing its only value with the opportunity's key.
            ids.Tables[0].Rows[0][0] = opportunityID;
            Assert.Equal("Big Buyer", new VSOpportunitySystem().GetVSOpportunityByDSID(ids).Tables["VSOpportunity"].Rows[0]["SCustomerName"]);
            Assert.Single(new VSOpportunitySystem().QueryVSOpportunity("SOpportunityID = '" + opportunityID + "'", "").Tables[0].Rows);
        }

        [Fact]
        public void AFreightApplicationIsSavedWithItsDetailsAndContents()
        {
            SFreightApplySystem applies = new SFreightApplySystem();
            DataSet apply = applies.GetSFreightApplyByCondition("1=0"), info = applies.GetSFreightApplyInfo("");
            DataSet detail = new DataSet(), content = new DataSet();
            // Detail and content schemas are copied from an info read with an empty key.
            detail.Tables.Add(info.Tables["SFreightApplyDetail"].Clone());
            content.Tables.Add(info.Tables["SFreightApplyContent"].Clone());
            AddRow(apply, ("Remark", "to Hamburg"));
            AddRow(detail, ("Remark", "2 pallets"));
            AddRow(content, ("Remark", "shoes"));
            // The content set goes by value while the others go by ref. The info read by the new
            // SFreightApplyID then finds one detail row and one content row.
            Assert.True(applies.SaveSFreightApply(ref apply, ref detail, content));
            info = applies.GetSFreightApplyInfo((string)apply.Tables[0].Rows[0]["SFreightApplyID"]);
            Assert.Equal(new[] { 1, 1 }, new[] { "SFreightApplyDetail", "SFreightApplyContent" }.Select(t => Count(info, t)));
        }
    }
}
