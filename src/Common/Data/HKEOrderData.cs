/*
 * DataSet beginning with a single empty "HKEOrder" table; the protected serialization constructor
 * relies on the base to restore tables and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HKEOrder 的数据集。
    /// </summary>
    [Serializable]
    public class HKEOrderData : DataSet
    {
        public const string HKEORDER_TABLE = "HKEOrder";

        public HKEOrderData()
        {
            Tables.Add(HKEORDER_TABLE);
        }

        protected HKEOrderData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
