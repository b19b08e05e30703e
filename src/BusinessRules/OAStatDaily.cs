/*
 * Reads OAStatDaily rows and saves them together with their target rows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OAStatDaily 的业务规则。
    /// </summary>
    public class OAStatDaily : RuleBase<OAStatDailyData>
    {
        public OAStatDailyData GetOAStatDailyByCondition(string condition) => ByCondition(condition);
        public OAStatDailyData GetOAStatDailyByOAStatDailyID(string id) => ByKey(id);
        public OAStatDailyData QueryOAStatDaily(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Saves the daily stats before the targets in one transaction, so new target rows with an
        /// empty OAStatDailyID receive the first daily row's key.
        /// </summary>
        public bool Update(ref DataSet oastatDailyData, ref DataSet oastatDailyTargetData) => Save(oastatDailyData, oastatDailyTargetData);
    }
}
