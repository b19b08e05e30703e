/*
 * DataSet created holding a single empty "ExchangeRate" table; deserialization goes through the
 * protected constructor, which rebuilds tables via the base and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ExchangeRate 的数据集。
    /// </summary>
    [Serializable]
    public class ExchangeRateData : DataSet
    {
        public const string EXCHANGERATE_TABLE = "ExchangeRate";

        public ExchangeRateData()
        {
            Tables.Add(EXCHANGERATE_TABLE);
        }

        protected ExchangeRateData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
