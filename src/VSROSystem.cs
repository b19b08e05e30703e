/*
 * Forwards VSRO reads to a DormeVan.BusinessRules.VSRO created inside each call, offering the same
 * three ways in as the VSOpportunity facade: a condition, an ID DataSet and a query.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VSROSystem 的摘要说明。
    /// </summary>
    public class VSROSystem :MarshalByRefObject
    {
        public DormeVan.Common.Data.VSROData GetVSROByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VSRO().GetVSROByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// dsID is handed on unchanged, and VSRO.GetVSROByDSID decides which table and columns it
        /// needs.
        /// </summary>
        public DormeVan.Common.Data.VSROData GetVSROByDSID(DataSet dsID)
        {
            try
            {
                return new DormeVan.BusinessRules.VSRO().GetVSROByDSID(dsID);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The query returns a plain DataSet rather than VSROData.
        /// </summary>
        public DataSet QueryVSRO(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.VSRO().QueryVSRO(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                // Rethrows the caught exception unchanged.
                throw ex;
            }
		}
	}
}
