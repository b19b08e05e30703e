/*
 * Relays OfficialFile lookups, queries and saves to a new OfficialFile rule object in each method.
 * Nothing persists between calls. Results come back exactly as the rule returns them, and
 * exceptions are rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OfficialFileSystem : MarshalByRefObject
    {

        public OfficialFileData GetOfficialFileByOfficialFileID(string id)
        {
            try
            {
                OfficialFile poOfficialFileRule = new OfficialFile();
                OfficialFileData moOfficialFileData = poOfficialFileRule.GetOfficialFileByOfficialFileID(id);
                return moOfficialFileData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is passed verbatim; nothing here validates it.
        /// </summary>
        public OfficialFileData GetOfficialFileByCondition(string condition)
        {
            try
            {
                OfficialFile poOfficialFileRule = new OfficialFile();
                OfficialFileData moOfficialFileData = poOfficialFileRule.GetOfficialFileByCondition(condition);
                return moOfficialFileData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both query arguments go to QueryOfficialFile unchanged and in the same order.
        /// </summary>
        public OfficialFileData QueryOfficialFile(string queryFactor, string secuString)
        {
            try
            {
                OfficialFile poOfficialFileRule = new OfficialFile();
                OfficialFileData moOfficialFileData = poOfficialFileRule.QueryOfficialFile(queryFactor, secuString);
                return moOfficialFileData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value. The bool is OfficialFile.Update's result.
        /// </summary>
        public bool SaveOfficialFile(DataSet officialfileData)
        {
            try
            {
                OfficialFile poOfficialFileRule = new OfficialFile();
                return poOfficialFileRule.Update(officialfileData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
