/*
 * Forwards FT container number lookups, queries and saves to BusinessRules.FTContainerNumber. Each
 * method builds its own rules object, so calls share no state, and caught exceptions are thrown
 * again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class FTContainerNumberSystem : System.MarshalByRefObject
	{

		public FTContainerNumberData GetFTContainerNumberByFTContainerNumberID(string id)
		{
			try
			{
				BusinessRules.FTContainerNumber FTContainerNumber = new DormeVan.BusinessRules.FTContainerNumber();
				return FTContainerNumber.GetFTContainerNumberByFTContainerNumberID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The condition string is passed on untouched; its syntax is defined by the rules method.
		/// </summary>
		public FTContainerNumberData GetFTContainerNumberByCondition(string condition)
		{
			try
			{
				BusinessRules.FTContainerNumber FTContainerNumber = new DormeVan.BusinessRules.FTContainerNumber();
				return FTContainerNumber.GetFTContainerNumberByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The two strings go to QueryFTContainerNumber in the same order and come back as typed
		/// FTContainerNumberData.
		/// </summary>
		public FTContainerNumberData QueryFTContainerNumber(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.FTContainerNumber FTContainerNumber = new DormeVan.BusinessRules.FTContainerNumber();
				return FTContainerNumber.QueryFTContainerNumber(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// By-value save, so the caller's variable keeps the same DataSet object after Update.
		/// </summary>
		public bool SaveFTContainerNumber(DataSet ftcontainernumberData)
		{
			try
			{
				BusinessRules.FTContainerNumber FTContainerNumber = new DormeVan.BusinessRules.FTContainerNumber();
				return FTContainerNumber.Update(ftcontainernumberData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
