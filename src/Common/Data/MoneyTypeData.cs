/*
 * DataSet that begins with one column-less table named by MONEYTYPE_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// MoneyType 的数据集。
    /// </summary>
    [Serializable]
    public class MoneyTypeData : DataSet
    {
        public const string MONEYTYPE_TABLE = "MoneyType";

        public MoneyTypeData()
        {
            // Adding by name creates an empty DataTable; a second add with the same name would
            // throw.
            Tables.Add(MONEYTYPE_TABLE);
        }

        protected MoneyTypeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
