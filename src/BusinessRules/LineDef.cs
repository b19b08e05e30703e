/*
 * Reads LineDef rows by condition, LineDefID or query. A query factor of A with a security string
 * of B selects WHERE (A) AND (B).
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// LineDef 的业务规则。
    /// </summary>
    public class LineDef : RuleBase<LineDefData>
    {
        public LineDefData GetLineDefByCondition(string condition) => ByCondition(condition);
        public LineDefData GetLineDefByLineDefID(string id) => ByKey(id);
        public LineDefData QueryLineDef(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
