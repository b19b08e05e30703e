/*
 * Reads sea rate add-on fee records through RuleBase helpers and hands out the next add-on fee ID.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SRateSeaAddOnFee 的业务规则。
    /// </summary>
    public class SRateSeaAddOnFee : RuleBase<SRateSeaAddOnFeeData>
    {
        public SRateSeaAddOnFeeData GetSRateSeaAddOnFeeByCondition(string condition) => ByCondition(condition);
        public SRateSeaAddOnFeeData GetSRateSeaAddOnFeeBySRateSeaAddOnFeeID(string id) => ByKey(id);
        public SRateSeaAddOnFeeData QuerySRateSeaAddOnFee(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Takes no branch argument; the ID comes straight from the base NextID.
        /// </summary>
        public string NextSRateSeaAddOnFeeID() => NextID();
    }
}
