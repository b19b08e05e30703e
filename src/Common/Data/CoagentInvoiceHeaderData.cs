/*
 * DataSet whose default constructor adds a single empty "CoagentInvoiceHeader" table; the
 * serialization constructor restores tables from the serialized stream through the base and adds
 * none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentInvoiceHeader 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentInvoiceHeaderData : DataSet
    {
        public const string COAGENTINVOICEHEADER_TABLE = "CoagentInvoiceHeader";

        public CoagentInvoiceHeaderData()
        {
            Tables.Add(COAGENTINVOICEHEADER_TABLE);
        }

        protected CoagentInvoiceHeaderData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
