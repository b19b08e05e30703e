/*
 * Forwards coagent factory operations to a CoagentFactory object created in each method. The save
 * method passes its DataSet by ref so the rule object's changes come back to the caller.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CoagentFactorySystem : MarshalByRefObject
	{
		public CoagentFactoryData GetCoagentFactoryByCoagentFactoryID(string id)
		{
			try
			{
                CoagentFactory objCoagentFactory = new CoagentFactory();
				return objCoagentFactory.GetCoagentFactoryByCoagentFactoryID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentFactoryData GetCoagentFactoryByCondition(string condition)
		{
			try
			{
                CoagentFactory objCoagentFactory = new CoagentFactory();
				return objCoagentFactory.GetCoagentFactoryByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentFactoryData QueryCoagentFactory(string queryFactor, string secuString)
		{
			try
			{
                CoagentFactory objCoagentFactory = new CoagentFactory();
				return objCoagentFactory.QueryCoagentFactory(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Because coagentfactoryData is by ref, rows the rule object fills in during
		/// CoagentFactory.Update reach the caller.
		/// </summary>
		public bool SaveCoagentFactory(ref DataSet coagentfactoryData)
		{
			try
			{
                CoagentFactory objCoagentFactory = new CoagentFactory();
				return objCoagentFactory.Update(ref coagentfactoryData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
