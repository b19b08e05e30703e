/*
 * Exposes CoagentContact rows through RuleBase lookups by key, condition and query, plus the next
 * key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CoagentContact 的业务规则。
    /// </summary>
    public class CoagentContact : RuleBase<CoagentContactData>
    {
        public CoagentContactData GetCoagentContactByCoagentContactID(string id) => ByKey(id);
        public CoagentContactData GetCoagentContactByCondition(string condition) => ByCondition(condition);
        public CoagentContactData QueryCoagentContact(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Uses the parameterless NextID for this class's table.
        /// </summary>
        public string NextCoagentContactID() => NextID();
    }
}
