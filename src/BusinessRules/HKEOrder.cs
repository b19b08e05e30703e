/*
 * Reads HKEOrderData by condition, key or query, and reads the HKEVOrder view. It saves an order
 * together with its goods and fee-line sets in one Save call, and issues order IDs per branch.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// HKEOrder 的业务规则。
    /// </summary>
    public class HKEOrder : RuleBase<HKEOrderData>
    {
        public HKEOrderData GetHKEOrderByCondition(string condition) => ByCondition(condition);
        public HKEOrderData GetHKEOrderByHKEOrderID(string id) => ByKey(id);
        public HKEOrderData QueryHKEOrder(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Passes the order set first, then goods, then fee lines, to one Save call. The ref
        /// parameters are never reassigned here.
        /// </summary>
        public bool Update2(ref DataSet hkeorderData, ref DataSet hkegoodsData, ref DataSet hkebalanceData) => Save(hkeorderData, hkegoodsData, hkebalanceData);
        public string NewHKEOrderID(string branchID) => NewID(branchID);

        protected override bool ByBranch => true;

        /// <summary>The orders with their goods' totals.</summary>
        public HKEVOrderData GetHKEVOrderByCondition(string condition) => Select<HKEVOrderData>("HKEVOrder", condition);
    }
}
