/*
 * Serializable DataSet created holding a single empty table named by VJOBBALANCE_TABLE; the
 * protected constructor hands serialized data to DataSet so it restores the instance and its
 * tables.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VJobBalance 的数据集。
    /// </summary>
    [Serializable]
    public class VJobBalanceData : DataSet
    {
        public const string VJOBBALANCE_TABLE = "VJobBalance";

        public VJobBalanceData()
        {
            Tables.Add(VJOBBALANCE_TABLE);
        }

        protected VJobBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
