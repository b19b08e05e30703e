/*
 * Reads text template records through the shared RuleBase helpers: by a condition string, by a
 * single template ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// TextTemplate 的业务规则。
    /// </summary>
    public class TextTemplate : RuleBase<TextTemplateData>
    {
        public TextTemplateData GetTextTemplateByCondition(string condition) => ByCondition(condition);
        public TextTemplateData GetTextTemplateByTextTemplateID(string id) => ByKey(id);
        public TextTemplateData QueryTextTemplate(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}
