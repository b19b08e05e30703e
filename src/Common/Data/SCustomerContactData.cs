/*
 * DataSet holding a single table named by SCUSTOMERCONTACT_TABLE, with no columns or rows at
 * first.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SCustomerContact 的数据集。
    /// </summary>
    [Serializable]
    public class SCustomerContactData : DataSet
    {
        public const string SCUSTOMERCONTACT_TABLE = "SCustomerContact";

        public SCustomerContactData()
        {
            Tables.Add(SCUSTOMERCONTACT_TABLE);
        }

        /// <summary>
        /// Deserialization restores the tables through base(info, context), so the table is not
        /// added twice.
        /// </summary>
        protected SCustomerContactData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
