/*
 * Reads sea rate records through RuleBase helpers, saves rates in two shapes, and hands out the
 * next rate ID.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SRateSea 的业务规则。
    /// </summary>
    public class SRateSea : RuleBase<SRateSeaData>
    {
        public SRateSeaData GetSRateSeaByCondition(string condition) => ByCondition(condition);
        public SRateSeaData GetSRateSeaBySRateSeaID(string id) => ByKey(id);
        public SRateSeaData QuerySRateSea(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Saves the rate, its detail and its add-on fee sets in one Save call, in that order.
        /// </summary>
        public bool Update2(DataSet sRateSeaData, DataSet sRateSeaDetailData, DataSet sRateSeaAddonFeeData) => Save(sRateSeaData, sRateSeaDetailData, sRateSeaAddonFeeData);
        /// <summary>
        /// Same as Update2 without the detail set; the ref variables are not reassigned.
        /// </summary>
        public bool Update3(ref DataSet srateseaData, ref DataSet srateseaaddonfeeData) => Save(srateseaData, srateseaaddonfeeData);
        public string NextSRateSeaID() => NextID();
    }
}
