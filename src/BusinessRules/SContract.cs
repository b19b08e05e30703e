/*
 * Reads contract records through the shared RuleBase helpers: by a condition string, by a single
 * contract ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SContract 的业务规则。
    /// </summary>
    public class SContract : RuleBase<SContractData>
    {
        public SContractData GetSContractByCondition(string condition) => ByCondition(condition);
        public SContractData GetSContractBySContractID(string id) => ByKey(id);
        public SContractData QuerySContract(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
