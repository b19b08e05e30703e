/*
 * Serves daily statistics records and their targets. Most methods go through an OAStatDaily rule
 * object, while the target lookup uses an OAStatDailyTarget rule. A new rule object is created in
 * each method, and nothing is shared between calls. Saving passes both the daily and target
 * DataSets by ref to a single Update call. Exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OAStatDailySystem : MarshalByRefObject
    {
        public OAStatDailyData GetOAStatDailyByOAStatDailyID(string id)
        {
            try
            {
                OAStatDaily poOAStatDailyRule = new OAStatDaily();
                OAStatDailyData moOAStatDailyData = poOAStatDailyRule.GetOAStatDailyByOAStatDailyID(id);
                return moOAStatDailyData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OAStatDailyData GetOAStatDailyByCondition(string condition)
        {
            try
            {
                OAStatDaily poOAStatDailyRule = new OAStatDaily();
                OAStatDailyData moOAStatDailyData = poOAStatDailyRule.GetOAStatDailyByCondition(condition);
                return moOAStatDailyData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method uses the OAStatDailyTarget rule, not OAStatDaily. It returns the same result
        /// as OAStatDailyTargetSystem.GetOAStatDailyTargetByCondition.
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

        public OAStatDailyData QueryOAStatDaily(string queryFactor, string secuString)
        {
            try
            {
                OAStatDaily poOAStatDailyRule = new OAStatDaily();
                OAStatDailyData moOAStatDailyData = poOAStatDailyRule.QueryOAStatDaily(queryFactor, secuString);
                return moOAStatDailyData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both DataSets are by ref, so Update can replace either of the caller's references. Daily
        /// and target data are handed over together in one call.
        /// </summary>
        public bool SaveOAStatDaily(ref DataSet oastatDailyData,ref DataSet oastatDailyTargetData)
        {
            try
            {
                OAStatDaily poOAStatDailyRule = new OAStatDaily();
                return poOAStatDailyRule.Update(ref oastatDailyData,ref oastatDailyTargetData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
