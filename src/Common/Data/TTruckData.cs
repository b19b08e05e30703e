/*
 * DataSet that begins with one column-less table named by TTRUCK_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TTruck 的数据集。
    /// </summary>
    [Serializable]
    public class TTruckData : DataSet
    {
        public const string TTRUCK_TABLE = "TTruck";

        public TTruckData()
        {
            // Adding by name creates an empty DataTable; its schema comes from whatever fills it.
            Tables.Add(TTRUCK_TABLE);
        }

        protected TTruckData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
