/*
 * Forwards code-table-management reads and saves to BusinessRules.CodeTableMng. It creates a new
 * rules object on each call and keeps no state between calls. Any exception is caught and thrown
 * again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class CodeTableMngSystem : System.MarshalByRefObject
	{

		public CodeTableMngData GetCodeTableMngByCodeTableMngID(string id)
		{
			try
			{
				BusinessRules.CodeTableMng CodeTableMng = new DormeVan.BusinessRules.CodeTableMng();
				return CodeTableMng.GetCodeTableMngByCodeTableMngID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public CodeTableMngData GetCodeTableMngByCondition(string condition)
		{
			try
			{
				BusinessRules.CodeTableMng CodeTableMng = new DormeVan.BusinessRules.CodeTableMng();
				return CodeTableMng.GetCodeTableMngByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes no arguments and returns an untyped DataSet, while the lookups above return
		/// CodeTableMngData.
		/// </summary>
		public DataSet GetCodeTableMngInfo()
		{
			try
			{
				BusinessRules.CodeTableMng CodeTableMng = new DormeVan.BusinessRules.CodeTableMng();
				return CodeTableMng.GetCodeTableMngInfo();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns typed CodeTableMngData built from queryFactor and secuString, forwarded in that
		/// order.
		/// </summary>
		public CodeTableMngData QueryCodeTableMng(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.CodeTableMng CodeTableMng = new DormeVan.BusinessRules.CodeTableMng();
				return CodeTableMng.QueryCodeTableMng(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Passes the whole DataSet to Update and returns its bool; nothing here inspects which
		/// rows changed.
		/// </summary>
		public bool SaveCodeTableMng(DataSet codetablemngData)
		{
			try
			{
				BusinessRules.CodeTableMng CodeTableMng = new DormeVan.BusinessRules.CodeTableMng();
				return CodeTableMng.Update(codetablemngData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
