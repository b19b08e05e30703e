/*
 * Forwards KBItem operations to a KBItem rule object built anew in each method: ID allocation,
 * lookup by ID or condition, a query taking queryFactor and secuString, and saving a DataSet. The
 * facade keeps no fields, so no call depends on an earlier one. Results come back from the rule
 * unchanged, and exceptions are caught and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class KBItemSystem : MarshalByRefObject
    {
        /// <summary>
        /// The next ID comes from KBItem.NextKBItemID. This facade adds no numbering of its own, so
        /// the sequence and its format depend wholly on the rule layer.
        /// </summary>
        public string NextKBItemID()
        {
            try
            {
                KBItem poKBItemRule = new KBItem();
                return poKBItemRule.NextKBItemID();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public KBItemData GetKBItemByKBItemID(string id)
        {
            try
            {
                KBItem poKBItemRule = new KBItem();
                KBItemData moKBItemData = poKBItemRule.GetKBItemByKBItemID(id);
                return moKBItemData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public KBItemData GetKBItemByCondition(string condition)
        {
            try
            {
                KBItem poKBItemRule = new KBItem();
                KBItemData moKBItemData = poKBItemRule.GetKBItemByCondition(condition);
                return moKBItemData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public KBItemData QueryKBItem(string queryFactor, string secuString)
        {
            try
            {
                KBItem poKBItemRule = new KBItem();
                KBItemData moKBItemData = poKBItemRule.QueryKBItem(queryFactor, secuString);
                return moKBItemData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value. Update can edit the rows it holds, but the caller's
        /// reference stays the same.
        /// </summary>
        public bool SaveKBItem(DataSet kbitemData)
        {
            try
            {
                KBItem poKBItemRule = new KBItem();
                return poKBItemRule.Update(kbitemData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
