/*
 * DataSet that starts with a single column-less table named by SOPPORTUNITY_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SOpportunity 的数据集。
    /// </summary>
    [Serializable]
    public class SOpportunityData : DataSet
    {
        public const string SOPPORTUNITY_TABLE = "SOpportunity";

        public SOpportunityData()
        {
            Tables.Add(SOPPORTUNITY_TABLE);
        }

        /// <summary>
        /// Deserialization constructor: base(info, context) rebuilds the saved tables, so no table
        /// is added again.
        /// </summary>
        protected SOpportunityData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
