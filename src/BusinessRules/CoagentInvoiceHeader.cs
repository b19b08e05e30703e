/*
 * Exposes CoagentInvoiceHeader rows through RuleBase lookups by key, condition and query, plus the
 * next key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CoagentInvoiceHeader 的业务规则。
    /// </summary>
    public class CoagentInvoiceHeader : RuleBase<CoagentInvoiceHeaderData>
    {
        public CoagentInvoiceHeaderData GetCoagentInvoiceHeaderByCoagentInvoiceHeaderID(string id) => ByKey(id);
        public CoagentInvoiceHeaderData GetCoagentInvoiceHeaderByCondition(string condition) => ByCondition(condition);
        public CoagentInvoiceHeaderData QueryCoagentInvoiceHeader(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Uses the parameterless NextID for this class's table, as the other child rule classes
        /// do.
        /// </summary>
        public string NextCoagentInvoiceHeaderID() => NextID();
    }
}
