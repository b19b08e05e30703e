/*
 * DataSet with one empty table whose name is TJOB_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TJob 的数据集。
    /// </summary>
    [Serializable]
    public class TJobData : DataSet
    {
        public const string TJOB_TABLE = "TJob";

        public TJobData()
        {
            Tables.Add(TJOB_TABLE);
        }

        /// <summary>
        /// Deserialization restores the tables through the base constructor, so nothing is added
        /// here.
        /// </summary>
        protected TJobData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
