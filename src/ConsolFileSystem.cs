/*
 * Forwards consol file lookups, queries and saves to BusinessRules.ConsolFile, using a new rules
 * object per call and keeping no shared state. Caught exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ConsolFileSystem : System.MarshalByRefObject
	{

		public ConsolFileData GetConsolFileByConsolFileID(string id)
		{
			try
			{
				BusinessRules.ConsolFile ConsolFile = new DormeVan.BusinessRules.ConsolFile();
				return ConsolFile.GetConsolFileByConsolFileID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ConsolFileData GetConsolFileByCondition(string condition)
		{
			try
			{
				BusinessRules.ConsolFile ConsolFile = new DormeVan.BusinessRules.ConsolFile();
				return ConsolFile.GetConsolFileByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public ConsolFileData QueryConsolFile(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ConsolFile ConsolFile = new DormeVan.BusinessRules.ConsolFile();
				return ConsolFile.QueryConsolFile(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The only save here takes its DataSet by ref, so the caller must pass a variable. After
		/// the call, that variable holds whatever DataSet Update left in it, which may be a
		/// different object.
		/// </summary>
		public bool SaveConsolFile(ref DataSet consolfileData)
		{
			try
			{
				BusinessRules.ConsolFile ConsolFile = new DormeVan.BusinessRules.ConsolFile();
				return ConsolFile.Update(ref consolfileData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
