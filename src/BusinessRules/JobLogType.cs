/*
 * Reads JobLogType rows by condition, key or query. An empty condition gives all rows, and an
 * unknown id gives an empty table.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobLogType 的业务规则。
    /// </summary>
    public class JobLogType : RuleBase<JobLogTypeData>
    {
        public JobLogTypeData GetJobLogTypeByCondition(string condition) => ByCondition(condition);
        public JobLogTypeData GetJobLogTypeByJobLogTypeID(string id) => ByKey(id);
        public JobLogTypeData QueryJobLogType(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
