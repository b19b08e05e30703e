/*
 * DataSet holding one empty "CoagentSales" table after default construction; deserialization
 * restores tables through the base constructor, and this class adds none there.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentSales 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentSalesData : DataSet
    {
        public const string COAGENTSALES_TABLE = "CoagentSales";

        public CoagentSalesData()
        {
            Tables.Add(COAGENTSALES_TABLE);
        }

        protected CoagentSalesData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
