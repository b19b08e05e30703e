/*
 * Serializable DataSet created holding a single empty table named by VOUCHERKIS_TABLE; the
 * protected constructor hands serialized data to DataSet so it restores the instance and its
 * tables.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// VoucherKIS 的数据集。
    /// </summary>
    [Serializable]
    public class VoucherKISData : DataSet
    {
        public const string VOUCHERKIS_TABLE = "VoucherKIS";

        public VoucherKISData()
        {
            Tables.Add(VOUCHERKIS_TABLE);
        }

        protected VoucherKISData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
