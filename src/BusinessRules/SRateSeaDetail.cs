/*
 * Reads sea rate detail records through the shared RuleBase helpers: by a condition string, by a
 * single detail ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SRateSeaDetail 的业务规则。
    /// </summary>
    public class SRateSeaDetail : RuleBase<SRateSeaDetailData>
    {
        public SRateSeaDetailData GetSRateSeaDetailByCondition(string condition) => ByCondition(condition);
        public SRateSeaDetailData GetSRateSeaDetailBySRateSeaDetailID(string id) => ByKey(id);
        public SRateSeaDetailData QuerySRateSeaDetail(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
