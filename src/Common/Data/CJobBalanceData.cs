/*
 * DataSet created holding one empty "CJobBalance" table; the protected serialization constructor
 * rebuilds from the serialized stream and does not add a table of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobBalance 的数据集。
    /// </summary>
    [Serializable]
    public class CJobBalanceData : DataSet
    {
        public const string CJOBBALANCE_TABLE = "CJobBalance";

        public CJobBalanceData()
        {
            Tables.Add(CJOBBALANCE_TABLE);
        }

        protected CJobBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
