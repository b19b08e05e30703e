/*
 * DataSet created with one empty "CJobLog" table; the protected serialization constructor relies
 * on the base to rebuild tables from the stream, adding none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobLog 的数据集。
    /// </summary>
    [Serializable]
    public class CJobLogData : DataSet
    {
        public const string CJOBLOG_TABLE = "CJobLog";

        public CJobLogData()
        {
            Tables.Add(CJOBLOG_TABLE);
        }

        protected CJobLogData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
