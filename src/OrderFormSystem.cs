/*
 * Manages order forms through a new OrderForm rule object per method: new ID allocation, lookups,
 * a query, finishing, and two save variants. No state is kept between calls. Both save variants
 * pass the order form, balance and pick info DataSets by ref to a single Update. The customer
 * variant also passes job goods by value. Exceptions are rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OrderFormSystem : MarshalByRefObject
    {

        /// <summary>
        /// The ID comes wholly from OrderForm.NewOrderFormID. This facade adds no format or
        /// numbering of its own.
        /// </summary>
        public string NewOrderFormID()
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                return poOrderFormRule.NewOrderFormID();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public OrderFormData GetOrderFormByOrderFormID(string id)
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                OrderFormData moOrderFormData = poOrderFormRule.GetOrderFormByOrderFormID(id);
                return moOrderFormData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OrderFormData GetOrderFormByCondition(string condition)
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                OrderFormData moOrderFormData = poOrderFormRule.GetOrderFormByCondition(condition);
                return moOrderFormData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OrderFormData QueryOrderForm(string queryFactor, string secuString)
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                OrderFormData moOrderFormData = poOrderFormRule.QueryOrderForm(queryFactor, secuString);
                return moOrderFormData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The bool is OrderForm.FinishOrderForm's result; nothing here checks the order form's
        /// state first.
        /// </summary>
        public bool FinishOrderForm(string ofID)
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                return poOrderFormRule.FinishOrderForm(ofID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All three DataSets are by ref, so after the call the caller's variables hold whatever
        /// DataSets Update leaves in the parameters.
        /// </summary>
        public bool SaveOrderForm(ref DataSet orderformData, ref DataSet ofBalanceData, ref DataSet ofPickInfoData)
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                return poOrderFormRule.Update(ref orderformData, ref ofBalanceData, ref ofPickInfoData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This calls the four-argument Update overload. It differs from SaveOrderForm only in the
        /// extra jobGoodsData, which is passed by value and so cannot be replaced for the caller.
        /// </summary>
        public bool SaveOrderFormCustomer(ref DataSet orderformData, ref DataSet ofBalanceData, ref DataSet ofPickInfoData, DataSet jobGoodsData) 
        {
            try
            {
                OrderForm poOrderFormRule = new OrderForm();
                return poOrderFormRule.Update(ref orderformData, ref ofBalanceData, ref ofPickInfoData,jobGoodsData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
