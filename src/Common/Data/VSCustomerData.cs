/*
 * Serializable DataSet created holding a single empty table named by VSCUSTOMER_TABLE; the
 * protected constructor hands serialized data to DataSet so it restores the instance and its
 * tables.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VSCustomer 的数据集。
    /// </summary>
    [Serializable]
    public class VSCustomerData : DataSet
    {
        public const string VSCUSTOMER_TABLE = "VSCustomer";

        public VSCustomerData()
        {
            Tables.Add(VSCUSTOMER_TABLE);
        }

        protected VSCustomerData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
