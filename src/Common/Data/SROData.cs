/*
 * DataSet with one empty table whose name is SRO_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SRO 的数据集。
    /// </summary>
    [Serializable]
    public class SROData : DataSet
    {
        public const string SRO_TABLE = "SRO";

        public SROData()
        {
            Tables.Add(SRO_TABLE);
        }

        /// <summary>
        /// Deserialization restores the tables through the base constructor, so this body adds
        /// nothing.
        /// </summary>
        protected SROData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
