/*
 * Gives callers reads and saves of KBItemContent records by forwarding to a KBItemContent rule
 * object created fresh in each method. Nothing is cached or shared between calls, so the methods
 * can be used in any order. Every read returns the rule's KBItemContentData as is, the save
 * returns the rule's bool, and exceptions are rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class KBItemContentSystem : MarshalByRefObject
    {
       
        public KBItemContentData GetKBItemContentByKBItemContentID(string id)
        {
            try
            {
                KBItemContent poKBItemContentRule = new KBItemContent();
                KBItemContentData moKBItemContentData = poKBItemContentRule.GetKBItemContentByKBItemContentID(id);
                return moKBItemContentData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is passed through verbatim; any filtering or validation belongs to the
        /// rule layer.
        /// </summary>
        public KBItemContentData GetKBItemContentByCondition(string condition)
        {
            try
            {
                KBItemContent poKBItemContentRule = new KBItemContent();
                KBItemContentData moKBItemContentData = poKBItemContentRule.GetKBItemContentByCondition(condition);
                return moKBItemContentData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString go to QueryKBItemContent as a pair in this order. Because
        /// both are strings, swapping them would compile and go unnoticed here.
        /// </summary>
        public KBItemContentData QueryKBItemContent(string queryFactor, string secuString)
        {
            try
            {
                KBItemContent poKBItemContentRule = new KBItemContent();
                KBItemContentData moKBItemContentData = poKBItemContentRule.QueryKBItemContent(queryFactor, secuString);
                return moKBItemContentData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The rule's Update decides what counts as success. This facade only relays the bool and
        /// passes the DataSet by value.
        /// </summary>
        public bool SaveKBItemContent(DataSet kbitemcontentData)
        {
            try
            {
                KBItemContent poKBItemContentRule = new KBItemContent();
                return poKBItemContentRule.Update(kbitemcontentData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
