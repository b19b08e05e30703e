/*
 * Forwards customer advice lookups, queries and saves to BusinessRules.CustomerAdvice. It creates
 * a new rules object in each method and rethrows any exception unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class CustomerAdviceSystem : System.MarshalByRefObject
	{

		public CustomerAdviceData GetCustomerAdviceByCustomerAdviceID(string id)
		{
			try
			{
				BusinessRules.CustomerAdvice CustomerAdvice = new DormeVan.BusinessRules.CustomerAdvice();
				return CustomerAdvice.GetCustomerAdviceByCustomerAdviceID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The condition is handed to the rules layer as given.
		/// </summary>
		public CustomerAdviceData GetCustomerAdviceByCondition(string condition)
		{
			try
			{
				BusinessRules.CustomerAdvice CustomerAdvice = new DormeVan.BusinessRules.CustomerAdvice();
				return CustomerAdvice.GetCustomerAdviceByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public CustomerAdviceData QueryCustomerAdvice(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.CustomerAdvice CustomerAdvice = new DormeVan.BusinessRules.CustomerAdvice();
				return CustomerAdvice.QueryCustomerAdvice(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        /// <summary>
        /// The save takes its DataSet by ref and has no by-value overload here. Callers must pass
        /// an assignable variable, which afterwards holds the DataSet that Update left in the
        /// parameter.
        /// </summary>
        public bool SaveCustomerAdvice(ref DataSet customeradviceData)
        {
            try
			{
				BusinessRules.CustomerAdvice CustomerAdvice = new DormeVan.BusinessRules.CustomerAdvice();
				return CustomerAdvice.Update(ref customeradviceData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }
	}
}
