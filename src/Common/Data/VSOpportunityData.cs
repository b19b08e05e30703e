/*
 * Serializable DataSet created holding one empty table named by VSOPPORTUNITY_TABLE; the protected
 * constructor passes serialized data to DataSet so deserialization restores the instance and its
 * tables.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VSOpportunity 的数据集。
    /// </summary>
    [Serializable]
    public class VSOpportunityData : DataSet
    {
        public const string VSOPPORTUNITY_TABLE = "VSOpportunity";

        public VSOpportunityData()
        {
            Tables.Add(VSOPPORTUNITY_TABLE);
        }

        protected VSOpportunityData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
