/*
 * DataSet starting with one empty table named "HKEDispatch"; deserialization uses the protected
 * constructor, which rebuilds tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HKEDispatch 的数据集。
    /// </summary>
    [Serializable]
    public class HKEDispatchData : DataSet
    {
        public const string HKEDISPATCH_TABLE = "HKEDispatch";

        public HKEDispatchData()
        {
            Tables.Add(HKEDISPATCH_TABLE);
        }

        protected HKEDispatchData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
