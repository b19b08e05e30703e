/*
 * DataSet holding one empty "AccountFundInfo" table on normal construction; when deserialized, the
 * protected constructor restores tables from the stream and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// AccountFundInfo 的数据集。
    /// </summary>
    [Serializable]
    public class AccountFundInfoData : DataSet
    {
        public const string ACCOUNTFUNDINFO_TABLE = "AccountFundInfo";

        public AccountFundInfoData()
        {
            Tables.Add(ACCOUNTFUNDINFO_TABLE);
        }

        protected AccountFundInfoData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
