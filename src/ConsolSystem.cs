/*
 * Facade over BusinessRules.Consol for creating consol IDs, reading consols and saving them. A
 * consol can be saved alone or together with its jobs, balance info and log. Each method creates
 * its own rules object, so calls share no state, and any exception is caught and thrown again
 * unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ConsolSystem : System.MarshalByRefObject
	{
		/// <summary>
		/// The new ID is produced by the rules layer from the branch ID; this method adds nothing
		/// to it.
		/// </summary>
		public string NewConsolID(string branchID)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.NewConsolID(branchID);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public ConsolData GetConsolByConsolID(string id)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.GetConsolByConsolID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ConsolData GetConsolByCondition(string condition)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.GetConsolByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public DataSet GetConsolInfoByConsolID(string id)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.GetConsolInfoByConsolID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public DataSet QueryConsol(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.QueryConsol(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// All four sets are ref, so the caller's variables can come back pointing at replacement
		/// DataSets. They are forwarded in the order consol, job, balance info, log.
		/// </summary>
		public bool SaveConsol(ref DataSet consolData,
			ref DataSet jobData,
			ref DataSet consolBalanceInfoData,ref DataSet consolLogData)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.Update(ref consolData,
					ref jobData,
					ref consolBalanceInfoData,ref consolLogData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public bool SaveConsol(DataSet consolData)
		{
			try
			{
				BusinessRules.Consol Consol = new DormeVan.BusinessRules.Consol();
				return Consol.Update(consolData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
