/*
 * Reads template records through the shared RuleBase helpers: by a condition string, by a single
 * template ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Template 的业务规则。
    /// </summary>
    public class Template : RuleBase<TemplateData>
    {
        public TemplateData GetTemplateByCondition(string condition) => ByCondition(condition);
        public TemplateData GetTemplateByTemplateID(string id) => ByKey(id);
        public TemplateData QueryTemplate(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
