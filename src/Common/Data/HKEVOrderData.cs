/*
 * DataSet that starts with one empty "HKEVOrder" table; the serialization constructor takes its
 * tables from the serialized data and adds no table itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HKEVOrder 的数据集。
    /// </summary>
    [Serializable]
    public class HKEVOrderData : DataSet
    {
        public const string HKEVORDER_TABLE = "HKEVOrder";

        public HKEVOrderData()
        {
            Tables.Add(HKEVORDER_TABLE);
        }

        protected HKEVOrderData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
