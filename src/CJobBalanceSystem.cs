/*
 * Forwards CJobBalance operations for remote callers, with a new CJobBalance instance in each
 * method. Besides lookup, query and save, it fetches coagent account data as a plain DataSet and
 * saves a batch of accounts built from a condition and a set of ids. Any exception is caught and
 * the same object is thrown again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobBalanceSystem : MarshalByRefObject
	{
		public CJobBalanceData GetCJobBalanceByCJobBalanceID(string id)
		{
			try
			{
                CJobBalance objCJobBalance = new CJobBalance();
                return objCJobBalance.GetCJobBalanceByCJobBalanceID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobBalanceData GetCJobBalanceByCondition(string condition)
		{
			try
			{
                CJobBalance objCJobBalance = new CJobBalance();
				return objCJobBalance.GetCJobBalanceByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
        /// <summary>
        /// Returns the untyped DataSet from CJobBalance.GetVCCoagentAccountByCondition for the
        /// given condition.
        /// </summary>
        public DataSet GetVCCoagentAccountByCondition(string condition)
        {
            try
            {
                CJobBalance objCJobBalance = new CJobBalance();
                return objCJobBalance.GetVCCoagentAccountByCondition(condition);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards condition, dsID, accountDesc and creator in that order, and the returned bool
        /// shows whether CJobBalance.SaveCAccountNewBatch succeeded.
        /// </summary>
        public bool SaveCAccountNewBatch(string condition, DataSet dsID, string accountDesc, string creator)
        {
            try
            {
                CJobBalance objCJobBalance = new CJobBalance();
                return objCJobBalance.SaveCAccountNewBatch(condition, dsID, accountDesc, creator);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public CJobBalanceData QueryCJobBalance(string queryFactor, string secuString)
		{
			try
			{
                CJobBalance objCJobBalance = new CJobBalance();
				return objCJobBalance.QueryCJobBalance(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Saving delegates to CJobBalance.Update with the DataSet as given.
		/// </summary>
		public bool SaveCJobBalance(DataSet cjobbalanceData)
		{
			try
			{
                CJobBalance objCJobBalance = new CJobBalance();
				return objCJobBalance.Update(cjobbalanceData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
