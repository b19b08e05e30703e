/*
 * DataSet created holding one empty "HKEGoods" table; the serialization constructor restores
 * tables from SerializationInfo and adds no table of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HKEGoods 的数据集。
    /// </summary>
    [Serializable]
    public class HKEGoodsData : DataSet
    {
        public const string HKEGOODS_TABLE = "HKEGoods";

        public HKEGoodsData()
        {
            Tables.Add(HKEGOODS_TABLE);
        }

        protected HKEGoodsData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
