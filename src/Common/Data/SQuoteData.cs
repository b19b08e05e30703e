/*
 * DataSet holding a single table named by SQUOTE_TABLE, created empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SQuote 的数据集。
    /// </summary>
    [Serializable]
    public class SQuoteData : DataSet
    {
        public const string SQUOTE_TABLE = "SQuote";

        public SQuoteData()
        {
            // The table is created without a schema; columns appear only once data is filled in.
            Tables.Add(SQUOTE_TABLE);
        }

        protected SQuoteData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
