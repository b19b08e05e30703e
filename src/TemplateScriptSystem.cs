/*
 * Forwards template-script lookups, a query and a save to a DormeVan.BusinessRules.TemplateScript
 * that each method creates. The class derives from MarshalByRefObject so remote clients reach it
 * through a proxy, and because it has no fields, every call stands alone.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TemplateScriptSystem 的摘要说明。
    /// </summary>
    public class TemplateScriptSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.TemplateScriptData GetTemplateScriptByTemplateScriptID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TemplateScript().GetTemplateScriptByTemplateScriptID(id);
            }
            catch(Exception ex)
            {
                // The same exception object is rethrown to the caller.
                throw ex;
            }
        }

        public DormeVan.Common.Data.TemplateScriptData GetTemplateScriptByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TemplateScript().GetTemplateScriptByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The query returns the typed TemplateScriptData, the same type that the two lookups
        /// return.
        /// </summary>
        public DormeVan.Common.Data.TemplateScriptData QueryTemplateScript(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.TemplateScript().QueryTemplateScript(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is not ref here, so the caller's variable keeps the same object whatever
        /// Update does.
        /// </summary>
        public bool SaveTemplateScript(DataSet templatescriptData)
        {
            try
            {
                return new DormeVan.BusinessRules.TemplateScript().Update(templatescriptData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
