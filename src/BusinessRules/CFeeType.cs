/*
 * Exposes CFeeType rows through RuleBase lookups by key, by condition string, and by query factor
 * with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CFeeType 的业务规则。
    /// </summary>
    public class CFeeType : RuleBase<CFeeTypeData>
    {
        public CFeeTypeData GetCFeeTypeByCFeeTypeID(string id) => ByKey(id);
        public CFeeTypeData GetCFeeTypeByCondition(string condition) => ByCondition(condition);
        public CFeeTypeData QueryCFeeType(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
