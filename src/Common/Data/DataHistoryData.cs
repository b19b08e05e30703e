/*
 * DataSet beginning with a single empty "DataHistory" table; the serialization constructor leaves
 * table setup to the serialized data restored by the base class.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// DataHistory 的数据集。
    /// </summary>
    [Serializable]
    public class DataHistoryData : DataSet
    {
        public const string DATAHISTORY_TABLE = "DataHistory";

        public DataHistoryData()
        {
            Tables.Add(DATAHISTORY_TABLE);
        }

        protected DataHistoryData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
