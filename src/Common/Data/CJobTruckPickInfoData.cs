/*
 * DataSet whose default constructor adds a single empty "CJobTruckPickInfo" table; when
 * deserialized, the protected constructor lets the base restore tables from the stream and adds
 * none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobTruckPickInfo 的数据集。
    /// </summary>
    [Serializable]
    public class CJobTruckPickInfoData : DataSet
    {
        public const string CJOBTRUCKPICKINFO_TABLE = "CJobTruckPickInfo";

        public CJobTruckPickInfoData()
        {
            Tables.Add(CJOBTRUCKPICKINFO_TABLE);
        }

        protected CJobTruckPickInfoData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
