/*
 * DataSet that adds one empty "FileConfig" table when built normally; the serialization
 * constructor rebuilds tables from SerializationInfo and does not add one itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// FileConfig 的数据集。
    /// </summary>
    [Serializable]
    public class FileConfigData : DataSet
    {
        public const string FILECONFIG_TABLE = "FileConfig";

        public FileConfigData()
        {
            Tables.Add(FILECONFIG_TABLE);
        }

        protected FileConfigData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
