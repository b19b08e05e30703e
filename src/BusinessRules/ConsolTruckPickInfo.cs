/*
 * ConsolTruckPickInfoData lookups by a condition string, by a single key, or by a query factor and
 * security string. All three defer to the base helpers with no added rules.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ConsolTruckPickInfo 的业务规则。
    /// </summary>
    public class ConsolTruckPickInfo : RuleBase<ConsolTruckPickInfoData>
    {
        public ConsolTruckPickInfoData GetConsolTruckPickInfoByCondition(string condition) => ByCondition(condition);
        public ConsolTruckPickInfoData GetConsolTruckPickInfoByConsolTruckPickInfoID(string id) => ByKey(id);
        public ConsolTruckPickInfoData QueryConsolTruckPickInfo(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
