/*
 * DataSet holding one table named by JOBGOODS_TABLE, created with no columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobGoods 的数据集。
    /// </summary>
    [Serializable]
    public class JobGoodsData : DataSet
    {
        public const string JOBGOODS_TABLE = "JobGoods";

        public JobGoodsData()
        {
            Tables.Add(JOBGOODS_TABLE);
        }

        /// <summary>
        /// Deserialization path: the base constructor restores the saved tables, so the table is
        /// not added again here.
        /// </summary>
        protected JobGoodsData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
