/*
 * Fetches IntroduceData by condition, by key, or by a query factor with a security string. The
 * class adds nothing beyond the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Introduce 的业务规则。
    /// </summary>
    public class Introduce : RuleBase<IntroduceData>
    {
        public IntroduceData GetIntroduceByCondition(string condition) => ByCondition(condition);
        public IntroduceData GetIntroduceByIntroduceID(string id) => ByKey(id);
        public IntroduceData QueryIntroduce(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
