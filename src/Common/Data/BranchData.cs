/*
 * DataSet beginning with one empty "Branch" table; deserialization goes through the protected
 * constructor, which restores tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Branch 的数据集。
    /// </summary>
    [Serializable]
    public class BranchData : DataSet
    {
        public const string BRANCH_TABLE = "Branch";

        public BranchData()
        {
            Tables.Add(BRANCH_TABLE);
        }

        protected BranchData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
