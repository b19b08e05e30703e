/*
 * DataSet beginning with a single empty "FTJob" table; the protected serialization constructor
 * restores tables from serialized data and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// FTJob 的数据集。
    /// </summary>
    [Serializable]
    public class FTJobData : DataSet
    {
        public const string FTJOB_TABLE = "FTJob";

        public FTJobData()
        {
            Tables.Add(FTJOB_TABLE);
        }

        protected FTJobData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
