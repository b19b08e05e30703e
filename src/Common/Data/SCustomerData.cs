/*
 * DataSet with one initial table, named by SCUSTOMER_TABLE, holding no columns yet.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SCustomer 的数据集。
    /// </summary>
    [Serializable]
    public class SCustomerData : DataSet
    {
        public const string SCUSTOMER_TABLE = "SCustomer";

        public SCustomerData()
        {
            Tables.Add(SCUSTOMER_TABLE);
        }

        /// <summary>
        /// Deserialization constructor; the base constructor brings back the tables, so this body
        /// adds nothing.
        /// </summary>
        protected SCustomerData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
