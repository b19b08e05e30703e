/*
 * DataSet created holding a single empty "JobCustoms" table; deserialization uses the protected
 * constructor, which restores tables via the base and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobCustoms 的数据集。
    /// </summary>
    [Serializable]
    public class JobCustomsData : DataSet
    {
        public const string JOBCUSTOMS_TABLE = "JobCustoms";

        public JobCustomsData()
        {
            Tables.Add(JOBCUSTOMS_TABLE);
        }

        protected JobCustomsData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
