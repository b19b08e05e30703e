/*
 * Wraps a CoagentSales rule object for lookup, query and save, creating one per call and throwing
 * any caught exception object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CoagentSalesSystem : MarshalByRefObject
	{
		public CoagentSalesData GetCoagentSalesByCoagentSalesID(string id)
		{
			try
			{
                CoagentSales objCoagentSales = new CoagentSales();
				return objCoagentSales.GetCoagentSalesByCoagentSalesID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentSalesData GetCoagentSalesByCondition(string condition)
		{
			try
			{
                CoagentSales objCoagentSales = new CoagentSales();
				return objCoagentSales.GetCoagentSalesByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentSalesData QueryCoagentSales(string queryFactor, string secuString)
		{
			try
			{
                CoagentSales objCoagentSales = new CoagentSales();
				return objCoagentSales.QueryCoagentSales(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Saving delegates to CoagentSales.Update and returns its bool.
		/// </summary>
		public bool SaveCoagentSales(DataSet coagentsalesData)
		{
			try
			{
                CoagentSales objCoagentSales = new CoagentSales();
				return objCoagentSales.Update(coagentsalesData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
