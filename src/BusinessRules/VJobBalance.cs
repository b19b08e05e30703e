using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VJobBalance 的业务规则。
    /// </summary>
    public class VJobBalance : RuleBase<VJobBalanceData>
    {
        /// <summary>
        /// Reads job balance view rows matching a condition through RuleBase.ByCondition.
        /// </summary>
        public VJobBalanceData GetVJobBalanceByCondition(string condition) => ByCondition(condition);
    }
}
