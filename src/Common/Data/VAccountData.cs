/*
 * Serializable DataSet that starts with one empty table named by VACCOUNT_TABLE; the protected
 * constructor lets DataSet rebuild an instance, tables included, from serialized data.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VAccount 的数据集。
    /// </summary>
    [Serializable]
    public class VAccountData : DataSet
    {
        public const string VACCOUNT_TABLE = "VAccount";

        public VAccountData()
        {
            Tables.Add(VACCOUNT_TABLE);
        }

        protected VAccountData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
