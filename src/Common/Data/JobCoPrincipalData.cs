/*
 * DataSet that adds one empty "JobCoPrincipal" table when built normally; the serialization
 * constructor lets the base rebuild tables from the stream and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobCoPrincipal 的数据集。
    /// </summary>
    [Serializable]
    public class JobCoPrincipalData : DataSet
    {
        public const string JOBCOPRINCIPAL_TABLE = "JobCoPrincipal";

        public JobCoPrincipalData()
        {
            Tables.Add(JOBCOPRINCIPAL_TABLE);
        }

        protected JobCoPrincipalData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
