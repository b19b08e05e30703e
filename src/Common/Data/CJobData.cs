/*
 * DataSet starting with one empty "CJob" table; when deserialized, the protected constructor lets
 * the base restore tables and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJob 的数据集。
    /// </summary>
    [Serializable]
    public class CJobData : DataSet
    {
        public const string CJOB_TABLE = "CJob";

        public CJobData()
        {
            Tables.Add(CJOB_TABLE);
        }

        protected CJobData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
