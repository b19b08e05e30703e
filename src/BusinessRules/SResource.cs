/*
 * Reads resource records through the shared RuleBase helpers: by a condition string, by a single
 * resource ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SResource 的业务规则。
    /// </summary>
    public class SResource : RuleBase<SResourceData>
    {
        public SResourceData GetSResourceByCondition(string condition) => ByCondition(condition);
        public SResourceData GetSResourceBySResourceID(string id) => ByKey(id);
        public SResourceData QuerySResource(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
