using System.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Stat 的业务规则。
    /// </summary>
    public class Stat : RuleBase<DataSet>
    {
        /// <summary>Job counts per branch.</summary>
        public DataSet GetStatJob(string whereString) =>
            Rows("StatJob", "SELECT BranchID, COUNT(*) AS JobCount FROM Job" + Where(whereString) + " GROUP BY BranchID");

        /// <summary>Jobs, receivable, payable and profit (in RMB) grouped by the column statType names (BranchID, CoagentID or StatMonth).</summary>
        public DataSet GetBusiStat(string statType, string whereString) =>
            Rows("BusiStat", "SELECT " + statType + " AS StatKey, COUNT(*) AS JobCount, SUM(Receivable) AS Receivable, SUM(Payable) AS Payable, SUM(Profit) AS Profit " +
                "FROM JobProfit" + Where(whereString) + " GROUP BY " + statType + " ORDER BY 1");

        /// <summary>The same per month.</summary>
        public DataSet GetTrendStat(string whereString) => GetBusiStat("StatMonth", whereString);

        /// <summary>Billed, paid and outstanding per kind of bill (D debit, C credit) and money type (bills not disabled).</summary>
        public DataSet GetStatAccount(string whereString) => AccountStat("AccountType, MoneyType", whereString);

        /// <summary>The same per partner.</summary>
        public DataSet GetStatAccountOfCoagent(string whereString) => AccountStat("CoagentID, CoagentName, AccountType, MoneyType", whereString);

        private static DataSet AccountStat(string groupBy, string whereString) =>
            Rows("StatAccount", "SELECT " + groupBy + ", SUM(Amount) AS Billed, SUM(IFNULL(PaidAmount, 0)) AS Paid, SUM(Outstanding) AS Outstanding FROM VAccount" +
                Where(And("IFNULL(IsDisabled, 0) = 0", whereString)) + " GROUP BY " + groupBy);

        /// <summary>Confirmed funds (not disabled) received and paid per money type.</summary>
        public DataSet GetStatFund(string whereString) =>
            Rows("StatFund", "SELECT MoneyType, SUM(CASE WHEN FundType = 'R' THEN Amount ELSE 0 END) AS Received, SUM(CASE WHEN FundType = 'P' THEN Amount ELSE 0 END) AS Paid " +
                "FROM Fund" + Where(And("IsConfirmed = 1 AND IFNULL(IsDisabled, 0) = 0", whereString)) + " GROUP BY MoneyType");

        /// <summary>Invoiced amounts per partner and money type (invoices not disabled).</summary>
        public DataSet GetStatTaxInvoice(string whereString) =>
            Rows("StatTaxInvoice", "SELECT CoagentID, MoneyType, SUM(Amount) AS Amount FROM TaxInvoice" +
                Where(And("IFNULL(IsDisabled, 0) = 0", whereString)) + " GROUP BY CoagentID, MoneyType");

        /// <summary>The bill's fee lines with their job and B/L number.</summary>
        public DataSet GetFileAccount(string accountID) =>
            Rows("FileAccount", "SELECT b.*, (SELECT MIN(f.BLNo) FROM JobFile f WHERE f.JobID = b.JobID) AS BLNo FROM JobBalance b WHERE b.AccountID = @p0", accountID);

        /// <summary>The rows of the report procedure spName called with the mode and the three conditions.</summary>
        public DataSet GetStatReport(string mode, string spName, string condition1, string condition2, string columnCondition)
        {
            using (Database db = new Database())
                return db.FillProcedure(new DataSet(), "StatReport", spName, mode, condition1, condition2, columnCondition);
        }
    }
}
