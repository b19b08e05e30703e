/*
 * DataSet with one empty table whose name is ROLE_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Role 的数据集。
    /// </summary>
    [Serializable]
    public class RoleData : DataSet
    {
        public const string ROLE_TABLE = "Role";

        public RoleData()
        {
            Tables.Add(ROLE_TABLE);
        }

        /// <summary>
        /// Deserialization restores the tables through the base constructor, so this body adds
        /// nothing.
        /// </summary>
        protected RoleData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
