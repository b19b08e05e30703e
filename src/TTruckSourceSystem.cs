/*
 * Gives remote callers access to truck-source records by creating a
 * DormeVan.BusinessRules.TTruckSource in each call and returning its result. Reads come back
 * either as typed TTruckSourceData or, for the V-prefixed lookup and the query, as a plain
 * DataSet. Deriving from MarshalByRefObject lets clients call it through a remoting proxy, and no
 * fields are shared between calls.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TTruckSourceSystem 的摘要说明。
    /// </summary>
    public class TTruckSourceSystem :  MarshalByRefObject
    {
        /// <summary>
        /// Unlike the other members of this class, this one has no try/catch, so exceptions pass
        /// straight to the caller.
        /// </summary>
        public string NewTTruckSourceID(string branchID)
        {
             return new DormeVan.BusinessRules.TTruckSource().NewTTruckSourceID(branchID);
        }

        public DormeVan.Common.Data.TTruckSourceData GetTTruckSourceByTTruckSourceID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruckSource().GetTTruckSourceByTTruckSourceID(id);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DormeVan.Common.Data.TTruckSourceData GetTTruckSourceByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruckSource().GetTTruckSourceByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DataSet GetVTTruckSourceByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruckSource().GetVTTruckSourceByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DataSet QueryTTruckSource(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruckSource().QueryTTruckSource(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is taken by ref, so the rules layer's Update can hand a different or
        /// refreshed DataSet back through the caller's variable.
        /// </summary>
        public bool SaveTTruckSource(ref DataSet ttrucksourceData)
        {
            try
            {
                return new DormeVan.BusinessRules.TTruckSource().Update(ref ttrucksourceData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
	}
}
