/*
 * DataSet with one table, named by PORT_TABLE, created empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Port 的数据集。
    /// </summary>
    [Serializable]
    public class PortData : DataSet
    {
        public const string PORT_TABLE = "Port";

        public PortData()
        {
            Tables.Add(PORT_TABLE);
        }

        /// <summary>
        /// Deserialization restores tables through the base constructor, so nothing is added here.
        /// </summary>
        protected PortData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
