/*
 * DataSet holding a single table named by OASTATDAILY_TABLE, which starts with no columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OAStatDaily 的数据集。
    /// </summary>
    [Serializable]
    public class OAStatDailyData : DataSet
    {
        public const string OASTATDAILY_TABLE = "OAStatDaily";

        public OAStatDailyData()
        {
            Tables.Add(OASTATDAILY_TABLE);
        }

        /// <summary>
        /// Deserialization constructor; base(info, context) rebuilds the serialized tables, so the
        /// table is not re-added.
        /// </summary>
        protected OAStatDailyData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
