/*
 * Forwards truck lookups, a query and a save to a TTruck object from DormeVan.BusinessRules that
 * is created fresh on every call, keeping no state in between. As a MarshalByRefObject it can be
 * used by remote clients through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TTruckSystem 的摘要说明。
    /// </summary>
    public class TTruckSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.TTruckData GetTTruckByTTruckID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruck().GetTTruckByTTruckID(id);
            }
            catch(Exception ex)
            {
                // Rethrows the same exception object, so the caller sees the rules layer's
                // exception type and message.
                throw ex;
            }
        }

        public DormeVan.Common.Data.TTruckData GetTTruckByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruck().GetTTruckByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DataSet QueryTTruck(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruck().QueryTTruck(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The ref parameter lets Update return its version of the DataSet to the caller along with
        /// the bool result.
        /// </summary>
        public bool SaveTTruck(ref DataSet ttruckData)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruck().Update(ref ttruckData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
