/*
 * Relays SAddOnFee lookups, queries and two kinds of save to an SAddOnFee rule object created per
 * method, keeping no state. The two saves call different rule methods: Update2 takes one DataSet
 * by ref, and Update takes fee data together with srateseaaddonfeeData by value. Results and
 * exceptions pass through unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class SAddOnFeeSystem : MarshalByRefObject
    {
        public SAddOnFeeData GetSAddOnFeeBySAddOnFeeID(string id)
        {
            try
            {
                SAddOnFee poSAddOnFeeRule = new SAddOnFee();
                SAddOnFeeData moSAddOnFeeData = poSAddOnFeeRule.GetSAddOnFeeBySAddOnFeeID(id);
                return moSAddOnFeeData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is passed verbatim to GetSAddOnFeeByCondition.
        /// </summary>
        public SAddOnFeeData GetSAddOnFeeByCondition(string condition)
        {
            try
            {
                SAddOnFee poSAddOnFeeRule = new SAddOnFee();
                SAddOnFeeData moSAddOnFeeData = poSAddOnFeeRule.GetSAddOnFeeByCondition(condition);
                return moSAddOnFeeData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public SAddOnFeeData QuerySAddOnFee(string queryFactor, string secuString)
        {
            try
            {
                SAddOnFee poSAddOnFeeRule = new SAddOnFee();
                SAddOnFeeData moSAddOnFeeData = poSAddOnFeeRule.QuerySAddOnFee(queryFactor, secuString);
                return moSAddOnFeeData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         

        /// <summary>
        /// This calls Update2 rather than Update. The DataSet is by ref, so the caller may receive
        /// a different DataSet after the call.
        /// </summary>
        public bool SaveSAddOnFee2(ref DataSet saddonfeeData)
        { 
            try
            {
                SAddOnFee poSAddOnFeeRule = new SAddOnFee();
                return poSAddOnFeeRule.Update2(ref saddonfeeData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This calls Update with two DataSets by value. The rule can change their rows, but
        /// neither reference can be swapped for the caller.
        /// </summary>
        public bool SaveSAddOnFee(DataSet saddonfeeData, DataSet srateseaaddonfeeData)
        {
            try
            {
                SAddOnFee poSAddOnFeeRule = new SAddOnFee();
                return poSAddOnFeeRule.Update(saddonfeeData, srateseaaddonfeeData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
