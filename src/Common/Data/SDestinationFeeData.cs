/*
 * DataSet wrapping one table named by SDESTINATIONFEE_TABLE, created empty and without a schema.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SDestinationFee 的数据集。
    /// </summary>
    [Serializable]
    public class SDestinationFeeData : DataSet
    {
        public const string SDESTINATIONFEE_TABLE = "SDestinationFee";

        public SDestinationFeeData()
        {
            // The table starts without columns; a second add under this name would raise a
            // duplicate-name error.
            Tables.Add(SDESTINATIONFEE_TABLE);
        }

        protected SDestinationFeeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
