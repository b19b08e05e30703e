/*
 * Reads ExceptionLogData by a condition, by key, or by a query factor with a security string. All
 * three go through the base helpers unchanged.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ExceptionLog 的业务规则。
    /// </summary>
    public class ExceptionLog : RuleBase<ExceptionLogData>
    {
        public ExceptionLogData GetExceptionLogByCondition(string condition) => ByCondition(condition);
        public ExceptionLogData GetExceptionLogByExceptionLogID(string id) => ByKey(id);
        public ExceptionLogData QueryExceptionLog(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
