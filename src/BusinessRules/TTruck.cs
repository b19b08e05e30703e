/*
 * Reads truck records by condition, by ID or by query; the query returns a plain DataSet instead
 * of TTruckData.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TTruck 的业务规则。
    /// </summary>
    public class TTruck : RuleBase<TTruckData>
    {
        public DataSet QueryTTruck(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public TTruckData GetTTruckByCondition(string condition) => ByCondition(condition);
        public TTruckData GetTTruckByTTruckID(string id) => ByKey(id);
    }
}
