/*
 * Reads FTContainerNumberData by a condition, by its key, or by a query factor with a security
 * string. Each lookup is a single call into the shared base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// FTContainerNumber 的业务规则。
    /// </summary>
    public class FTContainerNumber : RuleBase<FTContainerNumberData>
    {
        public FTContainerNumberData GetFTContainerNumberByCondition(string condition) => ByCondition(condition);
        public FTContainerNumberData GetFTContainerNumberByFTContainerNumberID(string id) => ByKey(id);
        public FTContainerNumberData QueryFTContainerNumber(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
