/*
 * Forwards a condition string to a newly created DormeVan.BusinessRules.VSClue and returns the
 * VSClueData it builds, for use through a remoting proxy; exceptions are rethrown unchanged.
 */
using System;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VSClueSystem 的摘要说明。
    /// </summary>
    public class VSClueSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.VSClueData GetVSClueByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VSClue().GetVSClueByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
