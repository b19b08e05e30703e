/*
 * DataSet created holding one empty "ConsolGoods" table; the serialization constructor takes its
 * tables from SerializationInfo through the base and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ConsolGoods 的数据集。
    /// </summary>
    [Serializable]
    public class ConsolGoodsData : DataSet
    {
        public const string CONSOLGOODS_TABLE = "ConsolGoods";

        public ConsolGoodsData()
        {
            Tables.Add(CONSOLGOODS_TABLE);
        }

        protected ConsolGoodsData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
