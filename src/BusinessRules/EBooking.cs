/*
 * EBookingData lookups by condition, key, or query factor with a security string. Each one passes
 * straight to a base helper.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// EBooking 的业务规则。
    /// </summary>
    public class EBooking : RuleBase<EBookingData>
    {
        public EBookingData GetEBookingByCondition(string condition) => ByCondition(condition);
        public EBookingData GetEBookingByEBookingID(string id) => ByKey(id);
        public EBookingData QueryEBooking(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
