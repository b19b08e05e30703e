/*
 * DataSet that holds one table named by REMINDITEM_TABLE, empty and without a schema at
 * construction.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// RemindItem 的数据集。
    /// </summary>
    [Serializable]
    public class RemindItemData : DataSet
    {
        public const string REMINDITEM_TABLE = "RemindItem";

        public RemindItemData()
        {
            // The table starts with no columns; a second add under the same name would throw.
            Tables.Add(REMINDITEM_TABLE);
        }

        protected RemindItemData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
