/*
 * DataSet that starts with one empty table named "Account"; the serialization constructor takes
 * its tables from the serialized data and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Account 的数据集。
    /// </summary>
    [Serializable]
    public class AccountData : DataSet
    {
        public const string ACCOUNT_TABLE = "Account";

        public AccountData()
        {
            Tables.Add(ACCOUNT_TABLE);
        }

        protected AccountData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
