/*
 * DataSet holding a single empty "Fund" table after default construction; the serialization
 * constructor takes tables from the serialized data and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Fund 的数据集。
    /// </summary>
    [Serializable]
    public class FundData : DataSet
    {
        public const string FUND_TABLE = "Fund";

        public FundData()
        {
            Tables.Add(FUND_TABLE);
        }

        protected FundData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
