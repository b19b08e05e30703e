/*
 * Reads customer activity records by condition, by ID or by query through RuleBase helpers, and
 * saves an activity data set.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SCustomerActivity 的业务规则。
    /// </summary>
    public class SCustomerActivity : RuleBase<SCustomerActivityData>
    {
        public SCustomerActivityData GetSCustomerActivityByCondition(string condition) => ByCondition(condition);
        public SCustomerActivityData GetSCustomerActivityBySCustomerActivityID(string id) => ByKey(id);
        public SCustomerActivityData QuerySCustomerActivity(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// There is no two-set Update here; the only save takes a single activity set and returns
        /// Save's result.
        /// </summary>
        public bool Update2(DataSet scustomeractivityData) => Save(scustomeractivityData);
    }
}
