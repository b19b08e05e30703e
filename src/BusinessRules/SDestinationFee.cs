/*
 * Reads destination fee records through RuleBase helpers and saves a fee together with its detail
 * rows.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SDestinationFee 的业务规则。
    /// </summary>
    public class SDestinationFee : RuleBase<SDestinationFeeData>
    {
        public SDestinationFeeData GetSDestinationFeeByCondition(string condition) => ByCondition(condition);
        public SDestinationFeeData GetSDestinationFeeBySDestinationFeeID(string id) => ByKey(id);
        public SDestinationFeeData QuerySDestinationFee(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Passes the fee set and then the detail set to one Save call, in that order, and returns
        /// its result.
        /// </summary>
        public bool Update(DataSet sdestinationfeeData, DataSet sdestinationfeedetailData) => Save(sdestinationfeeData, sdestinationfeedetailData);
    }
}
