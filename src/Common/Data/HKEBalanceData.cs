/*
 * DataSet whose default constructor adds one empty "HKEBalance" table; the protected serialization
 * constructor restores tables through the base and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HKEBalance 的数据集。
    /// </summary>
    [Serializable]
    public class HKEBalanceData : DataSet
    {
        public const string HKEBALANCE_TABLE = "HKEBalance";

        public HKEBalanceData()
        {
            Tables.Add(HKEBALANCE_TABLE);
        }

        protected HKEBalanceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
