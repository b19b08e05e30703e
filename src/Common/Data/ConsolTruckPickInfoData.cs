/*
 * DataSet whose default constructor adds a single empty "ConsolTruckPickInfo" table; the
 * serialization constructor restores tables from the serialized data and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ConsolTruckPickInfo 的数据集。
    /// </summary>
    [Serializable]
    public class ConsolTruckPickInfoData : DataSet
    {
        public const string CONSOLTRUCKPICKINFO_TABLE = "ConsolTruckPickInfo";

        public ConsolTruckPickInfoData()
        {
            Tables.Add(CONSOLTRUCKPICKINFO_TABLE);
        }

        protected ConsolTruckPickInfoData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
