/*
 * Reads destination fee detail records through the shared RuleBase helpers: by a condition string,
 * by a single detail ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SDestinationFeeDetail 的业务规则。
    /// </summary>
    public class SDestinationFeeDetail : RuleBase<SDestinationFeeDetailData>
    {
        public SDestinationFeeDetailData GetSDestinationFeeDetailByCondition(string condition) => ByCondition(condition);
        public SDestinationFeeDetailData GetSDestinationFeeDetailBySDestinationFeeDetailID(string id) => ByKey(id);
        public SDestinationFeeDetailData QuerySDestinationFeeDetail(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
