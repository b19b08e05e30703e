/*
 * Wraps a CoagentContact rule object, one per call, for lookup, query and save. Saving passes its
 * DataSet by ref so changes made by the rule object come back to the caller.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CoagentContactSystem : MarshalByRefObject
	{
		public CoagentContactData GetCoagentContactByCoagentContactID(string id)
		{
			try
			{
                CoagentContact objCoagentContact = new CoagentContact();
				return objCoagentContact.GetCoagentContactByCoagentContactID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentContactData GetCoagentContactByCondition(string condition)
		{
			try
			{
                CoagentContact objCoagentContact = new CoagentContact();
				return objCoagentContact.GetCoagentContactByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CoagentContactData QueryCoagentContact(string queryFactor, string secuString)
		{
			try
			{
                CoagentContact objCoagentContact = new CoagentContact();
				return objCoagentContact.QueryCoagentContact(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// The caller's coagentcontactData ends up holding whatever DataSet CoagentContact.Update
		/// leaves in it.
		/// </summary>
		public bool SaveCoagentContact(ref DataSet coagentcontactData)
		{
			try
			{
                CoagentContact objCoagentContact = new CoagentContact();
				return objCoagentContact.Update(ref coagentcontactData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
