/*
 * Forwards OrderFormPickInfo lookups, queries and saves to an OrderFormPickInfo rule object
 * created per method, with no shared state. Every result is the rule's own, and exceptions are
 * rethrown. Pick info can also be saved together with its order form through
 * OrderFormSystem.SaveOrderForm.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OrderFormPickInfoSystem : MarshalByRefObject
    {
        public OrderFormPickInfoData GetOrderFormPickInfoByOrderFormPickInfoID(string id)
        {
            try
            {
                OrderFormPickInfo poOrderFormPickInfoRule = new OrderFormPickInfo();
                OrderFormPickInfoData moOrderFormPickInfoData = poOrderFormPickInfoRule.GetOrderFormPickInfoByOrderFormPickInfoID(id);
                return moOrderFormPickInfoData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is handed verbatim to GetOrderFormPickInfoByCondition.
        /// </summary>
        public OrderFormPickInfoData GetOrderFormPickInfoByCondition(string condition)
        {
            try
            {
                OrderFormPickInfo poOrderFormPickInfoRule = new OrderFormPickInfo();
                OrderFormPickInfoData moOrderFormPickInfoData = poOrderFormPickInfoRule.GetOrderFormPickInfoByCondition(condition);
                return moOrderFormPickInfoData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString are forwarded in this order without inspection.
        /// </summary>
        public OrderFormPickInfoData QueryOrderFormPickInfo(string queryFactor, string secuString)
        {
            try
            {
                OrderFormPickInfo poOrderFormPickInfoRule = new OrderFormPickInfo();
                OrderFormPickInfoData moOrderFormPickInfoData = poOrderFormPickInfoRule.QueryOrderFormPickInfo(queryFactor, secuString);
                return moOrderFormPickInfoData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value, so only its contents can be changed by Update.
        /// </summary>
        public bool SaveOrderFormPickInfo(DataSet orderformpickinfoData)
        {
            try
            {
                OrderFormPickInfo poOrderFormPickInfoRule = new OrderFormPickInfo();
                return poOrderFormPickInfoRule.Update(orderformpickinfoData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
