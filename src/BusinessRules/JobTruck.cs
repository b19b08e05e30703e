/*
 * Reads and saves truck jobs. Each Update runs one transaction that saves its sets in the order
 * given, so new goods, pick-info or log rows with an empty JobTruckID get the first truck row's
 * key.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobTruck 的业务规则。
    /// </summary>
    public class JobTruck : RuleBase<JobTruckData>
    {
        public JobTruckData GetJobTruckByCondition(string condition) => ByCondition(condition);
        public JobTruckData GetJobTruckByJobTruckID(string id) => ByKey(id);
        public JobTruckData QueryJobTruck(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update(DataSet jobtruckData, DataSet jobGoodsData, DataSet jobTruckPickInfoData) => Save(jobtruckData, jobGoodsData, jobTruckPickInfoData);
        public bool Update(ref DataSet jobtruckData, ref DataSet jobGoodsData) => Save(jobtruckData, jobGoodsData);
        public bool Update1(DataSet jobtruckData, DataSet jobGoodsData, ref DataSet jobLogData) => Save(jobtruckData, jobGoodsData, jobLogData);
        public string NewJobTruckID() => NextID();

        /// <summary>
        /// Sets IsDisabled = 1 instead of deleting the row; returns false when no row has that
        /// JobTruckID.
        /// </summary>
        public bool DisableJobTruck(string jobTruckID) => Disable(jobTruckID);
    }
}
