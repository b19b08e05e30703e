/*
 * DataSet that starts with a single column-less table named by ROLEDEF_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// RoleDef 的数据集。
    /// </summary>
    [Serializable]
    public class RoleDefData : DataSet
    {
        public const string ROLEDEF_TABLE = "RoleDef";

        public RoleDefData()
        {
            Tables.Add(ROLEDEF_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor rebuilds the tables, so no table is added
        /// again.
        /// </summary>
        protected RoleDefData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
