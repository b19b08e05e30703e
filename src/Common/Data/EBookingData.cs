/*
 * DataSet whose default constructor adds one empty "EBooking" table; the protected serialization
 * constructor restores tables from the stream and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// EBooking 的数据集。
    /// </summary>
    [Serializable]
    public class EBookingData : DataSet
    {
        public const string EBOOKING_TABLE = "EBooking";

        public EBookingData()
        {
            Tables.Add(EBOOKING_TABLE);
        }

        protected EBookingData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
