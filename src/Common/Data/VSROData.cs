/*
 * Serializable DataSet that begins with one empty table named by VSRO_TABLE; the protected
 * constructor lets DataSet rebuild an instance, tables included, from serialized data.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VSRO 的数据集。
    /// </summary>
    [Serializable]
    public class VSROData : DataSet
    {
        public const string VSRO_TABLE = "VSRO";

        public VSROData()
        {
            Tables.Add(VSRO_TABLE);
        }

        protected VSROData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
