/*
 * DataSet with one table, named by STACK_TABLE, created empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Stack 的数据集。
    /// </summary>
    [Serializable]
    public class StackData : DataSet
    {
        public const string STACK_TABLE = "Stack";

        public StackData()
        {
            Tables.Add(STACK_TABLE);
        }

        /// <summary>
        /// Deserialization path: the base constructor restores the saved tables, so this body adds
        /// nothing.
        /// </summary>
        protected StackData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
