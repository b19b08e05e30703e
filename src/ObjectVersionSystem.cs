/*
 * Forwards ObjectVersion reads and saves to an ObjectVersion rule object made inside each method.
 * No fields are kept, so calls are independent. Lookups return ObjectVersionData from the rule,
 * the save returns the rule's bool, and exceptions are caught and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class ObjectVersionSystem : MarshalByRefObject
    {
        public ObjectVersionData GetObjectVersionByObjectVersionID(string id)
        {
            try
            {
                ObjectVersion poObjectVersionRule = new ObjectVersion();
                ObjectVersionData moObjectVersionData = poObjectVersionRule.GetObjectVersionByObjectVersionID(id);
                return moObjectVersionData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is handed through unchanged; its format is defined by the rule layer.
        /// </summary>
        public ObjectVersionData GetObjectVersionByCondition(string condition)
        {
            try
            {
                ObjectVersion poObjectVersionRule = new ObjectVersion();
                ObjectVersionData moObjectVersionData = poObjectVersionRule.GetObjectVersionByCondition(condition);
                return moObjectVersionData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString are forwarded in this order. Both are strings, so the
        /// compiler would not catch them being swapped.
        /// </summary>
        public ObjectVersionData QueryObjectVersion(string queryFactor, string secuString)
        {
            try
            {
                ObjectVersion poObjectVersionRule = new ObjectVersion();
                ObjectVersionData moObjectVersionData = poObjectVersionRule.QueryObjectVersion(queryFactor, secuString);
                return moObjectVersionData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value, so Update cannot hand a different DataSet back to the
        /// caller.
        /// </summary>
        public bool SaveObjectVersion(DataSet objectversionData)
        {
            try
            {
                ObjectVersion poObjectVersionRule = new ObjectVersion();
                return poObjectVersionRule.Update(objectversionData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
