/*
 * Exposes VSRO queries by forwarding each public call unchanged to the matching inherited RuleBase
 * helper, and supplies "SROID" as its Key override.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VSRO 的业务规则。
    /// </summary>
    public class VSRO : RuleBase<VSROData>
    {
        public DataSet QueryVSRO(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public VSROData GetVSROByCondition(string condition) => ByCondition(condition);
        public VSROData GetVSROByDSID(DataSet dsID) => ByDSID(dsID);

        protected override string Key => "SROID";
    }
}
