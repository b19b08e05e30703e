/*
 * DataSet wrapping a single table named by SRATELCL_TABLE, with no columns or rows initially.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SRateLCL 的数据集。
    /// </summary>
    [Serializable]
    public class SRateLCLData : DataSet
    {
        public const string SRATELCL_TABLE = "SRateLCL";

        public SRateLCLData()
        {
            Tables.Add(SRATELCL_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor restores the tables, so the table is not
        /// added twice.
        /// </summary>
        protected SRateLCLData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
