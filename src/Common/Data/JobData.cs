/*
 * DataSet whose default constructor adds one empty "Job" table; the serialization constructor
 * restores tables from serialized data and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Job 的数据集。
    /// </summary>
    [Serializable]
    public class JobData : DataSet
    {
        public const string JOB_TABLE = "Job";

        public JobData()
        {
            Tables.Add(JOB_TABLE);
        }

        protected JobData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
