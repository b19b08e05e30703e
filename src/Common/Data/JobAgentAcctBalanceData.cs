/*
 * DataSet whose default constructor adds one empty "JobAgentAcctBalance" table; the serialization
 * constructor relies entirely on the base to restore tables from the serialized stream and adds
 * none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobAgentAcctBalance 的数据集。
    /// </summary>
    [Serializable]
    public class JobAgentAcctBalanceData : DataSet
    {
        public const string JOBAGENTACCTBALANCE_TABLE = "JobAgentAcctBalance";

        public JobAgentAcctBalanceData()
        {
            Tables.Add(JOBAGENTACCTBALANCE_TABLE);
        }

        protected JobAgentAcctBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
