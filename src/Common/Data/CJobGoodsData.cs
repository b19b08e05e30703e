/*
 * DataSet holding a single empty "CJobGoods" table when newly built; the serialization constructor
 * restores tables from SerializationInfo and adds nothing of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CJobGoods 的数据集。
    /// </summary>
    [Serializable]
    public class CJobGoodsData : DataSet
    {
        public const string CJOBGOODS_TABLE = "CJobGoods";

        public CJobGoodsData()
        {
            Tables.Add(CJOBGOODS_TABLE);
        }

        protected CJobGoodsData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
