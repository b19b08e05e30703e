/*
 * Forwards SClue lookups, queries and saves to an SClue rule object created inside each method. No
 * state is kept between calls. Each method returns the rule's result and rethrows any exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class SClueSystem : MarshalByRefObject
    {
        public SClueData GetSClueBySClueID(string id)
        {
            try
            {
                SClue poSClueRule = new SClue();
                SClueData moSClueData = poSClueRule.GetSClueBySClueID(id);
                return moSClueData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is forwarded unchanged; its syntax is defined by the rule layer.
        /// </summary>
        public SClueData GetSClueByCondition(string condition)
        {
            try
            {
                SClue poSClueRule = new SClue();
                SClueData moSClueData = poSClueRule.GetSClueByCondition(condition);
                return moSClueData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public SClueData QuerySClue(string queryFactor, string secuString)
        {
            try
            {
		        SClue poSClueRule = new SClue();
                SClueData moSClueData = poSClueRule.QuerySClue(queryFactor, secuString);
                return moSClueData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// sclueData is by ref, so Update can replace the DataSet the caller's variable points to.
        /// </summary>
        public bool SaveSClue(ref DataSet sclueData)
        {
            try
            {
                SClue poSClueRule = new SClue();
		        return poSClueRule.Update(ref sclueData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }   
    }
}
