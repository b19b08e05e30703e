/*
 * Passes coagent interface lookups, queries and saves to a new CoagentInterface instance per call,
 * returning results unchanged and throwing any caught exception object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CoagentInterfaceSystem : MarshalByRefObject
	{
		public CoagentInterfaceData GetCoagentInterfaceByCoagentInterfaceID(string id)
		{
			try
			{
                CoagentInterface objCoagentInterface = new CoagentInterface();
				return objCoagentInterface.GetCoagentInterfaceByCoagentInterfaceID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentInterfaceData GetCoagentInterfaceByCondition(string condition)
		{
			try
			{
                CoagentInterface objCoagentInterface = new CoagentInterface();
				return objCoagentInterface.GetCoagentInterfaceByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentInterfaceData QueryCoagentInterface(string queryFactor, string secuString)
		{
			try
			{
                CoagentInterface objCoagentInterface = new CoagentInterface();
				return objCoagentInterface.QueryCoagentInterface(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Saving goes through CoagentInterface.Update with the DataSet passed by value, so nothing
		/// is sent back in it.
		/// </summary>
		public bool SaveCoagentInterface(DataSet coagentinterfaceData)
		{
			try
			{
                CoagentInterface objCoagentInterface = new CoagentInterface();
				return objCoagentInterface.Update(coagentinterfaceData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
