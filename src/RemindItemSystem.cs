/*
 * Relays RemindItem lookups, queries and saves to a RemindItem rule object built inside each
 * method. Nothing is cached between calls. Every method returns the rule's result unchanged and
 * rethrows any exception it raises.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class RemindItemSystem : MarshalByRefObject
    {
         
        public RemindItemData GetRemindItemByRemindItemID(string id)
        {
            try
            {
                RemindItem poRemindItemRule = new RemindItem();
                RemindItemData moRemindItemData = poRemindItemRule.GetRemindItemByRemindItemID(id);
                return moRemindItemData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is handed verbatim to GetRemindItemByCondition.
        /// </summary>
        public RemindItemData GetRemindItemByCondition(string condition)
        {
            try
            {
                RemindItem poRemindItemRule = new RemindItem();
                RemindItemData moRemindItemData = poRemindItemRule.GetRemindItemByCondition(condition);
                return moRemindItemData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both strings are forwarded in order. Swapping them would compile, since they share a
        /// type.
        /// </summary>
        public RemindItemData QueryRemindItem(string queryFactor, string secuString)
        {
            try
            {
                RemindItem poRemindItemRule = new RemindItem();
                RemindItemData moRemindItemData = poRemindItemRule.QueryRemindItem(queryFactor, secuString);
                return moRemindItemData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value. The bool is RemindItem.Update's result.
        /// </summary>
        public bool SaveRemindItem(DataSet reminditemData)
        {
            try
            {
                RemindItem poRemindItemRule = new RemindItem();
                return poRemindItemRule.Update(reminditemData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
