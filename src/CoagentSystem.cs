/*
 * Exposes coagent reads, saves and ID allocation as a facade over the BusinessRules layer. Every
 * method builds a fresh rules object, forwards its arguments unchanged and returns that object's
 * result. No field holds state between calls, so methods can be called in any order. Rules-layer
 * exceptions reach the caller as the same exception object, caught and thrown again with no
 * logging or wrapping. Deriving from MarshalByRefObject lets an instance be reached through a
 * remoting proxy from another application domain.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class CoagentSystem : System.MarshalByRefObject
	{

		public CoagentData GetCoagentByCoagentID(string id)
		{
			// This try/catch pattern recurs in every method of the class; the catch only rethrows
			// what it caught.
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentByCoagentID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The contact, factory, port and interface lookups each take the coagent ID, not the ID of
		/// a child row.
		/// </summary>
		public CoagentContactData GetCoagentContactByCoagentID(string id)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentContactByCoagentID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public CoagentFactoryData GetCoagentFactoryByCoagentID(string id)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentFactoryByCoagentID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public CoagentPortData GetCoagentPortByCoagentID(string id)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentPortByCoagentID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public CoagentInterfaceData GetCoagentInterfaceByCoagentID(string id)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentInterfaceByCoagentID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the decimal computed by the rules layer for the coagent; no rounding or
		/// conversion happens here.
		/// </summary>
		public decimal GetCoagentArrearageAmountRMB(string coagentID)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentArrearageAmountRMB(coagentID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The condition string reaches the rules layer exactly as given; its format is set by
		/// BusinessRules.Coagent.
		/// </summary>
		public CoagentData GetCoagentByCondition(string condition)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Select Coagent by conditionstring 
		/// </summary>
		/// <param name="condition">select condition string</param>
		/// <returns>DataSet</returns>
		public DataSet GetVCoagentByCondition(string condition)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetVCoagentByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns an untyped DataSet, unlike the typed CoagentData of GetCoagentByCoagentID.
		/// </summary>
		public DataSet GetCoagentInfoByCoagentID(string id)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.GetCoagentInfoByCoagentID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public DataSet QueryCoagent(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.QueryCoagent(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Saves a coagent and six child sets in one Update call; only coagentData is ref, so only
		/// that caller variable can come back as a different DataSet.
		/// </summary>
		public bool SaveCoagent(ref DataSet coagentData,	
			DataSet coagentContactData,
			DataSet coagentBankAccountData,
			DataSet coagentFactoryData,
			DataSet coagentPortData,
			DataSet coagentSalesData,
			DataSet coagentInvoiceHeaderData)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				// Argument order must match the rules method: coagent, contact, bank account,
				// factory, port, sales, invoice header.
				return Coagent.Update(ref coagentData,
					coagentContactData,
					coagentBankAccountData,
					coagentFactoryData,
					coagentPortData,
					coagentSalesData,
					coagentInvoiceHeaderData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// All three sets are ref, so after UpdateCF each caller variable holds whatever DataSet
		/// was left in that parameter.
		/// </summary>
		public bool SaveCoagentCF(ref DataSet coagentData, ref DataSet coagentContactData, ref DataSet coagentFactoryData)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.UpdateCF(ref coagentData, ref coagentContactData, ref coagentFactoryData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Single-set overload; it calls the one-argument Update, not the seven-argument one.
		/// </summary>
		public bool SaveCoagent(DataSet coagentData)
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.Update(coagentData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Contact, bank account, sales and invoice header IDs come from their own rules classes;
		/// factory and port IDs come from BusinessRules.Coagent.
		/// </summary>
		public string NextCoagentContactID()
		{
			try
			{
				BusinessRules.CoagentContact Coagent = new DormeVan.BusinessRules.CoagentContact();
				return Coagent.NextCoagentContactID();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public string NextCoagentBankAccountID()
		{
			try
			{
				BusinessRules.CoagentBankAccount Coagent = new DormeVan.BusinessRules.CoagentBankAccount();
				return Coagent.NextCoagentBankAccountID();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public string NextCoagentFactoryID()
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.NextCoagentFactoryID();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public string NextCoagentPortID()
		{
			try
			{
				BusinessRules.Coagent Coagent = new DormeVan.BusinessRules.Coagent();
				return Coagent.NextCoagentPortID();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public string NextCoagentSalesID()
		{
			try
			{
				BusinessRules.CoagentSales Coagent = new DormeVan.BusinessRules.CoagentSales();
				return Coagent.NextCoagentSalesID();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public string NextCoagentInvoiceHeaderID()
		{
			try
			{
				BusinessRules.CoagentInvoiceHeader Coagent = new DormeVan.BusinessRules.CoagentInvoiceHeader();
				return Coagent.NextCoagentInvoiceHeaderID();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
