/*
 * Exposes CoagentBankAccount rows through RuleBase lookups by key, condition and query, plus the
 * next key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CoagentBankAccount 的业务规则。
    /// </summary>
    public class CoagentBankAccount : RuleBase<CoagentBankAccountData>
    {
        public CoagentBankAccountData GetCoagentBankAccountByCoagentBankAccountID(string id) => ByKey(id);
        public CoagentBankAccountData GetCoagentBankAccountByCondition(string condition) => ByCondition(condition);
        public CoagentBankAccountData QueryCoagentBankAccount(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Uses the parameterless NextID for this class's table.
        /// </summary>
        public string NextCoagentBankAccountID() => NextID();
    }
}
