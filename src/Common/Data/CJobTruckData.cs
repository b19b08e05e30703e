/*
 * DataSet that begins with one empty table named "CJobTruck"; the serialization constructor
 * restores tables from the serialized data and adds no table itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobTruck 的数据集。
    /// </summary>
    [Serializable]
    public class CJobTruckData : DataSet
    {
        public const string CJOBTRUCK_TABLE = "CJobTruck";

        public CJobTruckData()
        {
            Tables.Add(CJOBTRUCK_TABLE);
        }

        protected CJobTruckData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
