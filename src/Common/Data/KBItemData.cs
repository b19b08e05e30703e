/*
 * DataSet with one empty table whose name is KBITEM_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// KBItem 的数据集。
    /// </summary>
    [Serializable]
    public class KBItemData : DataSet
    {
        public const string KBITEM_TABLE = "KBItem";

        public KBItemData()
        {
            Tables.Add(KBITEM_TABLE);
        }

        /// <summary>
        /// Deserialization path: the base constructor restores the saved tables, so none is added
        /// here.
        /// </summary>
        protected KBItemData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
