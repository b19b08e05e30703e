/*
 * Forwards coagent bank account lookups, queries and saves to a new CoagentBankAccount instance on
 * each call, returning its results and throwing any caught exception object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CoagentBankAccountSystem : MarshalByRefObject
	{
		/// <summary>
		/// Looks up one record by id and returns the typed data built by the rule object.
		/// </summary>
		public CoagentBankAccountData GetCoagentBankAccountByCoagentBankAccountID(string id)
		{
			try
			{
                CoagentBankAccount objCoagentBankAccount = new CoagentBankAccount();
				return objCoagentBankAccount.GetCoagentBankAccountByCoagentBankAccountID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentBankAccountData GetCoagentBankAccountByCondition(string condition)
		{
			try
			{
                CoagentBankAccount objCoagentBankAccount = new CoagentBankAccount();
				return objCoagentBankAccount.GetCoagentBankAccountByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentBankAccountData QueryCoagentBankAccount(string queryFactor, string secuString)
		{
			try
			{
                CoagentBankAccount objCoagentBankAccount = new CoagentBankAccount();
				return objCoagentBankAccount.QueryCoagentBankAccount(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Persists the given DataSet through CoagentBankAccount.Update and returns the bool it
		/// reports.
		/// </summary>
		public bool SaveCoagentBankAccount(DataSet coagentbankaccountData)
		{
			try
			{
                CoagentBankAccount objCoagentBankAccount = new CoagentBankAccount();
				return objCoagentBankAccount.Update(coagentbankaccountData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
