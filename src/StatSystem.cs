/*
 * Exposes statistical results as plain DataSets, with no typed data classes, by creating a new
 * BusinessRules.Stat in each method and passing the string arguments through untouched. Most
 * methods take one whereString. GetBusiStat adds a statType, GetStatReport passes a mode, a
 * spName, two conditions and a columnCondition, and GetFileAccount takes an accountID. The class
 * keeps no state and, as a MarshalByRefObject, can be used by remote callers through a proxy.
 */
using System;
using System.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：Stat系统(Stat)
	/// </summary>
	public class StatSystem : System.MarshalByRefObject
	{

        public DataSet GetStatTaxInvoice(string whereString)
        {
            try
            {
                return new BusinessRules.Stat().GetStatTaxInvoice(whereString);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		
		public DataSet GetBusiStat(string statType, string whereString) 
		{
			try 
			{
                return new BusinessRules.Stat().GetBusiStat(statType, whereString);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public DataSet GetTrendStat(string whereString) 
		{
			try 
			{
                return new BusinessRules.Stat().GetTrendStat(whereString);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public DataSet GetStatJob(string whereString) 
		{
			try 
			{
                return new BusinessRules.Stat().GetStatJob(whereString);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public DataSet GetStatAccount(string whereString) 
		{
			try 
			{
                return new BusinessRules.Stat().GetStatAccount(whereString);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public DataSet GetStatAccountOfCoagent(string whereString) 
		{
			try 
			{
				return new BusinessRules.Stat().GetStatAccountOfCoagent(whereString);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		public DataSet GetStatFund(string whereString) 
		{
			try 
			{
				return new BusinessRules.Stat().GetStatFund(whereString);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// All five strings are forwarded in the order given, and nothing here checks or combines
		/// them.
		/// </summary>
		public DataSet GetStatReport(string mode, string spName, string condition1, string condition2, string columnCondition)
		{
			try 
			{
				return new BusinessRules.Stat().GetStatReport(mode, spName, condition1, condition2, columnCondition);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}

		public DataSet GetFileAccount(string accountID)
		{
			// Unlike the other methods here, this one has no try block, but an exception from the
			// rules layer propagates just the same.
			return new BusinessRules.Stat().GetFileAccount(accountID);
		}
	}
}
