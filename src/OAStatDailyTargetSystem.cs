/*
 * Relays OAStatDailyTarget lookups, queries and saves to an OAStatDailyTarget rule object created
 * per method, keeping no state. Each method returns the rule's output and rethrows any exception.
 * The condition lookup here reaches the same rule method as the one in OAStatDailySystem.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OAStatDailyTargetSystem : MarshalByRefObject
    {

        /// <summary>
        /// The lookup by ID is done entirely by the rule layer; the id string is not checked here.
        /// </summary>
        public OAStatDailyTargetData GetOAStatDailyTargetByOAStatDailyTargetID(string id)
        {
            try
            {
                OAStatDailyTarget poOAStatDailyTargetRule = new OAStatDailyTarget();
                OAStatDailyTargetData moOAStatDailyTargetData = poOAStatDailyTargetRule.GetOAStatDailyTargetByOAStatDailyTargetID(id);
                return moOAStatDailyTargetData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is passed verbatim to GetOAStatDailyTargetByCondition.
        /// </summary>
        public OAStatDailyTargetData GetOAStatDailyTargetByCondition(string condition)
        {
            try
            {
                OAStatDailyTarget poOAStatDailyTargetRule = new OAStatDailyTarget();
                OAStatDailyTargetData moOAStatDailyTargetData = poOAStatDailyTargetRule.GetOAStatDailyTargetByCondition(condition);
                return moOAStatDailyTargetData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OAStatDailyTargetData QueryOAStatDailyTarget(string queryFactor, string secuString)
        {
            try
            {
                OAStatDailyTarget poOAStatDailyTargetRule = new OAStatDailyTarget();
                OAStatDailyTargetData moOAStatDailyTargetData = poOAStatDailyTargetRule.QueryOAStatDailyTarget(queryFactor, secuString);
                return moOAStatDailyTargetData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This save takes only target data, by value. OAStatDailySystem.SaveOAStatDaily instead
        /// saves targets together with daily data by ref.
        /// </summary>
        public bool SaveOAStatDailyTarget(DataSet oastatdailytargetData)
        {
            try
            {
                OAStatDailyTarget poOAStatDailyTargetRule = new OAStatDailyTarget();
                return poOAStatDailyTargetRule.Update(oastatdailytargetData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
