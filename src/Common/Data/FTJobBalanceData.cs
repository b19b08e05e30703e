/*
 * DataSet starting with one empty "FTJobBalance" table; the serialization constructor relies on
 * the base to restore tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// FTJobBalance 的数据集。
    /// </summary>
    [Serializable]
    public class FTJobBalanceData : DataSet
    {
        public const string FTJOBBALANCE_TABLE = "FTJobBalance";

        public FTJobBalanceData()
        {
            Tables.Add(FTJOBBALANCE_TABLE);
        }

        protected FTJobBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
