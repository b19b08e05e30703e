/*
 * Forwards a condition string to a new DormeVan.BusinessRules.VJobBalance and returns its
 * VJobBalanceData; with no try/catch, any exception reaches the caller directly.
 */
using System;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VJobBalanceSystem 的摘要说明。
    /// </summary>
    public class VJobBalanceSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.VJobBalanceData GetVJobBalanceByCondition(string condition)
        {
            return new DormeVan.BusinessRules.VJobBalance().GetVJobBalanceByCondition(condition);
        }
		}
}
