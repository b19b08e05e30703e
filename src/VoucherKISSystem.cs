/*
 * Lets remote callers read VoucherKIS data by condition and save a DataSet of it, with each call
 * going to a new DormeVan.BusinessRules.VoucherKIS.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VoucherKISSystem 的摘要说明。
    /// </summary>
    public class VoucherKISSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.VoucherKISData GetVoucherKISByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VoucherKIS().GetVoucherKISByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the truck saves, this save does not take the DataSet by ref, so the bool from
        /// Update is the method's only return value.
        /// </summary>
        public bool SaveVoucherKIS(DataSet voucherkisData)
        {
            try
            {
                return new DormeVan.BusinessRules.VoucherKIS().Update(voucherkisData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
