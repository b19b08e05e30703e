/*
 * DataSet wrapping a single table named by SYSPARM_TABLE, created with no columns.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SysParm 的数据集。
    /// </summary>
    [Serializable]
    public class SysParmData : DataSet
    {
        public const string SYSPARM_TABLE = "SysParm";

        public SysParmData()
        {
            Tables.Add(SYSPARM_TABLE);
        }

        /// <summary>
        /// Deserialization constructor; base(info, context) rebuilds the tables, so the table is
        /// not added twice.
        /// </summary>
        protected SysParmData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
