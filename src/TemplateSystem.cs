/*
 * Passes template lookups, a query and a save directly to a DormeVan.BusinessRules.Template
 * created fresh for each call. None of the members wraps its call in try/catch, so any exception
 * from the rules layer reaches the remote caller as raised.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TemplateSystem 的摘要说明。
    /// </summary>
    public class TemplateSystem :MarshalByRefObject
    {
        public DormeVan.Common.Data.TemplateData GetTemplateByTemplateID(string id)
        {
            return new DormeVan.BusinessRules.Template().GetTemplateByTemplateID(id);
        }

        public DormeVan.Common.Data.TemplateData GetTemplateByCondition(string condition)
        {
            return new DormeVan.BusinessRules.Template().GetTemplateByCondition(condition);
        }

        public DormeVan.Common.Data.TemplateData QueryTemplate(string queryFactor,string secuString)
        {
            return new DormeVan.BusinessRules.Template().QueryTemplate(queryFactor,secuString);
        }

        /// <summary>
        /// The ref parameter lets Update hand its DataSet back through the caller's variable.
        /// </summary>
        public bool SaveTemplate(ref DataSet templateData)
        {
            return new DormeVan.BusinessRules.Template().Update(ref templateData);
        }
    }
}
