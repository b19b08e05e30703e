/*
 * DataSet beginning with one empty table named "JobBalance"; the protected serialization
 * constructor takes tables from the serialized data and adds no table of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobBalance 的数据集。
    /// </summary>
    [Serializable]
    public class JobBalanceData : DataSet
    {
        public const string JOBBALANCE_TABLE = "JobBalance";

        public JobBalanceData()
        {
            Tables.Add(JOBBALANCE_TABLE);
        }

        protected JobBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
