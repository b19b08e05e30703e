/*
 * Relays OrderFormBalance lookups, queries and saves to a new OrderFormBalance rule object in each
 * method. No state is kept. Outputs and exceptions pass through unchanged. Balance data is also
 * accepted, by ref, by OrderFormSystem's save methods alongside the order form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OrderFormBalanceSystem : MarshalByRefObject
    {
        public OrderFormBalanceData GetOrderFormBalanceByOrderFormBalanceID(string id)
        {
            try
            {
                OrderFormBalance poOrderFormBalanceRule = new OrderFormBalance();
                OrderFormBalanceData moOrderFormBalanceData = poOrderFormBalanceRule.GetOrderFormBalanceByOrderFormBalanceID(id);
                return moOrderFormBalanceData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition goes through unchanged; its syntax belongs to the rule layer.
        /// </summary>
        public OrderFormBalanceData GetOrderFormBalanceByCondition(string condition)
        {
            try
            {
                OrderFormBalance poOrderFormBalanceRule = new OrderFormBalance();
                OrderFormBalanceData moOrderFormBalanceData = poOrderFormBalanceRule.GetOrderFormBalanceByCondition(condition);
                return moOrderFormBalanceData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both query strings are forwarded in order, with nothing checked here.
        /// </summary>
        public OrderFormBalanceData QueryOrderFormBalance(string queryFactor, string secuString)
        {
            try
            {
                OrderFormBalance poOrderFormBalanceRule = new OrderFormBalance();
                OrderFormBalanceData moOrderFormBalanceData = poOrderFormBalanceRule.QueryOrderFormBalance(queryFactor, secuString);
                return moOrderFormBalanceData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This saves balance rows on their own, by value. The caller's DataSet reference cannot be
        /// replaced.
        /// </summary>
        public bool SaveOrderFormBalance(DataSet orderformbalanceData)
        {
            try
            {
                OrderFormBalance poOrderFormBalanceRule = new OrderFormBalance();
                return poOrderFormBalanceRule.Update(orderformbalanceData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
