/*
 * DataSet with one empty table whose name is SPLANS_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SPlans 的数据集。
    /// </summary>
    [Serializable]
    public class SPlansData : DataSet
    {
        public const string SPLANS_TABLE = "SPlans";

        public SPlansData()
        {
            Tables.Add(SPLANS_TABLE);
        }

        /// <summary>
        /// Deserialization path: the base constructor restores the tables, so this body adds
        /// nothing.
        /// </summary>
        protected SPlansData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
