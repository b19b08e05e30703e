/*
 * Tests operators, roles, machine authorization, sessions, notices, the table cache, code tables,
 * data history and raw SQL access, each through its facade against the shared database. Some
 * checks read whole tables, such as the online session list and the object version list, so tests
 * run one at a time under the assembly attribute below. Rows are mostly added by position with
 * Rows.Add, which fills columns in schema order. Otherwise the local AddRow picks the table by
 * name and leaves the filling to the caller.
 */
using System;
using System.Data;
using System.Linq;
using DormeVan.BusinessFacade;
using Xunit;
using static DormeVan.Tests.RecordTests;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DormeVan.Tests
{
    /// <summary>Users, roles, machine authorization, sessions, notices and system services.</summary>
    public class SystemTests
    {
        /// <summary>
        /// Unlike the AddRow in PartnerTests, this one picks the table by name and adds a blank
        /// row, which the caller fills after it is already in the table.
        /// </summary>
        static DataRow AddRow(DataSet ds, string table)
        {
            DataRow row = ds.Tables[table].NewRow();
            ds.Tables[table].Rows.Add(row);
            return row;
        }

        [Fact]
        public void VerifyAccountAcceptsOnlyAnEnabledOperatorWithHisPassword()
        {
            OperatorSystem operators = new OperatorSystem();
            string id = NewKey(), login = NewKey();
            DataSet ds = operators.GetOperatorByCondition("1=0");
            DataRow row = AddRow(ds, "Operator");
            row["OperatorID"] = id; row["LoginName"] = login; row["Password"] = "secret"; row["IsDisabled"] = 0;
            DataSet roles = operators.GetOperatorRoleByCondition("1=0");
            AddRow(roles, "OperatorRole")["RoleID"] = "R1";
            // Operator and role sets are saved together with a null third set. The role row is
            // then found by the new operator's key, as the read by OperatorID shows.
            Assert.True(operators.SaveOperator(ds, roles, null));

            Assert.True(operators.VerifyOperatorID(id));
            Assert.False(operators.VerifyOperatorID(NewKey()));
            Assert.Equal("R1", operators.GetOperatorRoleByOperatorID(id).Tables["OperatorRole"].Rows[0]["RoleID"]);
            Assert.True(operators.VerifyAccount(login, "secret"));
            Assert.False(operators.VerifyAccount(login, "wrong"));
            // Password matching is exact: a different case or a trailing space fails.
            Assert.False(operators.VerifyAccount(login, "Secret") || operators.VerifyAccount(login, "secret "));
            // An unknown login fails even with the right password.
            Assert.False(operators.VerifyAccount(NewKey(), "secret"));

            ds = operators.GetOperatorByOperatorID(id);
            // Setting IsDisabled to 1 and saving is enough for VerifyAccount to refuse the right
            // password.
            ds.Tables["Operator"].Rows[0]["IsDisabled"] = 1;
            operators.SaveOperator(ds, null, null);
            Assert.False(operators.VerifyAccount(login, "secret"));
        }

        [Fact]
        public void SavingSetsTogetherHandsTheNewParentKeyDown()
        {
            RoleSystem roles = new RoleSystem();
            string secuObjID = NewKey();
            DataSet secuObj = new DBSyncSystem().GetDataSetBySQLCmd("SELECT * FROM SecuObj WHERE 1=0");
            secuObj.Tables[0].TableName = "SecuObj";
            // Values fill the first two columns: the key, then the SecuObjName read back later.
            secuObj.Tables[0].Rows.Add(secuObjID, "Job screen");
            new DBSyncSystem().UpdateDs2DB(secuObj);

            DataSet role = roles.GetRoleByCondition("1=0"), def = roles.GetRoleDefByCondition("1=0");
            AddRow(role, "Role")["RoleName"] = "clerk";
            AddRow(def, "RoleDef")["SecuObjID"] = secuObjID;
            // Role and rights go by ref: the save gives the role a new ten-character RoleID and
            // writes it into each RoleDef row too.
            Assert.True(roles.SaveRole(ref role, ref def));

            string roleID = role.Tables["Role"].Rows[0]["RoleID"].ToString();
            Assert.Equal(10, roleID.Length);
            Assert.Equal(roleID, def.Tables["RoleDef"].Rows[0]["RoleID"]);
            Assert.Single(roles.GetRoleDefByRoleID(roleID).Tables["RoleDef"].Rows);
            // GetSecuObjByRoleID reaches the secured object through the role's RoleDef rows.
            Assert.Equal("Job screen", roles.GetSecuObjByRoleID(roleID).Tables["SecuObj"].Rows[0]["SecuObjName"]);
        }

        [Fact]
        public void OnlyAnAdministratorAuthorizesAMachineAndARefusedOneStaysRefused()
        {
            AuthorizedMachineSystem machines = new AuthorizedMachineSystem();
            string id = NewKey();
            // Applying with an unknown machine key returns true, but the machine stays
            // unauthorized.
            Assert.True(machines.ApplyAuthorize(id, "ACME", "Li", "123", "li@msn"));
            Assert.False(machines.CheckAuthorizedMachine(id));

            DataSet ds = machines.GetAuthorizedMachineByAuthorizedMachineID(id);
            ds.Tables["AuthorizedMachine"].Rows[0]["IsAuthorized"] = 1;
            machines.SaveAuthorizedMachine(ds);
            // Applying again once the machine is authorized still succeeds and replaces the
            // company name, as read below.
            Assert.True(machines.ApplyAuthorize(id, "ACME Ltd", "Li", "456", "li@msn"));
            // The check with host and address records the host name on the machine row.
            Assert.True(machines.CheckAuthorizedMachine(id, "host1", "127.0.0.1"));
            DataRow row = machines.GetAuthorizedMachineByAuthorizedMachineID(id).Tables["AuthorizedMachine"].Rows[0];
            Assert.Equal("host1", row["HostName"]);
            Assert.Equal("ACME Ltd", row["CompanyName"]);

            ds = machines.GetAuthorizedMachineByAuthorizedMachineID(id);
            // A disabled machine is refused both a new application and the check, though
            // IsAuthorized is still 1.
            ds.Tables["AuthorizedMachine"].Rows[0]["IsDisabled"] = 1;
            machines.SaveAuthorizedMachine(ds);
            Assert.False(machines.ApplyAuthorize(id, "ACME", "Li", "123", "li@msn"));
            Assert.False(machines.CheckAuthorizedMachine(id));
        }

        [Fact]
        public void SessionsOnlineAreCounted()
        {
            SessionSystem sessions = new SessionSystem();
            DataSet ds = sessions.GetSessionByCondition("1=0");
            string id = sessions.NextSessionID();
            // Columns by position are key, operator and IsOnline; of the two sessions, only the
            // first is online.
            ds.Tables["Session"].Rows.Add(id, "op", 1);
            ds.Tables["Session"].Rows.Add(sessions.NextSessionID(), "op", 0);
            sessions.SaveSession(ds);
            DataTable online = sessions.GetSessionOnline().Tables["Session"];
            Assert.Contains(online.Rows.Cast<DataRow>(), r => (string)r["SessionID"] == id);
            // Every row from GetSessionOnline has IsOnline 1, and GetSessionCountOnline counts
            // exactly those rows.
            Assert.All(online.Rows.Cast<DataRow>(), r => Assert.Equal(1, Convert.ToInt32(r["IsOnline"])));
            Assert.Equal(online.Rows.Count, sessions.GetSessionCountOnline());
            // The server time from SysParm must be within five minutes of the local clock.
            Assert.True(Math.Abs((new SysParmSystem().GetSysTime() - DateTime.Now).TotalMinutes) < 5);
        }

        [Fact]
        public void NoticesReachTheirOperatorOrBranchUntilProcessed()
        {
            NoticeSystem notices = new NoticeSystem();
            string op = NewKey(), branch = NewKey();
            Assert.True(notices.NewNotice(op, branch, "T", "to the operator", "c", "", "", "", "", false, "me"));
            // With the operator empty, the notice goes to the whole branch.
            Assert.True(notices.NewNotice("", branch, "T", "to the branch", "c", "", "", "", "", true, "me"));
            Assert.True(notices.NewNotice(NewKey(), branch, "T", "to another operator", "c", "", "", "", "", true, "me"));
            DataTable mine = notices.GetNotices(op, branch).Tables[0];
            // The operator sees his own notice and the branch-wide one, but not the notice for
            // another operator in his branch. Titles are sorted so the list order does not matter.
            Assert.Equal(new[] { "to the branch", "to the operator" }, mine.Rows.Cast<DataRow>().Select(r => (string)r["Title"]).OrderBy(t => t));

            // Processing one notice removes it from the list, leaving one; an unknown key returns
            // false.
            Assert.True(notices.ProcessNotice((string)mine.Rows[0]["NoticeID"]));
            Assert.Single(notices.GetNotices(op, branch).Tables[0].Rows);
            Assert.False(notices.ProcessNotice(NewKey()));
        }

        [Fact]
        public void MemoryDBSendsOnlyTheTablesAClientLacksOrHasOld()
        {
            MemoryDBSystem memory = new MemoryDBSystem();
            DataSet all = memory.GetMemoryDB();
            Assert.True(all.Tables.Contains("Port") && all.Tables.Contains("ExchangeRate"));
            // With Finance as the argument, only ExchangeRate comes back.
            DataSet finance = memory.GetMemoryDBEx("Finance");
            Assert.Equal(new[] { "ExchangeRate" }, finance.Tables.Cast<DataTable>().Select(t => t.TableName));

            DataSet serverVersions = null;
            DataSet current = new ObjectVersionSystem().GetObjectVersionByCondition("");
            // Sending the server's own versions asks for nothing, so no tables come back, and
            // serverVersions is filled with as many rows as were sent.
            Assert.Empty(memory.GetMemoryDBEx2(current, ref serverVersions).Tables);
            Assert.Equal(current.Tables[0].Rows.Count, serverVersions.Tables[0].Rows.Count);

            // Version 0 makes Port look old and removing MoneyType makes it look missing, so
            // exactly these two are sent.
            current.Tables[0].Select("TableName = 'Port'")[0]["Version"] = 0;
            current.Tables[0].Rows.Remove(current.Tables[0].Select("TableName = 'MoneyType'")[0]);
            DataSet sent = memory.GetMemoryDBEx2(current, ref serverVersions);
            Assert.Equal(new[] { "MoneyType", "Port" }, sent.Tables.Cast<DataTable>().Select(t => t.TableName).OrderBy(n => n));
        }

        [Fact]
        public void CodesAreSavedUnderTheirCodeTableAndCounted()
        {
            CodeTableSystem codes = new CodeTableSystem();
            string name = NewKey().Substring(0, 20);
            DataSet ds = codes.GetCodeTableByTableName(name);
            ds.Tables[0].TableName = "CodeTable";
            // The first two columns are left null for the save to fill, CTID among them; the code
            // and its name follow.
            ds.Tables[0].Rows.Add(null, null, "A", "Alpha");
            ds.Tables[0].Rows.Add(null, null, "B", "Beta");
            // The set goes by ref since the save writes the new CTIDs into it, and the next
            // NextCTID sorts after the last one given.
            Assert.True(codes.SaveCodeTable(name, ref ds));
            Assert.Equal(2, codes.GetCodeTableByTableName(name).Tables[0].Rows.Count);
            Assert.True(string.CompareOrdinal(codes.NextCTID(), (string)ds.Tables[0].Rows[1]["CTID"]) > 0);

            CodeTableMngSystem mng = new CodeTableMngSystem();
            DataSet list = mng.GetCodeTableMngByCondition("1=0");
            list.Tables[0].Rows.Add(NewKey(), name, "test codes");
            mng.SaveCodeTableMng(list);
            DataRow info = mng.GetCodeTableMngInfo().Tables[0].Select("TableName = '" + name + "'")[0];
            // The management list counts the codes saved under its table name: two.
            Assert.Equal(2, Convert.ToInt32(info["CodeCount"]));
        }

        [Fact]
        public void DataHistoryViewMatchesTheGivenKeysNewestFirst()
        {
            DataHistorySystem history = new DataHistorySystem();
            string key = NewKey();
            DataSet ds = history.GetDataHistoryByCondition("1=0");
            // Columns by position are key, table, record key, field name, two values and the time;
            // the Remark change is an hour older.
            ds.Tables[0].Rows.Add(NewKey(), "Job", key, "Remark", "a", "b", DateTime.Now.AddHours(-1));
            ds.Tables[0].Rows.Add(NewKey(), "Job", key, "Amount", "1", "2", DateTime.Now);
            history.SaveDataHistory(ds);
            DataTable rows = history.GetDataHistoryView("Job", key, "").Tables[0];
            // Newest first: the Amount change, made now, comes before the Remark change of an hour
            // ago.
            Assert.Equal(new[] { "Amount", "Remark" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["FieldName"]));
            // With an empty table name and Remark as the field, only the Remark row of this key
            // matches.
            Assert.Single(history.GetDataHistoryView("", key, "Remark").Tables[0].Rows);
        }

        [Fact]
        public void DBSyncRunsGivenSqlAndProcedures()
        {
            DBSyncSystem sync = new DBSyncSystem();
            string op = NewKey(), role = NewKey();
            // ExecSqlCommand returns the number of rows affected: one insert, one row.
            Assert.Equal(1, sync.ExecSqlCommand("INSERT INTO Operator (OperatorID, OperatorName) VALUES ('" + op + "', 'Wang')"));
            DataSet ds = sync.GetDataSetBySQLCmd("SELECT * FROM Role WHERE 1=0");
            ds.Tables[0].TableName = "Role";
            ds.Tables[0].Rows.Add(role, "manager");
            // UpdateDs2DB saves the added row of the set renamed to Role, so the procedure below
            // can join it.
            Assert.True(sync.UpdateDs2DB(ds));
            sync.ExecSqlCommand("INSERT INTO OperatorRole (OperatorRoleID, OperatorID, RoleID) VALUES ('" + NewKey() + "', '" + op + "', '" + role + "')");
            // The procedure sp_OperatorRole takes the condition and returns the operator's roles
            // with their RoleName.
            DataTable rows = sync.GetDataSetBySPCondition("OperatorID = '" + op + "'", "sp_OperatorRole").Tables[0];
            Assert.Equal("manager", rows.Rows[0]["RoleName"]);
            Assert.Equal("Wang", sync.GetDataSetBySQLCmd("SELECT OperatorName FROM Operator WHERE OperatorID = '" + op + "'").Tables[0].Rows[0][0]);
        }
    }
}
