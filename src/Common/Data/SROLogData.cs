/*
 * DataSet that begins with one column-less table named by SROLOG_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SROLog 的数据集。
    /// </summary>
    [Serializable]
    public class SROLogData : DataSet
    {
        public const string SROLOG_TABLE = "SROLog";

        public SROLogData()
        {
            Tables.Add(SROLOG_TABLE);
        }

        /// <summary>
        /// Deserialization constructor; base(info, context) brings the tables back, so none is
        /// added.
        /// </summary>
        protected SROLogData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
