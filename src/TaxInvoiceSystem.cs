/*
 * Serves as the remote entry point for tax-invoice work, forwarding each call to a new
 * business-rules object. Most members go to TaxInvoice, while the account and job-balance lookups
 * use TaxInvoiceAccount and TaxInvoiceJobBalance and return untyped DataSets. The save passes the
 * invoice set and the invoice job-balance set by ref together with an ID set, so a single Update
 * call receives all three. Nothing is cached between calls.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TaxInvoiceSystem 的摘要说明。
    /// </summary>
    public class TaxInvoiceSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.TaxInvoiceData GetTaxInvoiceByTaxInvoiceID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoice().GetTaxInvoiceByTaxInvoiceID(id);
            }
            catch(Exception ex)
            {
                // The exception is rethrown unchanged, and every member of this class follows the
                // same pattern.
                throw ex;
            }
        }

        public DormeVan.Common.Data.TaxInvoiceData GetTaxInvoiceByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoice().GetTaxInvoiceByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Routed to TaxInvoiceAccount rather than TaxInvoice, and the condition string is passed
        /// on with no checking here.
        /// </summary>
        public DataSet GetTaxInvoiceAccountByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoiceAccount().GetTaxInvoiceAccountByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Routed to TaxInvoiceJobBalance, and it returns a plain DataSet rather than typed data.
        /// </summary>
        public DataSet GetTaxInvoiceJobBalanceByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoiceJobBalance().GetTaxInvoiceJobBalanceByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DormeVan.Common.Data.TaxInvoiceData QueryTaxInvoice(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoice().QueryTaxInvoice(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes only an ID; what disabling changes is decided in TaxInvoice.DisableTaxInvoice, and
        /// its bool is returned as it comes.
        /// </summary>
        public bool DisableTaxInvoice(string taxInvoiceID)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoice().DisableTaxInvoice(taxInvoiceID);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteTaxInvoiceDoFor(string taxInvoiceID)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoice().DeleteTaxInvoiceDoFor(taxInvoiceID);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the first two DataSets are ref, so Update can hand replacements for them back to
        /// the caller, while the caller's idData variable cannot be replaced.
        /// </summary>
        public bool SaveTaxInvoice(ref DataSet taxinvoiceData,ref DataSet taxInvoiceJobBalanceData,DataSet idData)
        {
            try
            {
                return new DormeVan.BusinessRules.TaxInvoice().Update(ref taxinvoiceData ,ref taxInvoiceJobBalanceData,idData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
