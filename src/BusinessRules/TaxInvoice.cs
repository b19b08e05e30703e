using System.Data;
using System.Linq;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TaxInvoice 的业务规则。
    /// </summary>
    public class TaxInvoice : RuleBase<TaxInvoiceData>
    {
        public TaxInvoiceData GetTaxInvoiceByCondition(string condition) => ByCondition(condition);
        public TaxInvoiceData GetTaxInvoiceByTaxInvoiceID(string id) => ByKey(id);
        public TaxInvoiceData QueryTaxInvoice(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>
        /// Saves the invoice and its links (TaxInvoiceJobBalance) to the fee lines in idData that it is not linked to yet; its amount is the sum of its links; one transaction.
        /// </summary>
        public bool Update(ref DataSet taxinvoiceData, ref DataSet taxInvoiceJobBalanceData, DataSet idData)
        {
            DataSet invoice = taxinvoiceData, links = taxInvoiceJobBalanceData;
            return Transaction(db =>
            {
                Save(db, invoice);
                DataRow row = Live(invoice.Tables[Table])[0];
                string where = In("JobBalanceID", idData, out object[] values) + " AND JobBalanceID NOT IN (SELECT JobBalanceID FROM TaxInvoiceJobBalance WHERE TaxInvoiceID = @p" + values.Length + ")";
                foreach (DataRow line in db.Fill(new DataSet(), "JobBalance", "SELECT JobBalanceID, Amount FROM JobBalance WHERE " + where, values.Concat(new[] { row[Key] }).ToArray()).Tables[0].Rows)
                    links.Tables["TaxInvoiceJobBalance"].Rows.Add(NextID(db, "TaxInvoiceJobBalance"), row[Key], line["JobBalanceID"], line["Amount"]);
                Save(db, links);
                row["Amount"] = db.Scalar("SELECT IFNULL(SUM(Amount), 0) FROM TaxInvoiceJobBalance WHERE TaxInvoiceID = @p0", row[Key]);
                db.Execute("UPDATE TaxInvoice SET Amount = @p1 WHERE TaxInvoiceID = @p0", row[Key], row["Amount"]);
            }, invoice, links);
        }

        /// <summary>Disables the invoice and drops its links; true when there was one.</summary>
        public bool DisableTaxInvoice(string taxInvoiceID) => Drop(taxInvoiceID, "UPDATE TaxInvoice SET IsDisabled = 1 WHERE TaxInvoiceID = @p0");

        /// <summary>Deletes a wrongly entered invoice with its links; true when there was one.</summary>
        public bool DeleteTaxInvoiceDoFor(string taxInvoiceID) => Drop(taxInvoiceID, "DELETE FROM TaxInvoice WHERE TaxInvoiceID = @p0");

        private bool Drop(string taxInvoiceID, string sql)
        {
            bool found = false;
            Transaction(db =>
            {
                db.Execute("DELETE FROM TaxInvoiceJobBalance WHERE TaxInvoiceID = @p0", taxInvoiceID);
                found = db.Execute(sql, taxInvoiceID) > 0;
            });
            return found;
        }
    }
}
