/*
 * Forwards VAccount reads from remote callers to a new DormeVan.BusinessRules.VAccount in each
 * call, and it has no save member. Lookups return typed VAccountData, while the query returns a
 * plain DataSet.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VAccountSystem 的摘要说明。
    /// </summary>
    public class  VAccountSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.VAccountData GetVAccountByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VAccount().GetVAccountByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Selects by a DataSet of IDs instead of a condition string, and the layout of that
        /// DataSet is set by VAccount.GetVAccountByDSID.
        /// </summary>
        public DormeVan.Common.Data.VAccountData GetVAccountByDSID(DataSet dsID)
        {
            try
            {
                return new DormeVan.BusinessRules.VAccount().GetVAccountByDSID(dsID);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Named QueryAccount, but it calls QueryVAccount on the rules object.
        /// </summary>
        public DataSet QueryAccount(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.VAccount().QueryVAccount(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
    }
}
