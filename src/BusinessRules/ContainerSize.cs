/*
 * Fetches ContainerSizeData by condition, by key, or by a query factor with a security string. The
 * class adds no rules of its own beyond the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ContainerSize 的业务规则。
    /// </summary>
    public class ContainerSize : RuleBase<ContainerSizeData>
    {
        public ContainerSizeData GetContainerSizeByCondition(string condition) => ByCondition(condition);
        public ContainerSizeData GetContainerSizeByContainerSizeID(string id) => ByKey(id);
        public ContainerSizeData QueryContainerSize(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
