/*
 * Business rules for partners and their child tables, built on RuleBase. Lookups and saves forward
 * to the inherited helpers, and child rows are selected by a parameterized CoagentID.
 * GetCoagentArrearageAmountRMB computes an outstanding balance in one SQL query on its own
 * Database connection.
 */
using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Coagent 的业务规则。
    /// </summary>
    public class Coagent : RuleBase<CoagentData>
    {
        public CoagentData GetCoagentByCoagentID(string id) => ByKey(id);
        public CoagentData GetCoagentByCondition(string condition) => ByCondition(condition);
        public DataSet QueryCoagent(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// The seven sets go to Save in this order; coagentData is taken by ref but never
        /// reassigned.
        /// </summary>
        public bool Update(ref DataSet coagentData, DataSet coagentContactData, DataSet coagentBankAccountData, DataSet coagentFactoryData, DataSet coagentPortData, DataSet coagentSalesData, DataSet coagentInvoiceHeaderData) => Save(coagentData, coagentContactData, coagentBankAccountData, coagentFactoryData, coagentPortData, coagentSalesData, coagentInvoiceHeaderData);
        public bool UpdateCF(ref DataSet coagentData, ref DataSet coagentContactData, ref DataSet coagentFactoryData) => Save(coagentData, coagentContactData, coagentFactoryData);

        public CoagentContactData GetCoagentContactByCoagentID(string id) => Select<CoagentContactData>("CoagentContact", "CoagentID = @p0", id);

        public CoagentFactoryData GetCoagentFactoryByCoagentID(string id) => Select<CoagentFactoryData>("CoagentFactory", "CoagentID = @p0", id);

        public CoagentPortData GetCoagentPortByCoagentID(string id) => Select<CoagentPortData>("CoagentPort", "CoagentID = @p0", id);

        public CoagentInterfaceData GetCoagentInterfaceByCoagentID(string id) => Select<CoagentInterfaceData>("CoagentInterface", "CoagentID = @p0", id);

        /// <summary>The partner with all its child tables.</summary>
        public DataSet GetCoagentInfoByCoagentID(string id) =>
            KeyRows(id, Table, "CoagentContact", "CoagentBankAccount", "CoagentFactory", "CoagentPort", "CoagentSales", "CoagentInvoiceHeader", "CoagentInterface");

        /// <summary>The partner with its branch's name.</summary>
        public DataSet GetVCoagentByCondition(string condition) => Select<DataSet>("VCoagent", condition);

        /// <summary>What the partner still owes in RMB: Amount - PaidAmount of its receivable bills, each at the rate of its money type.</summary>
        public decimal GetCoagentArrearageAmountRMB(string coagentID)
        {
            // Sums the unpaid part of each receivable (AccountType 'D') bill that is not disabled,
            // times the first rate found for its money type. A null PaidAmount counts as 0, a
            // missing rate as 1, and no bills give 0. Example: Amount 100, PaidAmount 40 and rate
            // 6.5 give 390.
            using (Database db = new Database())
                return Convert.ToDecimal(db.Scalar("SELECT IFNULL(SUM((a.Amount - IFNULL(a.PaidAmount, 0)) * " +
                    "IFNULL((SELECT r.Rate FROM ExchangeRate r WHERE r.MoneyType = a.MoneyType LIMIT 1), 1)), 0) FROM Account a " +
                    "WHERE a.CoagentID = @p0 AND a.AccountType = 'D' AND IFNULL(a.IsDisabled, 0) = 0", coagentID));
        }

        /// <summary>
        /// Unlike the parameterless NextID in other rule classes, these two pass a child table's
        /// name.
        /// </summary>
        public string NextCoagentFactoryID() => NextID("CoagentFactory");

        public string NextCoagentPortID() => NextID("CoagentPort");
    }
}
