/*
 * DataSet with exactly one initial table, named by SRESOURCE_TABLE, holding no columns.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SResource 的数据集。
    /// </summary>
    [Serializable]
    public class SResourceData : DataSet
    {
        public const string SRESOURCE_TABLE = "SResource";

        public SResourceData()
        {
            Tables.Add(SRESOURCE_TABLE);
        }

        /// <summary>
        /// Deserialization restores the tables through the base constructor, so this body stays
        /// empty.
        /// </summary>
        protected SResourceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
