/*
 * Reads receiving order records through RuleBase helpers and saves an order with its log set.
 * GetSROInfoBySROID gathers the order's SROPackage and SROContent rows for one ID via KeyRows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SRO 的业务规则。
    /// </summary>
    public class SRO : RuleBase<SROData>
    {
        public SROData GetSROByCondition(string condition) => ByCondition(condition);
        public SROData GetSROBySROID(string id) => ByKey(id);
        public SROData QuerySRO(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// The order set goes to Save before the log set; neither ref variable is reassigned here.
        /// </summary>
        public bool Update(ref DataSet sroData, ref DataSet sroLogData) => Save(sroData, sroLogData);

        /// <summary>Its package and content detail rows (包装与内容物明细).</summary>
        public DataSet GetSROInfoBySROID(string id) => KeyRows(id, "SROPackage", "SROContent");
    }
}
