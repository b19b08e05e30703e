/*
 * DataSet beginning with one empty "JobFile" table; the serialization constructor relies on the
 * base to restore tables from serialized data and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobFile 的数据集。
    /// </summary>
    [Serializable]
    public class JobFileData : DataSet
    {
        public const string JOBFILE_TABLE = "JobFile";

        public JobFileData()
        {
            Tables.Add(JOBFILE_TABLE);
        }

        protected JobFileData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
