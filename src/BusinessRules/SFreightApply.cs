/*
 * Reads freight application records through RuleBase helpers and saves an application with its
 * detail and content sets. GetSFreightApplyInfo fetches the related SFreightApplyDetail and
 * SFreightApplyContent rows for one ID through KeyRows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SFreightApply 的业务规则。
    /// </summary>
    public class SFreightApply : RuleBase<SFreightApplyData>
    {
        public SFreightApplyData GetSFreightApplyByCondition(string condition) => ByCondition(condition);
        public SFreightApplyData GetSFreightApplyBySFreightApplyID(string id) => ByKey(id);
        public SFreightApplyData QuerySFreightApply(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Only the first two sets are ref; all three reach Save by value in header, detail,
        /// content order, and none is reassigned here.
        /// </summary>
        public bool Update(ref DataSet sfreightapplyData, ref DataSet sfreightapplydetailData, DataSet sfreightapplycontentData) => Save(sfreightapplyData, sfreightapplydetailData, sfreightapplycontentData);

        /// <summary>Its detail and content rows (明细与内容物).</summary>
        public DataSet GetSFreightApplyInfo(string sFreightApplyID) => KeyRows(sFreightApplyID, "SFreightApplyDetail", "SFreightApplyContent");
    }
}
