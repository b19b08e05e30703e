using System.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TaxInvoiceJobBalance 的业务规则。
    /// </summary>
    public class TaxInvoiceJobBalance : RuleBase<DataSet>
    {
        /// <summary>The invoice's links to fee lines.</summary>
        public DataSet GetTaxInvoiceJobBalanceByCondition(string condition) => ByCondition(condition);
    }
}
