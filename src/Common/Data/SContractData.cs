/*
 * DataSet carrying a single table named by SCONTRACT_TABLE, which starts with no columns.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SContract 的数据集。
    /// </summary>
    [Serializable]
    public class SContractData : DataSet
    {
        public const string SCONTRACT_TABLE = "SContract";

        public SContractData()
        {
            Tables.Add(SCONTRACT_TABLE);
        }

        /// <summary>
        /// Deserialization path: the base constructor restores the saved tables, so none is added
        /// here.
        /// </summary>
        protected SContractData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
