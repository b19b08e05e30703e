/*
 * Forwards text-template lookups, a query and a save to a DormeVan.BusinessRules.TextTemplate
 * created fresh in each method. Deriving from MarshalByRefObject lets remote clients call it
 * through a proxy, and no state carries over between calls, so call order does not matter here.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TextTemplateSystem 的摘要说明。
    /// </summary>
    public class TextTemplateSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.TextTemplateData GetTextTemplateByTextTemplateID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TextTemplate().GetTextTemplateByTextTemplateID(id);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DormeVan.Common.Data.TextTemplateData GetTextTemplateByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TextTemplate().GetTextTemplateByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString go to the rules layer unchanged, and the result is the same
        /// typed TextTemplateData that the lookups return.
        /// </summary>
        public DormeVan.Common.Data.TextTemplateData QueryTextTemplate(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.TextTemplate().QueryTextTemplate(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save passes the DataSet without ref, so Update can change its contents but cannot
        /// replace the caller's reference.
        /// </summary>
        public bool SaveTextTemplate(DataSet texttemplateData)
        {
            try
            {
                return new DormeVan.BusinessRules.TextTemplate().Update(texttemplateData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
