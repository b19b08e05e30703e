/*
 * DataSet carrying one table named by OASTATDAILYTARGET_TABLE, created empty and without a schema.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OAStatDailyTarget 的数据集。
    /// </summary>
    [Serializable]
    public class OAStatDailyTargetData : DataSet
    {
        public const string OASTATDAILYTARGET_TABLE = "OAStatDailyTarget";

        public OAStatDailyTargetData()
        {
            Tables.Add(OASTATDAILYTARGET_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor restores the tables, and adding one again
        /// would raise a duplicate-name error.
        /// </summary>
        protected OAStatDailyTargetData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
