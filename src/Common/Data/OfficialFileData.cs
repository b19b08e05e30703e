/*
 * DataSet wrapping a single table named by OFFICIALFILE_TABLE, with no columns or rows at first.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OfficialFile 的数据集。
    /// </summary>
    [Serializable]
    public class OfficialFileData : DataSet
    {
        public const string OFFICIALFILE_TABLE = "OfficialFile";

        public OfficialFileData()
        {
            // The table is created without a schema; columns appear only once data is filled in.
            Tables.Add(OFFICIALFILE_TABLE);
        }

        protected OfficialFileData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
