/*
 * Hands out DataSets from a new MemoryDB rule object on each call, with no try/catch, so
 * exceptions propagate directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class MemoryDBSystem : MarshalByRefObject
    {
        public DataSet GetMemoryDB()
        {
            return new MemoryDB().GetMemoryDB();
        }

        public DataSet GetMemoryDBEx(string memoryDBType)
        {
            return new MemoryDB().GetMemoryDBEx(memoryDBType);
        }

        /// <summary>
        /// dsOV is by ref, so the rule may leave a different DataSet in the caller's variable.
        /// dsOVLocal is passed by value.
        /// </summary>
        public DataSet GetMemoryDBEx2(DataSet dsOVLocal, ref DataSet dsOV)
        {
            return new MemoryDB().GetMemoryDBEx2(dsOVLocal,ref dsOV);
        }
    }
}
