/*
 * DataSet containing one table named by SFREIGHTAPPLY_TABLE, with no columns or rows initially.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SFreightApply 的数据集。
    /// </summary>
    [Serializable]
    public class SFreightApplyData : DataSet
    {
        public const string SFREIGHTAPPLY_TABLE = "SFreightApply";

        public SFreightApplyData()
        {
            Tables.Add(SFREIGHTAPPLY_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor restores the tables, so this body stays
        /// empty.
        /// </summary>
        protected SFreightApplyData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
