/*
 * DataSet whose default constructor adds one empty "ConsolBalance" table; when deserialized, the
 * protected constructor restores tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ConsolBalance 的数据集。
    /// </summary>
    [Serializable]
    public class ConsolBalanceData : DataSet
    {
        public const string CONSOLBALANCE_TABLE = "ConsolBalance";

        public ConsolBalanceData()
        {
            Tables.Add(CONSOLBALANCE_TABLE);
        }

        protected ConsolBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
