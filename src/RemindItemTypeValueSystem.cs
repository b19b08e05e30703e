/*
 * Forwards RemindItemTypeValue lookups, queries and saves to a RemindItemTypeValue rule object
 * created inside each method. The facade keeps no state, so each call is independent of the
 * others. Lookup results come back as RemindItemTypeValueData built by the rule, the save reports
 * the rule's bool, and any exception from the rule is caught and rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class RemindItemTypeValueSystem : MarshalByRefObject
    {
         
        public RemindItemTypeValueData GetRemindItemTypeValueByRemindItemTypeValueID(string id)
        {
            try
            {
                RemindItemTypeValue poRemindItemTypeValueRule = new RemindItemTypeValue();
                RemindItemTypeValueData moRemindItemTypeValueData = poRemindItemTypeValueRule.GetRemindItemTypeValueByRemindItemTypeValueID(id);
                return moRemindItemTypeValueData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string reaches the rule untouched. Any filtering, validation or quoting is
        /// done in GetRemindItemTypeValueByCondition.
        /// </summary>
        public RemindItemTypeValueData GetRemindItemTypeValueByCondition(string condition)
        {
            try
            {
                RemindItemTypeValue poRemindItemTypeValueRule = new RemindItemTypeValue();
                RemindItemTypeValueData moRemindItemTypeValueData = poRemindItemTypeValueRule.GetRemindItemTypeValueByCondition(condition);
                return moRemindItemTypeValueData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString are handed over in this order. Because both are strings, a
        /// swapped argument would compile without warning.
        /// </summary>
        public RemindItemTypeValueData QueryRemindItemTypeValue(string queryFactor, string secuString)
        {
            try
            {
                RemindItemTypeValue poRemindItemTypeValueRule = new RemindItemTypeValue();
                RemindItemTypeValueData moRemindItemTypeValueData = poRemindItemTypeValueRule.QueryRemindItemTypeValue(queryFactor, secuString);
                return moRemindItemTypeValueData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value, so Update may change its rows but the caller keeps the
        /// same DataSet reference.
        /// </summary>
        public bool SaveRemindItemTypeValue(DataSet reminditemtypevalueData)
        {
            try
            {
                RemindItemTypeValue poRemindItemTypeValueRule = new RemindItemTypeValue();
                return poRemindItemTypeValueRule.Update(reminditemtypevalueData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
