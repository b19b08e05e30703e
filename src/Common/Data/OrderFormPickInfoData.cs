/*
 * DataSet that begins with one column-less, empty table named by ORDERFORMPICKINFO_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OrderFormPickInfo 的数据集。
    /// </summary>
    [Serializable]
    public class OrderFormPickInfoData : DataSet
    {
        public const string ORDERFORMPICKINFO_TABLE = "OrderFormPickInfo";

        public OrderFormPickInfoData()
        {
            Tables.Add(ORDERFORMPICKINFO_TABLE);
        }

        /// <summary>
        /// Deserialization constructor; the base constructor restores the tables, and re-adding one
        /// would raise a duplicate-name error.
        /// </summary>
        protected OrderFormPickInfoData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
