using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// AuthorizedMachine 的业务规则。
    /// </summary>
    public class AuthorizedMachine : RuleBase<AuthorizedMachineData>
    {
        public AuthorizedMachineData GetAuthorizedMachineByAuthorizedMachineID(string id) => ByKey(id);
        public AuthorizedMachineData GetAuthorizedMachineByCondition(string condition) => ByCondition(condition);
        public AuthorizedMachineData QueryAuthorizedMachine(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>True only for a machine that an administrator has authorized and that is not disabled.</summary>
        public bool CheckAuthorizedMachine(string machineID) =>
            Select<AuthorizedMachineData>(Table, Key + " = @p0 AND IsAuthorized = 1 AND IFNULL(IsDisabled, 0) = 0", machineID).Tables[Table].Rows.Count > 0;

        /// <summary>The same answer; the host name, user IP and time of the check are recorded on the machine's row.</summary>
        public bool CheckAuthorizedMachine(string machineID, string hostName, string userip)
        {
            using (Database db = new Database())
                db.Execute("UPDATE AuthorizedMachine SET HostName = @p1, UserIP = @p2, CheckTime = NOW() WHERE AuthorizedMachineID = @p0", machineID, hostName, userip);
            return CheckAuthorizedMachine(machineID);
        }

        /// <summary>
        /// 机器授权申请: records an application (not authorized), or updates the details of an existing row
        /// without touching its authorization. Returns whether this hardware can be authorized (not refused).
        /// </summary>
        public bool ApplyAuthorize(string machineID, string companyName, string contactName, string tel, string msn)
        {
            using (Database db = new Database())
            {
                db.Execute("INSERT INTO AuthorizedMachine (AuthorizedMachineID, CompanyName, ContactName, Tel, MSN, IsAuthorized, IsDisabled, ApplyTime) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, 0, 0, NOW()) ON DUPLICATE KEY UPDATE CompanyName = @p1, ContactName = @p2, Tel = @p3, MSN = @p4, ApplyTime = NOW()",
                    machineID, companyName, contactName, tel, msn);
                return Convert.ToInt32(db.Scalar("SELECT IFNULL(IsDisabled, 0) FROM AuthorizedMachine WHERE AuthorizedMachineID = @p0", machineID)) == 0;
            }
        }
    }
}
