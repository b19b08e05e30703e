/*
 * Exposes job truck operations through a MarshalByRefObject, so callers in another application
 * domain can reach it by reference. No fields are kept, so calls share no state and need no set
 * order. Each method builds its own JobTruck rule object, makes one call and returns that call's
 * result. Reads return JobTruckData and saves return the rule's bool. The save overloads differ in
 * which DataSets they take and whether each is passed by ref.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class JobTruckSystem : MarshalByRefObject
    {
      
        /// <summary>
        /// This method has no try/catch, so an exception from JobTruck.NewJobTruckID reaches the
        /// caller directly. The new ID comes entirely from the rule layer; nothing here formats or
        /// checks it.
        /// </summary>
        public string NewJobTruckID()
        {
            return new JobTruck().NewJobTruckID();
        }


        public JobTruckData GetJobTruckByJobTruckID(string id)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                JobTruckData moJobTruckData = poJobTruckRule.GetJobTruckByJobTruckID(id);
                return moJobTruckData;

            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object, so the caller sees the rule layer's
                // exception type and message rather than a wrapper.
                throw ex;
            }
        }

        public JobTruckData GetJobTruckByCondition(string condition)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                JobTruckData moJobTruckData = poJobTruckRule.GetJobTruckByCondition(condition);
                return moJobTruckData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public JobTruckData QueryJobTruck(string queryFactor, string secuString)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                JobTruckData moJobTruckData = poJobTruckRule.QueryJobTruck(queryFactor, secuString);
                return moJobTruckData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DisableJobTruck(string jobTruckID)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                return poJobTruckRule.DisableJobTruck(jobTruckID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both DataSets are passed by ref. If Update assigns a different DataSet to either
        /// parameter, the caller's variable ends up pointing to that one after the call.
        /// </summary>
        public bool SaveJobTruck(ref DataSet jobtruckData, ref DataSet jobGoodsData)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                return poJobTruckRule.Update(ref jobtruckData,ref jobGoodsData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This overload adds pick information and passes all three DataSets by value. Update can
        /// still change rows inside them, but it cannot swap which DataSet the caller holds.
        /// </summary>
        public bool SaveJobTruck(DataSet jobtruckData, DataSet jobGoodsData, DataSet jobTruckPickInfoData)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                return poJobTruckRule.Update(jobtruckData, jobGoodsData, jobTruckPickInfoData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This routes to Update1 rather than Update. Only jobLogData is by ref, so it is the only
        /// DataSet the rule can replace for the caller.
        /// </summary>
        public bool SaveJobTruck1(DataSet jobtruckData, DataSet jobGoodsData, ref DataSet jobLogData)
        {
            try
            {
                JobTruck poJobTruckRule = new JobTruck();
                return poJobTruckRule.Update1(jobtruckData, jobGoodsData, ref jobLogData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
