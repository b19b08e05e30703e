/*
 * Serializable DataSet that begins with one empty table named by VSCLUE_TABLE; the protected
 * constructor lets DataSet rebuild an instance, tables included, from serialized data.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VSClue 的数据集。
    /// </summary>
    [Serializable]
    public class VSClueData : DataSet
    {
        public const string VSCLUE_TABLE = "VSClue";

        public VSClueData()
        {
            Tables.Add(VSCLUE_TABLE);
        }

        protected VSClueData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
