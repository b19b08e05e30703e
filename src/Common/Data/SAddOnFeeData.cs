/*
 * DataSet holding one table named by SADDONFEE_TABLE, created with no columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SAddOnFee 的数据集。
    /// </summary>
    [Serializable]
    public class SAddOnFeeData : DataSet
    {
        public const string SADDONFEE_TABLE = "SAddOnFee";

        public SAddOnFeeData()
        {
            Tables.Add(SADDONFEE_TABLE);
        }

        /// <summary>
        /// Deserialization constructor: base(info, context) restores the tables, so this body stays
        /// empty.
        /// </summary>
        protected SAddOnFeeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
