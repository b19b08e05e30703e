/*
 * DataSet created with one empty table called "FinanceSystemType"; when deserialized, the
 * protected constructor lets the base restore tables from the stream and adds no table of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// FinanceSystemType 的数据集。
    /// </summary>
    [Serializable]
    public class FinanceSystemTypeData : DataSet
    {
        public const string FINANCESYSTEMTYPE_TABLE = "FinanceSystemType";

        public FinanceSystemTypeData()
        {
            Tables.Add(FINANCESYSTEMTYPE_TABLE);
        }

        protected FinanceSystemTypeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
