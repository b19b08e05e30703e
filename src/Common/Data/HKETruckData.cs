/*
 * DataSet whose default constructor adds one empty "HKETruck" table; when deserialized, the
 * protected constructor restores tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HKETruck 的数据集。
    /// </summary>
    [Serializable]
    public class HKETruckData : DataSet
    {
        public const string HKETRUCK_TABLE = "HKETruck";

        public HKETruckData()
        {
            Tables.Add(HKETRUCK_TABLE);
        }

        protected HKETruckData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
