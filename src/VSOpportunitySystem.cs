/*
 * Forwards VSOpportunity reads to a new DormeVan.BusinessRules.VSOpportunity in each call: by
 * condition string, by a DataSet of IDs, or by query. As a MarshalByRefObject it is reached
 * through a proxy, and it keeps no state.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// VSOpportunitySystem 的摘要说明。
    /// </summary>
    public class VSOpportunitySystem :MarshalByRefObject
    {
        public DormeVan.Common.Data.VSOpportunityData GetVSOpportunityByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.VSOpportunity().GetVSOpportunityByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The rules layer defines the expected shape of the ID DataSet, and this method passes it
        /// through untouched.
        /// </summary>
        public DormeVan.Common.Data.VSOpportunityData GetVSOpportunityByDSID(DataSet dsID)
        {
            try
            {
                return new DormeVan.BusinessRules.VSOpportunity().GetVSOpportunityByDSID(dsID);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns an untyped DataSet, unlike the two typed lookups.
        /// </summary>
        public DataSet QueryVSOpportunity(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.VSOpportunity().QueryVSOpportunity(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
