using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VSCustomer 的业务规则。
    /// </summary>
    public class VSCustomer : RuleBase<VSCustomerData>
    {
        /// <summary>
        /// Reads customer view rows matching a condition through RuleBase.ByCondition.
        /// </summary>
        public VSCustomerData GetVSCustomerByCondition(string condition) => ByCondition(condition);
    }
}
