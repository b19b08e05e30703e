/*
 * DataSet carrying one table named by JOBLOGTYPE_TABLE, which starts out empty and without
 * columns.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobLogType 的数据集。
    /// </summary>
    [Serializable]
    public class JobLogTypeData : DataSet
    {
        public const string JOBLOGTYPE_TABLE = "JobLogType";

        public JobLogTypeData()
        {
            Tables.Add(JOBLOGTYPE_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor rebuilds the tables, and adding the table
        /// again would raise a duplicate-name error.
        /// </summary>
        protected JobLogTypeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
