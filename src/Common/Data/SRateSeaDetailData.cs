/*
 * DataSet carrying a single table named by SRATESEADETAIL_TABLE, which starts out empty and
 * schema-less.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SRateSeaDetail 的数据集。
    /// </summary>
    [Serializable]
    public class SRateSeaDetailData : DataSet
    {
        public const string SRATESEADETAIL_TABLE = "SRateSeaDetail";

        public SRateSeaDetailData()
        {
            Tables.Add(SRATESEADETAIL_TABLE);
        }

        /// <summary>
        /// Deserialization constructor: base(info, context) restores the saved tables, so the table
        /// is not re-added here.
        /// </summary>
        protected SRateSeaDetailData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
