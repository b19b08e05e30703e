/*
 * DataSet whose default constructor adds one empty "BranchBank" table; the serialization
 * constructor relies entirely on the base class to restore tables from serialized data.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// BranchBank 的数据集。
    /// </summary>
    [Serializable]
    public class BranchBankData : DataSet
    {
        public const string BRANCHBANK_TABLE = "BranchBank";

        public BranchBankData()
        {
            Tables.Add(BRANCHBANK_TABLE);
        }

        protected BranchBankData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
