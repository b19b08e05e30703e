/*
 * DataSet created with a single empty "CodeTableMng" table; the serialization constructor rebuilds
 * from SerializationInfo and adds no table of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CodeTableMng 的数据集。
    /// </summary>
    [Serializable]
    public class CodeTableMngData : DataSet
    {
        public const string CODETABLEMNG_TABLE = "CodeTableMng";

        public CodeTableMngData()
        {
            Tables.Add(CODETABLEMNG_TABLE);
        }

        protected CodeTableMngData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
