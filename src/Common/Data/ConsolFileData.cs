/*
 * DataSet that adds a single empty "ConsolFile" table when built normally; the protected
 * serialization constructor restores tables from the stream and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ConsolFile 的数据集。
    /// </summary>
    [Serializable]
    public class ConsolFileData : DataSet
    {
        public const string CONSOLFILE_TABLE = "ConsolFile";

        public ConsolFileData()
        {
            Tables.Add(CONSOLFILE_TABLE);
        }

        protected ConsolFileData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
