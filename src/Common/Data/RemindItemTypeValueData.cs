/*
 * DataSet wrapping a single table named by REMINDITEMTYPEVALUE_TABLE, created with no columns or
 * rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// RemindItemTypeValue 的数据集。
    /// </summary>
    [Serializable]
    public class RemindItemTypeValueData : DataSet
    {
        public const string REMINDITEMTYPEVALUE_TABLE = "RemindItemTypeValue";

        public RemindItemTypeValueData()
        {
            Tables.Add(REMINDITEMTYPEVALUE_TABLE);
        }

        /// <summary>
        /// Deserialization path: base(info, context) restores the serialized tables, so the table
        /// is not added a second time.
        /// </summary>
        protected RemindItemTypeValueData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
