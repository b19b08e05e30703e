/*
 * Forwards invoice header operations to a CoagentInvoiceHeader object built anew for each call. It
 * returns typed data or a bool, and any exception is caught and the same object is thrown again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CoagentInvoiceHeaderSystem : MarshalByRefObject
	{
		/// <summary>
		/// Fetches a single header by id and returns the typed data the rule object builds.
		/// </summary>
		public CoagentInvoiceHeaderData GetCoagentInvoiceHeaderByCoagentInvoiceHeaderID(string id)
		{
			try
			{
                CoagentInvoiceHeader objCoagentInvoiceHeader = new CoagentInvoiceHeader();
				return objCoagentInvoiceHeader.GetCoagentInvoiceHeaderByCoagentInvoiceHeaderID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentInvoiceHeaderData GetCoagentInvoiceHeaderByCondition(string condition)
		{
			try
			{
                CoagentInvoiceHeader objCoagentInvoiceHeader = new CoagentInvoiceHeader();
				return objCoagentInvoiceHeader.GetCoagentInvoiceHeaderByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentInvoiceHeaderData QueryCoagentInvoiceHeader(string queryFactor, string secuString)
		{
			try
			{
                CoagentInvoiceHeader objCoagentInvoiceHeader = new CoagentInvoiceHeader();
				return objCoagentInvoiceHeader.QueryCoagentInvoiceHeader(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Persists header rows through CoagentInvoiceHeader.Update and returns the bool it
		/// reports.
		/// </summary>
		public bool SaveCoagentInvoiceHeader(DataSet coagentinvoiceheaderData)
		{
			try
			{
                CoagentInvoiceHeader objCoagentInvoiceHeader = new CoagentInvoiceHeader();
				return objCoagentInvoiceHeader.Update(coagentinvoiceheaderData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
