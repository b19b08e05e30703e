/*
 * DataSet that holds one table named by KBITEMCONTENT_TABLE, empty and schema-less when
 * constructed.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// KBItemContent 的数据集。
    /// </summary>
    [Serializable]
    public class KBItemContentData : DataSet
    {
        public const string KBITEMCONTENT_TABLE = "KBItemContent";

        public KBItemContentData()
        {
            // The table starts with no columns; callers that fill it supply the schema.
            Tables.Add(KBITEMCONTENT_TABLE);
        }

        protected KBItemContentData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
