/*
 * DataSet holding one table named by TJOBBALANCE_TABLE, which starts empty and without a schema.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TJobBalance 的数据集。
    /// </summary>
    [Serializable]
    public class TJobBalanceData : DataSet
    {
        public const string TJOBBALANCE_TABLE = "TJobBalance";

        public TJobBalanceData()
        {
            Tables.Add(TJOBBALANCE_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor restores the tables, and re-adding one
        /// would raise a duplicate-name error.
        /// </summary>
        protected TJobBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
