/*
 * DataSet holding a single empty "JobFeeConfirm" table after default construction; when
 * deserialized, the protected constructor restores tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobFeeConfirm 的数据集。
    /// </summary>
    [Serializable]
    public class JobFeeConfirmData : DataSet
    {
        public const string JOBFEECONFIRM_TABLE = "JobFeeConfirm";

        public JobFeeConfirmData()
        {
            Tables.Add(JOBFEECONFIRM_TABLE);
        }

        protected JobFeeConfirmData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
