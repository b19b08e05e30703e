/*
 * Lets remote callers fetch VOrderGoodsData for a condition string through a new
 * DormeVan.BusinessRules.VOrderGoods in each call.
 */
using System;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VOrderGoodsSystem 的摘要说明。
    /// </summary>
    public class VOrderGoodsSystem  : MarshalByRefObject
    {
        public DormeVan.Common.Data.VOrderGoodsData GetVOrderGoodsByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VOrderGoods().GetVOrderGoodsByCondition(condition);
            }
            catch(Exception ex)
            {
                // The caught exception is rethrown as it is, so callers see the rules layer's
                // exception.
                throw ex;
            }
		}
	}
}
