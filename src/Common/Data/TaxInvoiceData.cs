/*
 * DataSet containing one table named by TAXINVOICE_TABLE, created empty and schema-less.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TaxInvoice 的数据集。
    /// </summary>
    [Serializable]
    public class TaxInvoiceData : DataSet
    {
        public const string TAXINVOICE_TABLE = "TaxInvoice";

        public TaxInvoiceData()
        {
            Tables.Add(TAXINVOICE_TABLE);
        }

        /// <summary>
        /// Deserialization constructor: the base constructor rebuilds the saved tables, so adding
        /// one again would throw on the duplicate name.
        /// </summary>
        protected TaxInvoiceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
