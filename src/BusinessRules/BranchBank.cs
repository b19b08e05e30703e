/*
 * Exposes BranchBank rows through the inherited RuleBase helpers: by key, by condition, by query,
 * and the next key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// BranchBank 的业务规则。
    /// </summary>
    public class BranchBank : RuleBase<BranchBankData>
    {
        public BranchBankData GetBranchBankByBranchBankID(string id) => ByKey(id);
        public BranchBankData GetBranchBankByCondition(string condition) => ByCondition(condition);
        public BranchBankData QueryBranchBank(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Takes the next key from the parameterless NextID for this class's table.
        /// </summary>
        public string NextBranchBankID() => NextID();
    }
}
