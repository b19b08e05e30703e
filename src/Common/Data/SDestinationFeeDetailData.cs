/*
 * DataSet that begins with a single empty, column-less table named by SDESTINATIONFEEDETAIL_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SDestinationFeeDetail 的数据集。
    /// </summary>
    [Serializable]
    public class SDestinationFeeDetailData : DataSet
    {
        public const string SDESTINATIONFEEDETAIL_TABLE = "SDestinationFeeDetail";

        public SDestinationFeeDetailData()
        {
            Tables.Add(SDESTINATIONFEEDETAIL_TABLE);
        }

        /// <summary>
        /// Deserialization path: base(info, context) restores the serialized tables, so adding the
        /// table here again would throw on the duplicate name.
        /// </summary>
        protected SDestinationFeeDetailData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
