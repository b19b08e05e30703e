/*
 * Relays MoneyType lookups and saves to a MoneyType rule object made inside each method. There is
 * no query method taking queryFactor and secuString, only lookup by ID, by condition, and save.
 * Results and exceptions pass through unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class MoneyTypeSystem : MarshalByRefObject
    {
        public MoneyTypeData GetMoneyTypeByMoneyTypeID(string id)
        {
            try
            {
                MoneyType poMoneyTypeRule = new MoneyType();
                MoneyTypeData moMoneyTypeData = poMoneyTypeRule.GetMoneyTypeByMoneyTypeID(id);
                return moMoneyTypeData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition goes to the rule layer verbatim; nothing here validates it.
        /// </summary>
        public MoneyTypeData GetMoneyTypeByCondition(string condition)
        {
            try
            {
                MoneyType poMoneyTypeRule = new MoneyType();
                MoneyTypeData moMoneyTypeData = poMoneyTypeRule.GetMoneyTypeByCondition(condition);
                return moMoneyTypeData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 

        /// <summary>
        /// The DataSet is passed by value. The bool returned is whatever MoneyType.Update reports.
        /// </summary>
        public bool SaveMoneyType(DataSet moneytypeData)
        {
            try
            {
                MoneyType poMoneyTypeRule = new MoneyType();
                return poMoneyTypeRule.Update(moneytypeData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
