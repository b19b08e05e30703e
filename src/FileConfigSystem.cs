/*
 * Forwards file configuration lookups, queries and saves to BusinessRules.FileConfig. Every method
 * uses a new rules object and no state is kept between calls. Exceptions are caught and thrown
 * again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class FileConfigSystem : System.MarshalByRefObject
	{

		public FileConfigData GetFileConfigByFileConfigID(string id)
		{
			try
			{
				BusinessRules.FileConfig FileConfig = new DormeVan.BusinessRules.FileConfig();
				return FileConfig.GetFileConfigByFileConfigID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The condition lookup returns typed FileConfigData built by the rules layer.
		/// </summary>
		public FileConfigData GetFileConfigByCondition(string condition)
		{
			try
			{
				BusinessRules.FileConfig FileConfig = new DormeVan.BusinessRules.FileConfig();
				return FileConfig.GetFileConfigByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public FileConfigData QueryFileConfig(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.FileConfig FileConfig = new DormeVan.BusinessRules.FileConfig();
				return FileConfig.QueryFileConfig(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns Update's bool; the DataSet is passed by value.
		/// </summary>
		public bool SaveFileConfig(DataSet fileconfigData)
		{
			try
			{
				BusinessRules.FileConfig FileConfig = new DormeVan.BusinessRules.FileConfig();
				return FileConfig.Update(fileconfigData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
