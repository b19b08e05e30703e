/*
 * DataSet that starts with a single empty table whose name is JOBLOG_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobLog 的数据集。
    /// </summary>
    [Serializable]
    public class JobLogData : DataSet
    {
        public const string JOBLOG_TABLE = "JobLog";

        public JobLogData()
        {
            // Tables.Add creates the table without a schema; columns come from whatever fills it.
            Tables.Add(JOBLOG_TABLE);
        }

        protected JobLogData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
