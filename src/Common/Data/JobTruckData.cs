/*
 * DataSet with exactly one initial table, named by JOBTRUCK_TABLE, holding no columns yet.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobTruck 的数据集。
    /// </summary>
    [Serializable]
    public class JobTruckData : DataSet
    {
        public const string JOBTRUCK_TABLE = "JobTruck";

        public JobTruckData()
        {
            Tables.Add(JOBTRUCK_TABLE);
        }

        /// <summary>
        /// Deserialization restores tables from info through the base constructor, so this body
        /// stays empty.
        /// </summary>
        protected JobTruckData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
