/*
 * DataSet that creates one empty, column-less table named by SRATESEAADDONFEE_TABLE at
 * construction.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SRateSeaAddOnFee 的数据集。
    /// </summary>
    [Serializable]
    public class SRateSeaAddOnFeeData : DataSet
    {
        public const string SRATESEAADDONFEE_TABLE = "SRateSeaAddOnFee";

        public SRateSeaAddOnFeeData()
        {
            Tables.Add(SRATESEAADDONFEE_TABLE);
        }

        /// <summary>
        /// Deserialization path: the base constructor rebuilds the serialized tables, so re-adding
        /// one here would throw on the duplicate name.
        /// </summary>
        protected SRateSeaAddOnFeeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
