/*
 * Reads template script records through the shared RuleBase helpers: by a condition string, by a
 * single script ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TemplateScript 的业务规则。
    /// </summary>
    public class TemplateScript : RuleBase<TemplateScriptData>
    {
        public TemplateScriptData GetTemplateScriptByCondition(string condition) => ByCondition(condition);
        public TemplateScriptData GetTemplateScriptByTemplateScriptID(string id) => ByKey(id);
        public TemplateScriptData QueryTemplateScript(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
