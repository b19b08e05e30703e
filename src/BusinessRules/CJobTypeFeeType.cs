/*
 * Exposes CJobTypeFeeType rows through the inherited RuleBase lookups by key, by condition string,
 * and by query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobTypeFeeType 的业务规则。
    /// </summary>
    public class CJobTypeFeeType : RuleBase<CJobTypeFeeTypeData>
    {
        public CJobTypeFeeTypeData GetCJobTypeFeeTypeByCJobTypeFeeTypeID(string id) => ByKey(id);
        public CJobTypeFeeTypeData GetCJobTypeFeeTypeByCondition(string condition) => ByCondition(condition);
        public CJobTypeFeeTypeData QueryCJobTypeFeeType(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
