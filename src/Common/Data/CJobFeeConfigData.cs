/*
 * DataSet whose default constructor adds one empty "CJobFeeConfig" table; deserialization restores
 * tables through the base constructor, and this class adds none there.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobFeeConfig 的数据集。
    /// </summary>
    [Serializable]
    public class CJobFeeConfigData : DataSet
    {
        public const string CJOBFEECONFIG_TABLE = "CJobFeeConfig";

        public CJobFeeConfigData()
        {
            Tables.Add(CJOBFEECONFIG_TABLE);
        }

        protected CJobFeeConfigData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
