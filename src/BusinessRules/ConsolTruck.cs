/*
 * Reads ConsolTruckData by condition, key or query. It also saves a truck set together with its
 * goods set and, in one overload, a ConsolTruckPickInfo set.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ConsolTruck 的业务规则。
    /// </summary>
    public class ConsolTruck : RuleBase<ConsolTruckData>
    {
        public ConsolTruckData GetConsolTruckByCondition(string condition) => ByCondition(condition);
        public ConsolTruckData GetConsolTruckByConsolTruckID(string id) => ByKey(id);
        public ConsolTruckData QueryConsolTruck(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Both Update overloads hand every set to a single Save call. Neither reassigns its
        /// parameters, so callers see only what Save changes inside the sets.
        /// </summary>
        public bool Update(DataSet consoltruckData, DataSet consolGoodsData, DataSet consolTruckPickInfoData) => Save(consoltruckData, consolGoodsData, consolTruckPickInfoData);
        public bool Update(ref DataSet consoltruckData, ref DataSet consolGoodsData) => Save(consoltruckData, consolGoodsData);
    }
}
