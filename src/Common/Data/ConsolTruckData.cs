/*
 * DataSet starting with one empty "ConsolTruck" table; deserialization uses the protected
 * constructor, which lets the base rebuild tables and adds no table itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ConsolTruck 的数据集。
    /// </summary>
    [Serializable]
    public class ConsolTruckData : DataSet
    {
        public const string CONSOLTRUCK_TABLE = "ConsolTruck";

        public ConsolTruckData()
        {
            Tables.Add(CONSOLTRUCK_TABLE);
        }

        protected ConsolTruckData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
