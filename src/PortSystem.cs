/*
 * Relays Port lookups, queries and saves to a Port rule object created in each method. No state is
 * shared between calls. Results are returned unchanged, and exceptions are caught and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class PortSystem : MarshalByRefObject
    {
         
        public PortData GetPortByPortID(string id)
        {
            try
            {
                Port poPortRule = new Port();
                PortData moPortData = poPortRule.GetPortByPortID(id);
                return moPortData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is forwarded verbatim to Port.GetPortByCondition.
        /// </summary>
        public PortData GetPortByCondition(string condition)
        {
            try
            {
                Port poPortRule = new Port();
                PortData moPortData = poPortRule.GetPortByCondition(condition);
                return moPortData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public PortData QueryPort(string queryFactor, string secuString)
        {
            try
            {
                Port poPortRule = new Port();
                PortData moPortData = poPortRule.QueryPort(queryFactor, secuString);
                return moPortData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value. The bool reports what Port.Update returns.
        /// </summary>
        public bool SavePort(DataSet portData)
        {
            try
            {
                Port poPortRule = new Port();
                return poPortRule.Update(portData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
