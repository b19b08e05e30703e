/*
 * DataSet starting with one empty "CJobTypeFeeType" table on normal construction; the
 * serialization constructor takes tables from the serialized data and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobTypeFeeType 的数据集。
    /// </summary>
    [Serializable]
    public class CJobTypeFeeTypeData : DataSet
    {
        public const string CJOBTYPEFEETYPE_TABLE = "CJobTypeFeeType";

        public CJobTypeFeeTypeData()
        {
            Tables.Add(CJOBTYPEFEETYPE_TABLE);
        }

        protected CJobTypeFeeTypeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
