/*
 * Reads LCL rate records through the shared RuleBase helpers: by a condition string, by a single
 * rate ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SRateLCL 的业务规则。
    /// </summary>
    public class SRateLCL : RuleBase<SRateLCLData>
    {
        public SRateLCLData GetSRateLCLByCondition(string condition) => ByCondition(condition);
        public SRateLCLData GetSRateLCLBySRateLCLID(string id) => ByKey(id);
        public SRateLCLData QuerySRateLCL(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
