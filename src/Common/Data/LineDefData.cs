/*
 * DataSet containing a single table named by LINEDEF_TABLE, with no columns or rows initially.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// LineDef 的数据集。
    /// </summary>
    [Serializable]
    public class LineDefData : DataSet
    {
        public const string LINEDEF_TABLE = "LineDef";

        public LineDefData()
        {
            Tables.Add(LINEDEF_TABLE);
        }

        /// <summary>
        /// Used for deserialization; re-adding the table here would throw because the base
        /// constructor already restores it.
        /// </summary>
        protected LineDefData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
