/*
 * DataSet holding one table named by SRATESEA_TABLE, created with no columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SRateSea 的数据集。
    /// </summary>
    [Serializable]
    public class SRateSeaData : DataSet
    {
        public const string SRATESEA_TABLE = "SRateSea";

        public SRateSeaData()
        {
            // Adding by name creates an empty DataTable; a second add under the same name would
            // throw.
            Tables.Add(SRATESEA_TABLE);
        }

        protected SRateSeaData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
