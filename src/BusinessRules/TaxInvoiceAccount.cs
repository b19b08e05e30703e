using System.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TaxInvoiceAccount 的业务规则。
    /// </summary>
    public class TaxInvoiceAccount : RuleBase<DataSet>
    {
        /// <summary>The bills an invoice covers.</summary>
        public DataSet GetTaxInvoiceAccountByCondition(string condition) => ByCondition(condition);
    }
}
