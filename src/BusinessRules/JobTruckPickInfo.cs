/*
 * Reads JobTruckPickInfo rows through RuleBase. The condition and queryFactor strings are pasted
 * into the SQL as written, while the key lookup passes its id as a parameter.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobTruckPickInfo 的业务规则。
    /// </summary>
    public class JobTruckPickInfo : RuleBase<JobTruckPickInfoData>
    {
        public JobTruckPickInfoData GetJobTruckPickInfoByCondition(string condition) => ByCondition(condition);
        public JobTruckPickInfoData GetJobTruckPickInfoByJobTruckPickInfoID(string id) => ByKey(id);
        public JobTruckPickInfoData QueryJobTruckPickInfo(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
