/*
 * Reads, saves and closes order forms. Update saves the form, balance and pick-info sets, and
 * optionally the goods, in that order in one transaction; new forms with an empty OrderFormID take
 * a ten-digit key.
 */
using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OrderForm 的业务规则。
    /// </summary>
    public class OrderForm : RuleBase<OrderFormData>
    {
        public OrderFormData GetOrderFormByCondition(string condition) => ByCondition(condition);
        public OrderFormData GetOrderFormByOrderFormID(string id) => ByKey(id);
        public OrderFormData QueryOrderForm(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update(ref DataSet orderformData, ref DataSet ofBalanceData, ref DataSet ofPickInfoData) => Save(orderformData, ofBalanceData, ofPickInfoData);
        /// <summary>
        /// Goods are saved last, so new goods rows with an empty OrderFormID column get the first
        /// form's key. On failure the given keys are cleared and the exception is rethrown.
        /// </summary>
        public bool Update(ref DataSet orderformData, ref DataSet ofBalanceData, ref DataSet ofPickInfoData, DataSet jobGoodsData) => Save(orderformData, ofBalanceData, ofPickInfoData, jobGoodsData);
        public string NewOrderFormID() => NextID();

        /// <summary>Marks the order form finished; true when there was one.</summary>
        public bool FinishOrderForm(string ofID)
        {
            using (Database db = new Database())
                return db.Execute("UPDATE OrderForm SET IsFinished = 1 WHERE OrderFormID = @p0", ofID) > 0;
        }
    }
}
