using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DormeVan.DataAccess
{
    /// <summary>
    /// The one data access class: a connection to the database named by appSettings
    /// "ConnectionString", with a transaction when asked for. Values go as parameters @p0, @p1, ...
    /// </summary>
    public class Database : IDisposable
    {
        private readonly MySqlConnection connection;
        private readonly MySqlTransaction transaction;

        public Database(bool inTransaction = false)
        {
            connection = new MySqlConnection(ConfigurationManager.AppSettings["ConnectionString"]);
            connection.Open();
            if (inTransaction) transaction = connection.BeginTransaction();
        }

        private MySqlCommand Command(string sql, object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, connection, transaction);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        /// <summary>Fills table tableName of ds with the rows of sql.</summary>
        public T Fill<T>(T ds, string tableName, string sql, params object[] values) where T : DataSet
        {
            new MySqlDataAdapter(Command(sql, values)).Fill(ds, tableName);
            return ds;
        }

        /// <summary>Fills ds with the rows that the stored procedure returns for the values given.</summary>
        public T FillProcedure<T>(T ds, string tableName, string procedure, params object[] values) where T : DataSet
        {
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++) names[i] = "@p" + i;
            return Fill(ds, tableName, "CALL `" + procedure + "`(" + string.Join(", ", names) + ")", values);
        }

        public object Scalar(string sql, params object[] values) => Command(sql, values).ExecuteScalar();

        public int Execute(string sql, params object[] values) => Command(sql, values).ExecuteNonQuery();

        /// <summary>Saves the inserted, changed and deleted rows of every table of ds to the table of the same name.</summary>
        public void Save(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                if (table.GetChanges() == null) continue;
                MySqlDataAdapter adapter = new MySqlDataAdapter(Command("SELECT * FROM `" + table.TableName + "`", new object[0]));
                MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter) { ConflictOption = ConflictOption.OverwriteChanges };
                adapter.InsertCommand = builder.GetInsertCommand();
                adapter.UpdateCommand = builder.GetUpdateCommand();
                adapter.DeleteCommand = builder.GetDeleteCommand();
                foreach (MySqlCommand command in new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
                    command.Transaction = transaction;
                adapter.AcceptChangesDuringUpdate = false;
                adapter.Update(table);
            }
        }

        /// <summary>The next value of the serial serialName (IDSerial), counted inside this transaction.</summary>
        public int NextSerial(string serialName)
        {
            Execute("INSERT INTO IDSerial (SerialName, SerialValue) VALUES (@p0, 1) ON DUPLICATE KEY UPDATE SerialValue = SerialValue + 1", serialName);
            return Convert.ToInt32(Scalar("SELECT SerialValue FROM IDSerial WHERE SerialName = @p0", serialName));
        }

        public void Commit() => transaction.Commit();

        public void Dispose()
        {
            transaction?.Dispose();
            connection.Dispose();
        }
    }
}
