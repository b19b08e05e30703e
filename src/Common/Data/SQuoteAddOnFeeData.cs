/*
 * DataSet carrying one table named by SQUOTEADDONFEE_TABLE, created with no columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SQuoteAddOnFee 的数据集。
    /// </summary>
    [Serializable]
    public class SQuoteAddOnFeeData : DataSet
    {
        public const string SQUOTEADDONFEE_TABLE = "SQuoteAddOnFee";

        public SQuoteAddOnFeeData()
        {
            Tables.Add(SQUOTEADDONFEE_TABLE);
        }

        /// <summary>
        /// Used for deserialization; the base constructor rebuilds the tables, and re-adding one
        /// would raise a duplicate-name error.
        /// </summary>
        protected SQuoteAddOnFeeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
