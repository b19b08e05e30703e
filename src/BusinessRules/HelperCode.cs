/*
 * Reads HelperCodeData by a condition, by its key, or by a query factor and security string. All
 * three are single calls into the base class.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// HelperCode 的业务规则。
    /// </summary>
    public class HelperCode : RuleBase<HelperCodeData>
    {
        public HelperCodeData GetHelperCodeByCondition(string condition) => ByCondition(condition);
        public HelperCodeData GetHelperCodeByHelperCodeID(string id) => ByKey(id);
        public HelperCodeData QueryHelperCode(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
