/*
 * DataSet carrying a single table named by TTRUCKSOURCE_TABLE, with no columns or rows initially.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TTruckSource 的数据集。
    /// </summary>
    [Serializable]
    public class TTruckSourceData : DataSet
    {
        public const string TTRUCKSOURCE_TABLE = "TTruckSource";

        public TTruckSourceData()
        {
            Tables.Add(TTRUCKSOURCE_TABLE);
        }

        /// <summary>
        /// Deserialization path: base(info, context) restores the serialized tables, so the table
        /// is not re-added here.
        /// </summary>
        protected TTruckSourceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
