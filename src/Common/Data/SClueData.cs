/*
 * DataSet with one table, named by SCLUE_TABLE, created empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SClue 的数据集。
    /// </summary>
    [Serializable]
    public class SClueData : DataSet
    {
        public const string SCLUE_TABLE = "SClue";

        public SClueData()
        {
            // Adding by name creates a schema-less table; columns come from whatever fills it.
            Tables.Add(SCLUE_TABLE);
        }

        protected SClueData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
