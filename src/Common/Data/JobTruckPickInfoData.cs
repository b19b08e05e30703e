/*
 * DataSet that creates one empty, column-less table named by JOBTRUCKPICKINFO_TABLE at
 * construction.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobTruckPickInfo 的数据集。
    /// </summary>
    [Serializable]
    public class JobTruckPickInfoData : DataSet
    {
        public const string JOBTRUCKPICKINFO_TABLE = "JobTruckPickInfo";

        public JobTruckPickInfoData()
        {
            Tables.Add(JOBTRUCKPICKINFO_TABLE);
        }

        /// <summary>
        /// Deserialization constructor: base(info, context) restores the serialized tables, so the
        /// table is not added a second time.
        /// </summary>
        protected JobTruckPickInfoData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
