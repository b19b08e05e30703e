/*
 * DataSet holding a single table named by SFREIGHTISSUE_TABLE, which starts empty and schema-less.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SFreightIssue 的数据集。
    /// </summary>
    [Serializable]
    public class SFreightIssueData : DataSet
    {
        public const string SFREIGHTISSUE_TABLE = "SFreightIssue";

        public SFreightIssueData()
        {
            Tables.Add(SFREIGHTISSUE_TABLE);
        }

        /// <summary>
        /// Deserialization restores tables through the base constructor, so the table is not
        /// re-added here.
        /// </summary>
        protected SFreightIssueData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
