/*
 * Forwards ReadFlag lookups, queries and saves to a new ReadFlag rule object in each method. No
 * fields are kept, so calls may come in any order. Outputs come straight from the rule, and
 * exceptions are rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class ReadFlagSystem : MarshalByRefObject
    {

        public ReadFlagData GetReadFlagByReadFlagID(string id)
        {
            try
            {
                ReadFlag poReadFlagRule = new ReadFlag();
                ReadFlagData moReadFlagData = poReadFlagRule.GetReadFlagByReadFlagID(id);
                return moReadFlagData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is passed through unchanged; its format is set by the rule layer.
        /// </summary>
        public ReadFlagData GetReadFlagByCondition(string condition)
        {
            try
            {
                ReadFlag poReadFlagRule = new ReadFlag();
                ReadFlagData moReadFlagData = poReadFlagRule.GetReadFlagByCondition(condition);
                return moReadFlagData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString are forwarded in this order, with no checks here.
        /// </summary>
        public ReadFlagData QueryReadFlag(string queryFactor, string secuString)
        {
            try
            {
                ReadFlag poReadFlagRule = new ReadFlag();
                ReadFlagData moReadFlagData = poReadFlagRule.QueryReadFlag(queryFactor, secuString);
                return moReadFlagData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value, so Update can edit rows but cannot replace the caller's
        /// DataSet.
        /// </summary>
        public bool SaveReadFlag(DataSet readflagData)
        {
            try
            {
                ReadFlag poReadFlagRule = new ReadFlag();
                return poReadFlagRule.Update(readflagData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
