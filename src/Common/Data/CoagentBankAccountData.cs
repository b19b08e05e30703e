/*
 * DataSet created holding one empty table called "CoagentBankAccount"; the protected serialization
 * constructor rebuilds state from SerializationInfo and does not add a table itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentBankAccount 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentBankAccountData : DataSet
    {
        public const string COAGENTBANKACCOUNT_TABLE = "CoagentBankAccount";

        public CoagentBankAccountData()
        {
            Tables.Add(COAGENTBANKACCOUNT_TABLE);
        }

        protected CoagentBankAccountData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
