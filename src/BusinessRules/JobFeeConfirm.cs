/*
 * Reads JobFeeConfirm rows. Query joins the query factor and security string with AND, and uses
 * only the non-empty one when the other is empty.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobFeeConfirm 的业务规则。
    /// </summary>
    public class JobFeeConfirm : RuleBase<JobFeeConfirmData>
    {
        public JobFeeConfirmData GetJobFeeConfirmByCondition(string condition) => ByCondition(condition);
        public JobFeeConfirmData GetJobFeeConfirmByJobFeeConfirmID(string id) => ByKey(id);
        public JobFeeConfirmData QueryJobFeeConfirm(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
