/*
 * Exposes CJobTruckPickInfo rows through RuleBase lookups by key, condition and query, and saves
 * them with their truck.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobTruckPickInfo 的业务规则。
    /// </summary>
    public class CJobTruckPickInfo : RuleBase<CJobTruckPickInfoData>
    {
        public CJobTruckPickInfoData GetCJobTruckPickInfoByCJobTruckPickInfoID(string id) => ByKey(id);
        public CJobTruckPickInfoData GetCJobTruckPickInfoByCondition(string condition) => ByCondition(condition);
        public CJobTruckPickInfoData QueryCJobTruckPickInfo(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Passes the truck set and its pick-info set to one Save call, truck first.
        /// </summary>
        public bool Update(DataSet cjobtruckData, DataSet cjobtruckpickinfoData) => Save(cjobtruckData, cjobtruckpickinfoData);
    }
}
