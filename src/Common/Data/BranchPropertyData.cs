/*
 * DataSet that adds a single empty "BranchProperty" table when built normally; the serialization
 * constructor leaves table setup to the serialized data the base restores.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// BranchProperty 的数据集。
    /// </summary>
    [Serializable]
    public class BranchPropertyData : DataSet
    {
        public const string BRANCHPROPERTY_TABLE = "BranchProperty";

        public BranchPropertyData()
        {
            Tables.Add(BRANCHPROPERTY_TABLE);
        }

        protected BranchPropertyData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
