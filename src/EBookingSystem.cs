/*
 * Forwards e-booking lookups, queries and saves to BusinessRules.EBooking. It builds a rules
 * object in each method so nothing is shared, and throws any caught exception again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class EBookingSystem : System.MarshalByRefObject
	{

		public EBookingData GetEBookingByEBookingID(string id)
		{
			try
			{
				BusinessRules.EBooking EBooking = new DormeVan.BusinessRules.EBooking();
				return EBooking.GetEBookingByEBookingID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public EBookingData GetEBookingByCondition(string condition)
		{
			try
			{
				BusinessRules.EBooking EBooking = new DormeVan.BusinessRules.EBooking();
				return EBooking.GetEBookingByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public EBookingData QueryEBooking(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.EBooking EBooking = new DormeVan.BusinessRules.EBooking();
				return EBooking.QueryEBooking(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// By-value save: the caller's variable keeps its DataSet object whatever Update does with
		/// the parameter.
		/// </summary>
		public bool SaveEBooking(DataSet ebookingData)
		{
			try
			{
				BusinessRules.EBooking EBooking = new DormeVan.BusinessRules.EBooking();
				return EBooking.Update(ebookingData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The compiler picks this overload only when the call site writes ref, since the two
		/// differ only in passing mode.
		/// </summary>
		public bool SaveEBooking(ref DataSet ebookingData)
		{
			try
			{
				BusinessRules.EBooking EBooking = new DormeVan.BusinessRules.EBooking();
				return EBooking.Update(ref ebookingData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
