/*
 * Exposes CJobFeeConfig rows through the inherited RuleBase lookups by key, by condition string,
 * and by query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobFeeConfig 的业务规则。
    /// </summary>
    public class CJobFeeConfig : RuleBase<CJobFeeConfigData>
    {
        public CJobFeeConfigData GetCJobFeeConfigByCJobFeeConfigID(string id) => ByKey(id);
        public CJobFeeConfigData GetCJobFeeConfigByCondition(string condition) => ByCondition(condition);
        public CJobFeeConfigData QueryCJobFeeConfig(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
