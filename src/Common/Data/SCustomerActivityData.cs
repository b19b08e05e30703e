/*
 * DataSet that creates one empty, column-less table named by SCUSTOMERACTIVITY_TABLE at
 * construction.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SCustomerActivity 的数据集。
    /// </summary>
    [Serializable]
    public class SCustomerActivityData : DataSet
    {
        public const string SCUSTOMERACTIVITY_TABLE = "SCustomerActivity";

        public SCustomerActivityData()
        {
            Tables.Add(SCUSTOMERACTIVITY_TABLE);
        }

        /// <summary>
        /// Used for deserialization; the base constructor rebuilds the tables, and re-adding one
        /// would throw on the duplicate name.
        /// </summary>
        protected SCustomerActivityData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
