using System.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// DBSync 的业务规则。
    /// </summary>
    public class DBSync : RuleBase<DataSet>
    {
        /// <summary>Saves every changed table of the set to the table of the same name, in one transaction.</summary>
        public bool UpdateDs2DB(DataSet ds) => Save(ds);

        public DataSet GetDataSetBySQLCmd(string sqlCmd) => Rows("Table", sqlCmd);

        /// <summary>The number of rows the SQL changed.</summary>
        public int ExecSqlCommand(string sqlCmd)
        {
            using (Database db = new Database())
                return db.Execute(sqlCmd);
        }

        /// <summary>The rows of the stored procedure spName called with the condition.</summary>
        public DataSet GetDataSetBySPCondition(string condition, string spName)
        {
            using (Database db = new Database())
                return db.FillProcedure(new DataSet(), "Table", spName, condition);
        }
    }
}
