/*
 * HKETruckData lookups by a condition, by key, or by a query factor with a security string. Each
 * passes directly to the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// HKETruck 的业务规则。
    /// </summary>
    public class HKETruck : RuleBase<HKETruckData>
    {
        public HKETruckData GetHKETruckByCondition(string condition) => ByCondition(condition);
        public HKETruckData GetHKETruckByHKETruckID(string id) => ByKey(id);
        public HKETruckData QueryHKETruck(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
