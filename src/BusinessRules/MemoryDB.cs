using System.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// MemoryDB 的业务规则。
    /// </summary>
    public class MemoryDB : RuleBase<DataSet>
    {
        /// <summary>Every table listed in ObjectVersion, each under its own name.</summary>
        public DataSet GetMemoryDB() => TablesOf(ObjectVersions(""));

        /// <summary>The listed tables of that MemoryDBType.</summary>
        public DataSet GetMemoryDBEx(string memoryDBType) => TablesOf(ObjectVersions("MemoryDBType = @p0", memoryDBType));

        /// <summary>
        /// The tables whose server version differs from the client's (dsOVLocal) or that the client lacks;
        /// dsOV gets the server's ObjectVersion rows.
        /// </summary>
        public DataSet GetMemoryDBEx2(DataSet dsOVLocal, ref DataSet dsOV)
        {
            DataSet server = ObjectVersions("");
            dsOV = server.Copy();
            foreach (DataRow local in dsOVLocal.Tables[0].Rows)
                foreach (DataRow row in server.Tables[0].Select("TableName = '" + local["TableName"].ToString().Replace("'", "''") + "'"))
                    if (row["Version"].ToString() == local["Version"].ToString()) row.Delete();
            server.AcceptChanges();
            return TablesOf(server);
        }

        private static DataSet ObjectVersions(string where, params object[] values) => Select<DataSet>("ObjectVersion", where, values);

        private static DataSet TablesOf(DataSet objectVersions)
        {
            DataSet ds = new DataSet();
            using (Database db = new Database())
                foreach (DataRow row in objectVersions.Tables[0].Rows)
                    db.Fill(ds, row["TableName"].ToString(), "SELECT * FROM `" + row["TableName"] + "`");
            return ds;
        }
    }
}
