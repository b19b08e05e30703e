/*
 * Forwards data history lookups, queries, saves and the three-key view to
 * BusinessRules.DataHistory. It uses a new rules object per call and keeps no state between calls.
 * Exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class DataHistorySystem : System.MarshalByRefObject
	{

		public DataHistoryData GetDataHistoryByDataHistoryID(string id)
		{
			try
			{
				BusinessRules.DataHistory DataHistory = new DormeVan.BusinessRules.DataHistory();
				return DataHistory.GetDataHistoryByDataHistoryID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public DataHistoryData GetDataHistoryByCondition(string condition)
		{
			try
			{
				BusinessRules.DataHistory DataHistory = new DormeVan.BusinessRules.DataHistory();
				return DataHistory.GetDataHistoryByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public DataHistoryData QueryDataHistory(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.DataHistory DataHistory = new DormeVan.BusinessRules.DataHistory();
				return DataHistory.QueryDataHistory(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Saves through Update with the DataSet passed by value and returns its bool.
		/// </summary>
		public bool SaveDataHistory(DataSet datahistoryData)
		{
			try
			{
				BusinessRules.DataHistory DataHistory = new DormeVan.BusinessRules.DataHistory();
				return DataHistory.Update(datahistoryData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Passes key1, key2 and key3 by position, so swapping them changes the request the rules
		/// layer receives. The result is an untyped DataSet.
		/// </summary>
		public DataSet GetDataHistoryView(string key1, string key2, string key3)
		{
			try
			{
				BusinessRules.DataHistory DataHistory = new DormeVan.BusinessRules.DataHistory();
				return DataHistory.GetDataHistoryView(key1,key2,key3);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
