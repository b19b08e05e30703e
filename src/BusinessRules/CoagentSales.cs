/*
 * Exposes CoagentSales rows through RuleBase lookups by key, condition and query, plus the next
 * key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CoagentSales 的业务规则。
    /// </summary>
    public class CoagentSales : RuleBase<CoagentSalesData>
    {
        public CoagentSalesData GetCoagentSalesByCoagentSalesID(string id) => ByKey(id);
        public CoagentSalesData GetCoagentSalesByCondition(string condition) => ByCondition(condition);
        public CoagentSalesData QueryCoagentSales(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Uses the parameterless NextID for this class's table.
        /// </summary>
        public string NextCoagentSalesID() => NextID();
    }
}
