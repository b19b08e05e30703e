/*
 * Offers only condition-based lookup of VoucherKIS data, passing the condition string unchanged to
 * the inherited ByCondition helper.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VoucherKIS 的业务规则。
    /// </summary>
    public class VoucherKIS : RuleBase<VoucherKISData>
    {
        public VoucherKISData GetVoucherKISByCondition(string condition) => ByCondition(condition);
    }
}
