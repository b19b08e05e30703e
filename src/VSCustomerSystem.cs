/*
 * Gives remote callers one lookup, VSCustomerData for a condition string, which a new
 * DormeVan.BusinessRules.VSCustomer produces; exceptions are caught and rethrown unchanged.
 */
using System;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VSCustomerSystem 的摘要说明。
    /// </summary>
    public class VSCustomerSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.VSCustomerData GetVSCustomerByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VSCustomer().GetVSCustomerByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
