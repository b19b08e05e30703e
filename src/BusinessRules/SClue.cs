/*
 * Reads clue records through the shared RuleBase helpers: by a condition string, by a single ID,
 * or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SClue 的业务规则。
    /// </summary>
    public class SClue : RuleBase<SClueData>
    {
        public SClueData GetSClueByCondition(string condition) => ByCondition(condition);
        public SClueData GetSClueBySClueID(string id) => ByKey(id);
        public SClueData QuerySClue(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
