using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// The shared base of the rules classes: entity X (the class's name) lives in table or view X,
    /// its key is XID and its rows come back in the data class T.
    /// </summary>
    public abstract class RuleBase<T> where T : DataSet, new()
    {
        /// <summary>The table or view of this entity.</summary>
        protected virtual string Table => GetType().Name;

        /// <summary>The key column of this entity.</summary>
        protected virtual string Key => Table + "ID";

        /// <summary>True where a new key is NewXID(branchID) rather than NextXID().</summary>
        protected virtual bool ByBranch => false;

        protected static string Where(string condition) => string.IsNullOrEmpty(condition) ? "" : " WHERE " + condition;

        protected static string And(string first, string second) =>
            string.IsNullOrEmpty(first) ? second : string.IsNullOrEmpty(second) ? first : "(" + first + ") AND (" + second + ")";

        protected static bool Empty(object value) => value == null || value == DBNull.Value || value.ToString() == "";

        /// <summary>The rows of a table or view that the where clause selects, in a new set of type TSet.</summary>
        protected static TSet Select<TSet>(string table, string where, params object[] values) where TSet : DataSet, new()
        {
            using (Database db = new Database())
                return db.Fill(new TSet(), table, "SELECT * FROM `" + table + "`" + Where(where), values);
        }

        /// <summary>The rows of SQL text, in one table of a plain DataSet.</summary>
        protected static DataSet Rows(string table, string sql, params object[] values)
        {
            using (Database db = new Database())
                return db.Fill(new DataSet(), table, sql, values);
        }

        protected T ByKey(string id) => Select<T>(Table, Key + " = @p0", id);

        protected T ByCondition(string condition) => Select<T>(Table, condition);

        protected T Query(string queryFactor, string secuString) => ByCondition(And(queryFactor, secuString));

        /// <summary>The rows whose key is among the values of the first column of dsID.</summary>
        protected T ByDSID(DataSet dsID) => Select<T>(Table, In(Key, dsID, out object[] values), values);

        /// <summary>"column IN (@p0, @p1, ...)" over the values of the first column of dsID's first table ("1 = 0" when it has none).</summary>
        protected static string In(string column, DataSet dsID, out object[] values)
        {
            values = Live(dsID.Tables[0]).Select(r => r[0]).ToArray();
            if (values.Length == 0) return "1 = 0";
            return column + " IN (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")";
        }

        /// <summary>One set with the rows of each table whose column of this entity's key is id, each under its own name.</summary>
        protected DataSet KeyRows(string id, params string[] tables)
        {
            using (Database db = new Database())
            {
                DataSet ds = new DataSet();
                foreach (string table in tables)
                    db.Fill(ds, table, "SELECT * FROM `" + table + "` WHERE " + Key + " = @p0", id);
                return ds;
            }
        }

        /// <summary>Saves the changed tables of the set, in one transaction.</summary>
        public bool Update(DataSet ds) => Save(ds);

        /// <summary>Saves the changed tables of the set, in one transaction, new keys handed back.</summary>
        public bool Update(ref DataSet ds) => Save(ds);

        /// <summary>Saves all the sets in one transaction (see the other Save); true when saved.</summary>
        protected bool Save(params DataSet[] sets) => Transaction(db => Save(db, sets), sets);

        /// <summary>The keys given to rows inside the running transaction, taken back if it fails.</summary>
        private readonly List<(DataRow row, string column)> given = new List<(DataRow, string)>();

        /// <summary>Runs work in one transaction; once committed, the sets' changes are accepted. True when done.</summary>
        protected bool Transaction(Action<Database> work, params DataSet[] sets)
        {
            given.Clear();
            try
            {
                using (Database db = new Database(true))
                {
                    work(db);
                    db.Commit();
                }
            }
            catch
            {
                foreach (var (row, column) in given) row[column] = DBNull.Value;
                throw;
            }
            foreach (DataSet ds in sets) ds?.AcceptChanges();
            return true;
        }

        /// <summary>Gives the row's empty column a value, to be taken back if the transaction fails.</summary>
        protected void Give(DataRow row, string column, object value)
        {
            row[column] = value;
            given.Add((row, column));
        }

        /// <summary>
        /// Saves the sets in order inside db's transaction. A new row whose key is empty gets a new key;
        /// new rows of later sets whose column of that key is empty get the first row's key of the earlier table.
        /// </summary>
        protected void Save(Database db, params DataSet[] sets)
        {
            for (int i = 0; i < sets.Length; i++)
            {
                if (sets[i] == null) continue;
                foreach (DataTable table in sets[i].Tables)
                {
                    string key = table.TableName == Table ? Key : table.TableName + "ID";
                    if (!table.Columns.Contains(key)) continue;
                    foreach (DataRow row in Live(table))
                        if (row.RowState == DataRowState.Added && Empty(row[key])) Give(row, key, NewKey(db, table.TableName, row));
                    if (Live(table).Length > 0) HandDown(key, Live(table)[0][key], sets.Skip(i + 1).ToArray());
                }
                db.Save(sets[i]);
            }
        }

        /// <summary>The rows of the table that are not deleted.</summary>
        protected static DataRow[] Live(DataTable table) => table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray();

        /// <summary>New rows of the sets whose column key is empty get the value.</summary>
        protected void HandDown(string key, object value, params DataSet[] sets)
        {
            foreach (DataSet ds in sets.Where(s => s != null))
                foreach (DataTable table in ds.Tables)
                    if (table.Columns.Contains(key))
                        foreach (DataRow row in Live(table))
                            if (row.RowState == DataRowState.Added && Empty(row[key])) Give(row, key, value);
        }

        /// <summary>A new key for a row of the table: NewXID(branchID) or NextXID().</summary>
        protected virtual string NewKey(Database db, string table, DataRow row) =>
            table == Table && ByBranch ? NewID(db, table, row["BranchID"].ToString()) : NextID(db, table);

        /// <summary>The next serial of the table, zero-padded to 10 digits.</summary>
        protected static string NextID(Database db, string table) => db.NextSerial(table).ToString("D10");

        /// <summary>branchID + yyMM + a 4-digit serial that restarts for each branch and month.</summary>
        protected static string NewID(Database db, string table, string branchID)
        {
            string prefix = branchID + DateTime.Now.ToString("yyMM");
            return prefix + db.NextSerial(table + prefix).ToString("D4");
        }

        protected string NextID(string table = null) => InTransaction(db => NextID(db, table ?? Table));

        protected string NewID(string branchID) => InTransaction(db => NewID(db, Table, branchID));

        /// <summary>Runs work in one transaction and commits it.</summary>
        protected static TResult InTransaction<TResult>(Func<Database, TResult> work)
        {
            using (Database db = new Database(true))
            {
                TResult result = work(db);
                db.Commit();
                return result;
            }
        }

        /// <summary>Sets IsDisabled = 1 on the row; true when there was one.</summary>
        protected bool Disable(string id)
        {
            using (Database db = new Database())
                return db.Execute("UPDATE `" + Table + "` SET IsDisabled = 1 WHERE " + Key + " = @p0", id) > 0;
        }
    }
}
