/*
 * DataSet holding one table named by OPERATORROLE_TABLE, created with no columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OperatorRole 的数据集。
    /// </summary>
    [Serializable]
    public class OperatorRoleData : DataSet
    {
        public const string OPERATORROLE_TABLE = "OperatorRole";

        public OperatorRoleData()
        {
            Tables.Add(OPERATORROLE_TABLE);
        }

        /// <summary>
        /// Used when deserializing; the base constructor rebuilds the tables, so this body stays
        /// empty.
        /// </summary>
        protected OperatorRoleData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
