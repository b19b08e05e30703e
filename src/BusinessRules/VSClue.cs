using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VSClue 的业务规则。
    /// </summary>
    public class VSClue : RuleBase<VSClueData>
    {
        /// <summary>
        /// Reads clue view rows matching a condition through RuleBase.ByCondition.
        /// </summary>
        public VSClueData GetVSClueByCondition(string condition) => ByCondition(condition);
    }
}
