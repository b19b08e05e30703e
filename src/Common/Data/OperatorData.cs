/*
 * DataSet with one initial table, named by OPERATOR_TABLE, holding no columns yet.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Operator 的数据集。
    /// </summary>
    [Serializable]
    public class OperatorData : DataSet
    {
        public const string OPERATOR_TABLE = "Operator";

        public OperatorData()
        {
            Tables.Add(OPERATOR_TABLE);
        }

        /// <summary>
        /// Deserialization restores tables through base(info, context), so the table is not added
        /// twice.
        /// </summary>
        protected OperatorData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
