/*
 * DataSet with one table, named by NOTICE_TABLE, created empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Notice 的数据集。
    /// </summary>
    [Serializable]
    public class NoticeData : DataSet
    {
        public const string NOTICE_TABLE = "Notice";

        public NoticeData()
        {
            Tables.Add(NOTICE_TABLE);
        }

        /// <summary>
        /// Deserialization restores tables through the base constructor, so this body adds nothing.
        /// </summary>
        protected NoticeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
