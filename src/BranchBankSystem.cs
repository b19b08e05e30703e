/*
 * Wraps a BranchBank rule object for remote callers. Each method creates its own instance, passes
 * the arguments on and returns the result, and any exception is caught and the same object is
 * thrown again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class BranchBankSystem : MarshalByRefObject
	{
		/// <summary>
		/// Looks up one branch bank by id through a new BranchBank instance and returns its typed
		/// data.
		/// </summary>
		public BranchBankData GetBranchBankByBranchBankID(string id)
		{
			try
			{
                BranchBank objBranchBank = new BranchBank();
                return objBranchBank.GetBranchBankByBranchBankID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public BranchBankData GetBranchBankByCondition(string condition)
		{
			try
			{
                BranchBank objBranchBank = new BranchBank();
				return objBranchBank.GetBranchBankByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public BranchBankData QueryBranchBank(string queryFactor, string secuString)
		{
			try
			{
                BranchBank objBranchBank = new BranchBank();
				return objBranchBank.QueryBranchBank(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Persists the given DataSet through BranchBank.Update and returns that call's bool.
		/// </summary>
		public bool SaveBranchBank(DataSet branchbankData)
		{
			try
			{
                BranchBank objBranchBank = new BranchBank();
				return objBranchBank.Update(branchbankData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        /// <summary>
        /// 获取开户行的ID
        /// </summary>
        public string NextBranchBankID()
        {
            // The identifier comes entirely from BranchBank.NextBranchBankID; this method adds
            // nothing to it.
            try
            {
                BranchBank objBranchBank = new BranchBank();
                return objBranchBank.NextBranchBankID();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
