/*
 * DataSet carrying a single table named by ORDERFORMBALANCE_TABLE, which starts out empty and
 * schema-less.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OrderFormBalance 的数据集。
    /// </summary>
    [Serializable]
    public class OrderFormBalanceData : DataSet
    {
        public const string ORDERFORMBALANCE_TABLE = "OrderFormBalance";

        public OrderFormBalanceData()
        {
            Tables.Add(ORDERFORMBALANCE_TABLE);
        }

        /// <summary>
        /// Deserialization path: base(info, context) restores the saved tables, so the table is not
        /// re-added here.
        /// </summary>
        protected OrderFormBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
