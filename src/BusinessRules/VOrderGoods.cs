using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VOrderGoods 的业务规则。
    /// </summary>
    public class VOrderGoods : RuleBase<VOrderGoodsData>
    {
        /// <summary>
        /// Reads order goods view rows matching a condition through RuleBase.ByCondition.
        /// </summary>
        public VOrderGoodsData GetVOrderGoodsByCondition(string condition) => ByCondition(condition);
    }
}
