/*
 * Runs the same save, read, query, change and delete cycle over every plain record facade, finding
 * each facade class and its methods by name through reflection. It also checks key numbering and
 * that a failing save writes nothing. Call is the shared dispatcher: it picks an overload by
 * parameter count and pads missing arguments with null. Facade builds an instance from the entity
 * name, and Read picks the read method the facade has. The theory's steps run in a fixed order,
 * each resting on the row the step before saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using DormeVan.BusinessFacade;
using Xunit;

namespace DormeVan.Tests
{
    /// <summary>The plain record jobs, the numbering and the saves that every rules class rests on.</summary>
    public class RecordTests
    {
        /// <summary>Calls the facade's method of that name with the fewest parameters; missing sets are null.</summary>
        public static object Call(object facade, string name, params object[] args)
        {
            // Among the methods of that name with at least as many parameters as arguments, the
            // one with the fewest wins. Two arguments against overloads of one, three and four
            // parameters pick the three; with no match, First throws.
            MethodInfo method = facade.GetType().GetMethods().Where(m => m.Name == name && m.GetParameters().Length >= args.Length)
                .OrderBy(m => m.GetParameters().Length).First();
            // Resizing pads the new slots with null, so in that example the third parameter gets
            // null.
            Array.Resize(ref args, method.GetParameters().Length);
            try { return method.Invoke(facade, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>
        /// 32 lowercase hex digits with no hyphens; tests cut prefixes of it for shorter codes.
        /// </summary>
        public static string NewKey() => Guid.NewGuid().ToString("N");

        /// <summary>
        /// The class is found as DormeVan.BusinessFacade.{entity}System in the assembly that holds
        /// PortSystem, and is built with its parameterless constructor.
        /// </summary>
        static object Facade(string entity) =>
            Activator.CreateInstance(typeof(PortSystem).Assembly.GetType("DormeVan.BusinessFacade." + entity + "System"));

        /// <summary>
        /// Uses the read by key when the facade has one, otherwise a condition on the {entity}ID
        /// column; either way it returns the table named after the entity.
        /// </summary>
        static DataTable Read(object facade, string entity, string id) =>
            ((DataSet)(facade.GetType().GetMethod("Get" + entity + "By" + entity + "ID") != null
                ? Call(facade, "Get" + entity + "By" + entity + "ID", id)
                : Call(facade, "Get" + entity + "ByCondition", entity + "ID = '" + id + "'"))).Tables[entity];

        [Theory]
        [InlineData("Account")]
        [InlineData("AuthorizedMachine")]
        [InlineData("Branch")]
        [InlineData("BranchBank")]
        [InlineData("CFeeType")]
        [InlineData("CJob")]
        [InlineData("CJobBalance")]
        [InlineData("CJobFeeConfig")]
        [InlineData("CJobGoods")]
        [InlineData("CJobLog")]
        [InlineData("CJobTruck")]
        [InlineData("CJobTruckPickInfo")]
        [InlineData("CJobTypeFeeType")]
        [InlineData("Coagent")]
        [InlineData("CoagentBankAccount")]
        [InlineData("CoagentContact")]
        [InlineData("CoagentFactory")]
        [InlineData("CoagentInterface")]
        [InlineData("CoagentInvoiceHeader")]
        [InlineData("CoagentSales")]
        [InlineData("CodeTableMng")]
        [InlineData("Consol")]
        [InlineData("ConsolBalance")]
        [InlineData("ConsolFile")]
        [InlineData("ConsolGoods")]
        [InlineData("ConsolTruck")]
        [InlineData("ConsolTruckPickInfo")]
        [InlineData("ContainerSize")]
        [InlineData("CustomerAdvice")]
        [InlineData("DataHistory")]
        [InlineData("EBooking")]
        [InlineData("ExceptionLog")]
        [InlineData("ExchangeRate")]
        [InlineData("FTContainerNumber")]
        [InlineData("FTJob")]
        [InlineData("FTJobBalance")]
        [InlineData("FileConfig")]
        [InlineData("FinanceSystemType")]
        [InlineData("Fund")]
        [InlineData("HKEBalance")]
        [InlineData("HKEDispatch")]
        [InlineData("HKEGoods")]
        [InlineData("HKEOrder")]
        [InlineData("HKETruck")]
        [InlineData("HelperCode")]
        [InlineData("Introduce")]
        [InlineData("Job")]
        [InlineData("JobAgentAcct")]
        [InlineData("JobAgentAcctBalance")]
        [InlineData("JobBalance")]
        [InlineData("JobCoPrincipal")]
        [InlineData("JobCustoms")]
        [InlineData("JobDocTrack")]
        [InlineData("JobFeeConfirm")]
        [InlineData("JobFile")]
        [InlineData("JobGoods")]
        [InlineData("JobLog")]
        [InlineData("JobLogType")]
        [InlineData("JobTruck")]
        [InlineData("JobTruckPickInfo")]
        [InlineData("KBControl")]
        [InlineData("KBItem")]
        [InlineData("KBItemContent")]
        [InlineData("LineDef")]
        [InlineData("MoneyType")]
        [InlineData("Notice")]
        [InlineData("OAStatDaily")]
        [InlineData("OAStatDailyTarget")]
        [InlineData("ObjectVersion")]
        [InlineData("OfficialFile")]
        [InlineData("Operator")]
        [InlineData("OperatorDefaultWindow")]
        [InlineData("OrderForm")]
        [InlineData("OrderFormBalance")]
        [InlineData("OrderFormPickInfo")]
        [InlineData("Port")]
        [InlineData("ReadFlag")]
        [InlineData("RemindItem")]
        [InlineData("RemindItemTypeValue")]
        [InlineData("Role")]
        [InlineData("SAddOnFee")]
        [InlineData("SClue")]
        [InlineData("SContract")]
        [InlineData("SCustomer")]
        [InlineData("SCustomerActivity")]
        [InlineData("SCustomerContact")]
        [InlineData("SDestinationFee")]
        [InlineData("SDestinationFeeDetail")]
        [InlineData("SFreightApply")]
        [InlineData("SFreightIssue")]
        [InlineData("SMission")]
        [InlineData("SOpportunity")]
        [InlineData("SPlans")]
        [InlineData("SQuote")]
        [InlineData("SQuoteAddOnFee")]
        [InlineData("SRO")]
        [InlineData("SROLog")]
        [InlineData("SRateLCL")]
        [InlineData("SRateSea")]
        [InlineData("SRateSeaAddOnFee")]
        [InlineData("SRateSeaDetail")]
        [InlineData("SResource")]
        [InlineData("Session")]
        [InlineData("Stack")]
        [InlineData("SysParm")]
        [InlineData("TJob")]
        [InlineData("TJobBalance")]
        [InlineData("TTruck")]
        [InlineData("TTruckSource")]
        [InlineData("Template")]
        [InlineData("TemplateScript")]
        [InlineData("TextTemplate")]
        [InlineData("VoucherKIS")]
        public void RecordIsSavedReadQueriedChangedAndDeleted(string entity)
        {
            // Each listed entity needs an {entity}ID column and a Remark column in its table, and
            // Get…ByCondition and Save… methods on its facade.
            object facade = Facade(entity);
            string id = NewKey(), where = entity + "ID = '" + id + "'";
            // The condition 1=0 matches no row, so the set arrives with its schema and no rows.
            DataSet ds = (DataSet)Call(facade, "Get" + entity + "ByCondition", "1=0");
            Assert.Empty(ds.Tables[entity].Rows);
            DataRow row = ds.Tables[entity].NewRow();
            // The key is set here rather than by the facade, so every read below can find the row
            // by it.
            row[entity + "ID"] = id;
            row["Remark"] = "first";
            ds.Tables[entity].Rows.Add(row);
            Assert.True((bool)Call(facade, "Save" + entity, ds));

            Assert.Equal("first", Read(facade, entity, id).Rows[0]["Remark"]);
            Assert.Single(((DataSet)Call(facade, "Get" + entity + "ByCondition", where)).Tables[entity].Rows);
            // Only some facades have Query…; where one exists, its second condition must match
            // Remark for the row to come back.
            if (facade.GetType().GetMethod("Query" + entity) != null)
            {
                Assert.Single(((DataSet)Call(facade, "Query" + entity, where, "Remark = 'first'")).Tables[0].Rows);
                Assert.Empty(((DataSet)Call(facade, "Query" + entity, where, "Remark = 'other'")).Tables[0].Rows);
            }
            // SClue also has a view, checked to show the new row.
            if (entity == "SClue")
                Assert.Single(new VSClueSystem().GetVSClueByCondition("SClueID = '" + id + "'").Tables["VSClue"].Rows);

            ds = (DataSet)Call(facade, "Get" + entity + "ByCondition", where);
            ds.Tables[entity].Rows[0]["Remark"] = "second";
            Assert.True((bool)Call(facade, "Save" + entity, ds));
            Assert.Equal("second", Read(facade, entity, id).Rows[0]["Remark"]);

            ds = (DataSet)Call(facade, "Get" + entity + "ByCondition", where);
            // Deleting the row and saving the set removes the record, so the read by key then
            // finds nothing.
            ds.Tables[entity].Rows[0].Delete();
            Assert.True((bool)Call(facade, "Save" + entity, ds));
            Assert.Empty(Read(facade, entity, id).Rows);
        }

        [Fact]
        public void NextIDGivesDifferentIncreasingValues()
        {
            string first = new BranchBankSystem().NextBranchBankID(), second = new BranchBankSystem().NextBranchBankID();
            // Keys from NextBranchBankID are ten characters long, and a later call gives a key
            // that sorts after the earlier one by ordinal comparison.
            Assert.Equal(10, first.Length);
            Assert.True(string.CompareOrdinal(first, second) < 0);
        }

        [Fact]
        public void SaveThatBreaksAKeyThrowsAndSavesNothing()
        {
            PortSystem ports = new PortSystem();
            string id = NewKey(), other = NewKey();
            DataSet ds = ports.GetPortByCondition("1=0");
            // Rows.Add with one value fills only the first column, which must be the key for the
            // read by PortID below.
            ds.Tables["Port"].Rows.Add(id);
            Assert.True(ports.SavePort(ds));

            ds = ports.GetPortByCondition("1=0");
            ds.Tables["Port"].Rows.Add(other);
            // The second row repeats a saved key, so the save throws. The new first row must not
            // be left saved either, so the save is all or nothing.
            ds.Tables["Port"].Rows.Add(id);
            Assert.ThrowsAny<Exception>(() => ports.SavePort(ds));
            Assert.Empty(ports.GetPortByPortID(other).Tables["Port"].Rows);
        }
    }
}
