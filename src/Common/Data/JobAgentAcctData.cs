/*
 * DataSet starting with a single empty "JobAgentAcct" table; when deserialized, the protected
 * constructor restores tables from SerializationInfo and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobAgentAcct 的数据集。
    /// </summary>
    [Serializable]
    public class JobAgentAcctData : DataSet
    {
        public const string JOBAGENTACCT_TABLE = "JobAgentAcct";

        public JobAgentAcctData()
        {
            Tables.Add(JOBAGENTACCT_TABLE);
        }

        protected JobAgentAcctData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
