/*
 * DataSet that starts with one empty, column-less table named by OBJECTVERSION_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ObjectVersion 的数据集。
    /// </summary>
    [Serializable]
    public class ObjectVersionData : DataSet
    {
        public const string OBJECTVERSION_TABLE = "ObjectVersion";

        public ObjectVersionData()
        {
            Tables.Add(OBJECTVERSION_TABLE);
        }

        /// <summary>
        /// Deserialization path: tables come back through the base constructor, so nothing is added
        /// here.
        /// </summary>
        protected ObjectVersionData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
