/*
 * Reads stack records through the shared RuleBase helpers: by a condition string, by a single ID,
 * or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Stack 的业务规则。
    /// </summary>
    public class Stack : RuleBase<StackData>
    {
        public StackData GetStackByCondition(string condition) => ByCondition(condition);
        public StackData GetStackByStackID(string id) => ByKey(id);
        public StackData QueryStack(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
