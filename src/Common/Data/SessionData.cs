/*
 * DataSet containing one table named by SESSION_TABLE, with no columns or rows initially.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Session 的数据集。
    /// </summary>
    [Serializable]
    public class SessionData : DataSet
    {
        public const string SESSION_TABLE = "Session";

        public SessionData()
        {
            // The table starts without a schema; its columns come from whatever fills it.
            Tables.Add(SESSION_TABLE);
        }

        protected SessionData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
