/*
 * Serializable DataSet created holding one empty table named by VORDERGOODS_TABLE; the protected
 * constructor passes serialized data to DataSet so deserialization restores the instance and its
 * tables.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VOrderGoods 的数据集。
    /// </summary>
    [Serializable]
    public class VOrderGoodsData : DataSet
    {
        public const string VORDERGOODS_TABLE = "VOrderGoods";

        public VOrderGoodsData()
        {
            Tables.Add(VORDERGOODS_TABLE);
        }

        protected VOrderGoodsData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
