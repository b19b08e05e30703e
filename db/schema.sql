-- DormeVan database (MariaDB stands in for the SQL Server the program was written for).
-- Each table: its key, the columns that some rule reads or writes, and a Remark.

CREATE TABLE IDSerial (SerialName varchar(100) NOT NULL PRIMARY KEY, SerialValue int NOT NULL);
CREATE TABLE ExchangeRate (ExchangeRateID varchar(40) NOT NULL PRIMARY KEY, MoneyType varchar(10), Rate decimal(18,6), Remark varchar(200));
CREATE TABLE ObjectVersion (ObjectVersionID varchar(40) NOT NULL PRIMARY KEY, TableName varchar(50), Version int, MemoryDBType varchar(20), Remark varchar(200));

CREATE TABLE BranchBank (BranchBankID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE CFeeType (CFeeTypeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE CJobFeeConfig (CJobFeeConfigID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE CJobGoods (CJobGoodsID varchar(40) NOT NULL PRIMARY KEY, CJobID varchar(40), Remark varchar(200));
CREATE TABLE CJobLog (CJobLogID varchar(40) NOT NULL PRIMARY KEY, CJobID varchar(40), Remark varchar(200));
CREATE TABLE CJobTruck (CJobTruckID varchar(40) NOT NULL PRIMARY KEY, CJobID varchar(40), Remark varchar(200));
CREATE TABLE CJobTypeFeeType (CJobTypeFeeTypeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE CoagentBankAccount (CoagentBankAccountID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE CoagentContact (CoagentContactID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE CoagentFactory (CoagentFactoryID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE CoagentInterface (CoagentInterfaceID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE CoagentInvoiceHeader (CoagentInvoiceHeaderID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE CoagentSales (CoagentSalesID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE ConsolFile (ConsolFileID varchar(40) NOT NULL PRIMARY KEY, ConsolID varchar(40), Remark varchar(200));
CREATE TABLE ConsolGoods (ConsolGoodsID varchar(40) NOT NULL PRIMARY KEY, ConsolID varchar(40), Remark varchar(200));
CREATE TABLE ConsolTruckPickInfo (ConsolTruckPickInfoID varchar(40) NOT NULL PRIMARY KEY, ConsolTruckID varchar(40), Remark varchar(200));
CREATE TABLE ContainerSize (ContainerSizeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE CustomerAdvice (CustomerAdviceID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE EBooking (EBookingID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE ExceptionLog (ExceptionLogID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE FTContainerNumber (FTContainerNumberID varchar(40) NOT NULL PRIMARY KEY, FTJobID varchar(40), Remark varchar(200));
CREATE TABLE FileConfig (FileConfigID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE FinanceSystemType (FinanceSystemTypeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE HKEGoods (HKEGoodsID varchar(40) NOT NULL PRIMARY KEY, HKEOrderID varchar(40), HKEDispatchID varchar(40), Pieces int, Weight decimal(18,2), Remark varchar(200));
CREATE TABLE HKETruck (HKETruckID varchar(40) NOT NULL PRIMARY KEY, HKEDispatchID varchar(40), Remark varchar(200));
CREATE TABLE HelperCode (HelperCodeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE Introduce (IntroduceID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE JobAgentAcctBalance (JobAgentAcctBalanceID varchar(40) NOT NULL PRIMARY KEY, JobAgentAcctID varchar(40), Remark varchar(200));
CREATE TABLE JobCoPrincipal (JobCoPrincipalID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), Remark varchar(200));
CREATE TABLE JobDocTrack (JobDocTrackID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), Remark varchar(200));
CREATE TABLE JobFeeConfirm (JobFeeConfirmID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), Remark varchar(200));
CREATE TABLE JobGoods (JobGoodsID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), JobFileID varchar(40), BLNo varchar(50), Remark varchar(200));
CREATE TABLE JobLog (JobLogID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), Remark varchar(200));
CREATE TABLE JobLogType (JobLogTypeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE JobTruckPickInfo (JobTruckPickInfoID varchar(40) NOT NULL PRIMARY KEY, JobTruckID varchar(40), Remark varchar(200));
CREATE TABLE KBControl (KBControlID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE KBItem (KBItemID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE KBItemContent (KBItemContentID varchar(40) NOT NULL PRIMARY KEY, KBItemID varchar(40), Remark varchar(200));
CREATE TABLE LineDef (LineDefID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE MoneyType (MoneyTypeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE OAStatDailyTarget (OAStatDailyTargetID varchar(40) NOT NULL PRIMARY KEY, OAStatDailyID varchar(40), Remark varchar(200));
CREATE TABLE OfficialFile (OfficialFileID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE OperatorDefaultWindow (OperatorDefaultWindowID varchar(40) NOT NULL PRIMARY KEY, OperatorID varchar(40), Remark varchar(200));
CREATE TABLE OrderFormPickInfo (OrderFormPickInfoID varchar(40) NOT NULL PRIMARY KEY, OrderFormID varchar(40), Remark varchar(200));
CREATE TABLE Port (PortID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE ReadFlag (ReadFlagID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE RemindItem (RemindItemID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE RemindItemTypeValue (RemindItemTypeValueID varchar(40) NOT NULL PRIMARY KEY, RemindItemID varchar(40), Remark varchar(200));
CREATE TABLE SClue (SClueID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SContract (SContractID varchar(40) NOT NULL PRIMARY KEY, SCustomerID varchar(40), Remark varchar(200));
CREATE TABLE SCustomerActivity (SCustomerActivityID varchar(40) NOT NULL PRIMARY KEY, SCustomerID varchar(40), Remark varchar(200));
CREATE TABLE SCustomerContact (SCustomerContactID varchar(40) NOT NULL PRIMARY KEY, SCustomerID varchar(40), Remark varchar(200));
CREATE TABLE SDestinationFeeDetail (SDestinationFeeDetailID varchar(40) NOT NULL PRIMARY KEY, SDestinationFeeID varchar(40), Remark varchar(200));
CREATE TABLE SFreightIssue (SFreightIssueID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SMission (SMissionID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SOpportunity (SOpportunityID varchar(40) NOT NULL PRIMARY KEY, SCustomerID varchar(40), Remark varchar(200));
CREATE TABLE SPlans (SPlansID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SQuoteAddOnFee (SQuoteAddOnFeeID varchar(40) NOT NULL PRIMARY KEY, SQuoteID varchar(40), Remark varchar(200));
CREATE TABLE SROLog (SROLogID varchar(40) NOT NULL PRIMARY KEY, SROID varchar(40), Remark varchar(200));
CREATE TABLE SRateLCL (SRateLCLID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SRateSeaAddOnFee (SRateSeaAddOnFeeID varchar(40) NOT NULL PRIMARY KEY, SRateSeaID varchar(40), Remark varchar(200));
CREATE TABLE SRateSeaDetail (SRateSeaDetailID varchar(40) NOT NULL PRIMARY KEY, SRateSeaID varchar(40), Remark varchar(200));
CREATE TABLE SResource (SResourceID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE Stack (StackID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE TTruck (TTruckID varchar(40) NOT NULL PRIMARY KEY, TruckNo varchar(20), Remark varchar(200));
CREATE TABLE Template (TemplateID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE TemplateScript (TemplateScriptID varchar(40) NOT NULL PRIMARY KEY, TemplateID varchar(40), Remark varchar(200));
CREATE TABLE TextTemplate (TextTemplateID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE VoucherKIS (VoucherKISID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));

-- Fee lines of their parents (the columns of JobBalance).
CREATE TABLE FTJobBalance (FTJobBalanceID varchar(40) NOT NULL PRIMARY KEY, FTJobID varchar(40), CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));
CREATE TABLE OrderFormBalance (OrderFormBalanceID varchar(40) NOT NULL PRIMARY KEY, OrderFormID varchar(40), CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));
CREATE TABLE TJobBalance (TJobBalanceID varchar(40) NOT NULL PRIMARY KEY, TJobID varchar(40), CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));

CREATE VIEW VSClue AS SELECT c.* FROM SClue c;

-- Users, roles, machine authorization, sessions, notices and system services.
CREATE TABLE Operator (OperatorID varchar(40) NOT NULL PRIMARY KEY, OperatorName varchar(50), LoginName varchar(50), Password varchar(50), BranchID varchar(40), IsDisabled tinyint DEFAULT 0, Remark varchar(200));
CREATE TABLE OperatorRole (OperatorRoleID varchar(40) NOT NULL PRIMARY KEY, OperatorID varchar(40), RoleID varchar(40), Remark varchar(200));
CREATE TABLE Role (RoleID varchar(40) NOT NULL PRIMARY KEY, RoleName varchar(50), Remark varchar(200));
CREATE TABLE RoleDef (RoleDefID varchar(40) NOT NULL PRIMARY KEY, RoleID varchar(40), SecuObjID varchar(40), Remark varchar(200));
CREATE TABLE SecuObj (SecuObjID varchar(40) NOT NULL PRIMARY KEY, SecuObjName varchar(100), Remark varchar(200));
CREATE TABLE AuthorizedMachine (AuthorizedMachineID varchar(100) NOT NULL PRIMARY KEY, CompanyName varchar(100), ContactName varchar(50), Tel varchar(50), MSN varchar(100),
  IsAuthorized tinyint DEFAULT 0, IsDisabled tinyint DEFAULT 0, ApplyTime datetime, HostName varchar(100), UserIP varchar(50), CheckTime datetime, Remark varchar(200));
CREATE TABLE Session (SessionID varchar(40) NOT NULL PRIMARY KEY, OperatorID varchar(40), IsOnline tinyint DEFAULT 0, Remark varchar(200));
CREATE TABLE SysParm (SysParmID varchar(40) NOT NULL PRIMARY KEY, ParmValue varchar(200), Remark varchar(200));
CREATE TABLE Notice (NoticeID varchar(40) NOT NULL PRIMARY KEY, OperatorID varchar(40), BranchID varchar(40), NoticeTypeID varchar(40), Title varchar(200), Content text,
  Attribute1 varchar(200), Attribute2 varchar(200), Attribute3 varchar(200), Attribute4 varchar(200), IsNeedGrand tinyint DEFAULT 0, Creator varchar(40), CreateTime datetime,
  IsProcessed tinyint DEFAULT 0, ProcessTime datetime, Remark varchar(200));
CREATE TABLE CodeTable (CTID varchar(40) NOT NULL PRIMARY KEY, TableName varchar(50), Code varchar(50), Name varchar(100));
CREATE TABLE CodeTableMng (CodeTableMngID varchar(40) NOT NULL PRIMARY KEY, TableName varchar(50), Description varchar(200), Remark varchar(200));
CREATE TABLE DataHistory (DataHistoryID varchar(40) NOT NULL PRIMARY KEY, TableName varchar(50), KeyValue varchar(100), FieldName varchar(50), OldValue varchar(200),
  NewValue varchar(200), ChangeTime datetime, Remark varchar(200));
CREATE TABLE OAStatDaily (OAStatDailyID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));

-- The reference tables a client caches (GetMemoryDB).
INSERT INTO ObjectVersion (ObjectVersionID, TableName, Version, MemoryDBType) VALUES
  ('MoneyType', 'MoneyType', 1, 'Base'), ('Port', 'Port', 1, 'Base'), ('ContainerSize', 'ContainerSize', 1, 'Base'), ('ExchangeRate', 'ExchangeRate', 1, 'Finance');

DELIMITER //
-- The operators with their role names that match the condition.
CREATE PROCEDURE sp_OperatorRole(IN p_Condition TEXT)
BEGIN
  SET @s = CONCAT('SELECT * FROM (SELECT o.OperatorID, o.OperatorName, o.LoginName, o.BranchID, r.RoleID, r.RoleName FROM Operator o ',
    'JOIN OperatorRole x ON x.OperatorID = o.OperatorID JOIN Role r ON r.RoleID = x.RoleID) t WHERE ', p_Condition);
  PREPARE st FROM @s; EXECUTE st; DEALLOCATE PREPARE st;
END //
DELIMITER ;

-- Branches, partners and the sales desk.
CREATE TABLE Coagent (CoagentID varchar(40) NOT NULL PRIMARY KEY, CoagentName varchar(100), BranchID varchar(40), IsDisabled tinyint DEFAULT 0, Remark varchar(200));
CREATE TABLE Branch (BranchID varchar(40) NOT NULL PRIMARY KEY, BranchName varchar(100), CoagentID varchar(40), Remark varchar(200));
CREATE TABLE BranchProperty (BranchPropertyID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE BranchVoucherConfig (BranchVoucherConfigID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE CoagentPort (CoagentPortID varchar(40) NOT NULL PRIMARY KEY, CoagentID varchar(40), Remark varchar(200));
CREATE TABLE Account (AccountID varchar(40) NOT NULL PRIMARY KEY, AccountNO varchar(50), AccountType char(1), BranchID varchar(40), CoagentID varchar(40), JobID varchar(40),
  MoneyType varchar(10), Amount decimal(18,2) DEFAULT 0, PaidAmount decimal(18,2) DEFAULT 0, IsCommision tinyint DEFAULT 0, IsPayApplyPermit tinyint DEFAULT 0,
  PermitOperatorID varchar(40), AccountDesc varchar(200), IsDisabled tinyint DEFAULT 0, Creator varchar(40), CreateTime datetime, Remark varchar(200));
CREATE TABLE SCustomer (SCustomerID varchar(40) NOT NULL PRIMARY KEY, SCustomerName varchar(100), Remark varchar(200));
CREATE TABLE SAddOnFee (SAddOnFeeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SDestinationFee (SDestinationFeeID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SFreightApply (SFreightApplyID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SFreightApplyDetail (SFreightApplyDetailID varchar(40) NOT NULL PRIMARY KEY, SFreightApplyID varchar(40), Remark varchar(200));
CREATE TABLE SFreightApplyContent (SFreightApplyContentID varchar(40) NOT NULL PRIMARY KEY, SFreightApplyID varchar(40), Remark varchar(200));
CREATE TABLE SQuote (SQuoteID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));
CREATE TABLE SRO (SROID varchar(40) NOT NULL PRIMARY KEY, SCustomerID varchar(40), Remark varchar(200));
CREATE TABLE SROPackage (SROPackageID varchar(40) NOT NULL PRIMARY KEY, SROID varchar(40), Remark varchar(200));
CREATE TABLE SROContent (SROContentID varchar(40) NOT NULL PRIMARY KEY, SROID varchar(40), Remark varchar(200));
CREATE TABLE SRateSea (SRateSeaID varchar(40) NOT NULL PRIMARY KEY, Remark varchar(200));

CREATE VIEW VCoagent AS SELECT c.*, b.BranchName FROM Coagent c LEFT JOIN Branch b ON b.BranchID = c.BranchID;
CREATE VIEW VSCustomer AS SELECT c.*, (SELECT COUNT(*) FROM SCustomerContact x WHERE x.SCustomerID = c.SCustomerID) AS ContactCount FROM SCustomer c;
CREATE VIEW VSOpportunity AS SELECT o.*, c.SCustomerName FROM SOpportunity o LEFT JOIN SCustomer c ON c.SCustomerID = o.SCustomerID;
CREATE VIEW VSRO AS SELECT o.*, c.SCustomerName FROM SRO o LEFT JOIN SCustomer c ON c.SCustomerID = o.SCustomerID;

-- Operations: jobs, consolidations, trucking, express orders and their documents.
CREATE TABLE Job (JobID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), CoagentID varchar(40), AgentID varchar(40), IsPart tinyint DEFAULT 0, ConsolID varchar(40),
  IsDisabled tinyint DEFAULT 0, CreateTime datetime, Remark varchar(200));
CREATE TABLE JobBalance (JobBalanceID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), ConsolBalanceID varchar(40), CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));
CREATE TABLE JobCustoms (JobCustomsID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), Remark varchar(200));
CREATE TABLE JobFile (JobFileID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), BLNo varchar(50), Remark varchar(200));
CREATE TABLE JobTruck (JobTruckID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), IsDisabled tinyint DEFAULT 0, Remark varchar(200));
CREATE TABLE JobAgentAcct (JobAgentAcctID varchar(40) NOT NULL PRIMARY KEY, JobID varchar(40), Remark varchar(200));
CREATE TABLE OrderForm (OrderFormID varchar(40) NOT NULL PRIMARY KEY, IsFinished tinyint DEFAULT 0, Remark varchar(200));
CREATE TABLE Consol (ConsolID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE ConsolBalance (ConsolBalanceID varchar(40) NOT NULL PRIMARY KEY, ConsolID varchar(40), IsDispart tinyint DEFAULT 0, CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));
CREATE TABLE ConsolTruck (ConsolTruckID varchar(40) NOT NULL PRIMARY KEY, ConsolID varchar(40), Remark varchar(200));
CREATE TABLE ConsolLog (ConsolLogID varchar(40) NOT NULL PRIMARY KEY, ConsolID varchar(40), Remark varchar(200));
CREATE TABLE FTJob (FTJobID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE CJob (CJobID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE CJobBalance (CJobBalanceID varchar(40) NOT NULL PRIMARY KEY, CJobID varchar(40), CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));
CREATE TABLE CJobJoinPage (CJobJoinPageID varchar(40) NOT NULL PRIMARY KEY, CJobID varchar(40), Remark varchar(200));
CREATE TABLE CJobTruckPickInfo (CJobTruckPickInfoID varchar(40) NOT NULL PRIMARY KEY, CJobTruckID varchar(40), Remark varchar(200));
CREATE TABLE HKEOrder (HKEOrderID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), CoagentID varchar(40), Remark varchar(200));
CREATE TABLE HKEBalance (HKEBalanceID varchar(40) NOT NULL PRIMARY KEY, HKEOrderID varchar(40), CoagentID varchar(40), FeeTypeID varchar(40), BalanceType char(1), MoneyType varchar(10), Amount decimal(18,2), IsCommision tinyint DEFAULT 0, AccountID varchar(40), Remark varchar(200));
CREATE TABLE HKEDispatch (HKEDispatchID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE TJob (TJobID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), Remark varchar(200));
CREATE TABLE TTruckSource (TTruckSourceID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), TTruckID varchar(40), Remark varchar(200));

CREATE VIEW v_Job AS SELECT j.*, p.CoagentName AS PrincipalName, a.CoagentName AS AgentName FROM Job j
  LEFT JOIN Coagent p ON p.CoagentID = j.CoagentID LEFT JOIN Coagent a ON a.CoagentID = j.AgentID;
CREATE VIEW VJobBalance AS SELECT b.*, c.CoagentName, a.AccountNO, j.BranchID FROM JobBalance b
  LEFT JOIN Coagent c ON c.CoagentID = b.CoagentID LEFT JOIN Account a ON a.AccountID = b.AccountID LEFT JOIN Job j ON j.JobID = b.JobID;
CREATE VIEW JobBalanceTotal AS SELECT JobID, MoneyType, SUM(CASE WHEN BalanceType = 'R' THEN Amount ELSE 0 END) AS Receivable,
  SUM(CASE WHEN BalanceType = 'P' THEN Amount ELSE 0 END) AS Payable, SUM(CASE BalanceType WHEN 'R' THEN Amount WHEN 'P' THEN -Amount ELSE 0 END) AS Profit
  FROM JobBalance GROUP BY JobID, MoneyType;
CREATE VIEW HKEVOrder AS SELECT o.*, COUNT(g.HKEGoodsID) AS GoodsCount, IFNULL(SUM(g.Pieces), 0) AS Pieces, IFNULL(SUM(g.Weight), 0) AS Weight
  FROM HKEOrder o LEFT JOIN HKEGoods g ON g.HKEOrderID = o.HKEOrderID GROUP BY o.HKEOrderID;
CREATE VIEW VOrderGoods AS SELECT g.*, o.BranchID, o.CoagentID FROM HKEGoods g JOIN HKEOrder o ON o.HKEOrderID = g.HKEOrderID;
CREATE VIEW VTTruckSource AS SELECT s.*, t.TruckNo FROM TTruckSource s LEFT JOIN TTruck t ON t.TTruckID = s.TTruckID;

-- Billing: bills from fee lines, consolidation fees, customs and express billing.
CREATE TABLE Fund (FundID varchar(40) NOT NULL PRIMARY KEY, BranchID varchar(40), CoagentID varchar(40), FundType char(1), MoneyType varchar(10), Amount decimal(18,2) DEFAULT 0,
  IsConfirmed tinyint DEFAULT 0, ConfirmOpID varchar(40), ConfirmTime datetime, IsDisabled tinyint DEFAULT 0, CreateTime datetime, Remark varchar(200));
CREATE TABLE FundAccount (FundAccountID varchar(40) NOT NULL PRIMARY KEY, FundID varchar(40), AccountID varchar(40), Amount decimal(18,2) DEFAULT 0);

CREATE VIEW VAccount AS SELECT a.*, c.CoagentName, a.Amount - IFNULL(a.PaidAmount, 0) AS Outstanding FROM Account a LEFT JOIN Coagent c ON c.CoagentID = a.CoagentID;
CREATE VIEW AccountFundInfo AS SELECT a.*, fa.FundID, fa.Amount AS FundAmount FROM Account a JOIN FundAccount fa ON fa.AccountID = a.AccountID;
CREATE VIEW ConsolBalanceInfo AS SELECT b.*, c.CoagentName FROM ConsolBalance b LEFT JOIN Coagent c ON c.CoagentID = b.CoagentID;
CREATE VIEW VCCoagentAccount AS SELECT b.*, c.CoagentName, j.BranchID FROM CJobBalance b LEFT JOIN Coagent c ON c.CoagentID = b.CoagentID
  LEFT JOIN CJob j ON j.CJobID = b.CJobID WHERE IFNULL(b.AccountID, '') = '';
CREATE VIEW VHKECoagentAccount AS SELECT b.*, c.CoagentName, o.BranchID FROM HKEBalance b LEFT JOIN Coagent c ON c.CoagentID = b.CoagentID
  LEFT JOIN HKEOrder o ON o.HKEOrderID = b.HKEOrderID WHERE IFNULL(b.AccountID, '') = '';

-- Payments, tax invoices and statistics.
CREATE TABLE TaxInvoice (TaxInvoiceID varchar(40) NOT NULL PRIMARY KEY, TaxInvoiceNO varchar(50), CoagentID varchar(40), MoneyType varchar(10), Amount decimal(18,2) DEFAULT 0,
  IsDisabled tinyint DEFAULT 0, Remark varchar(200));
CREATE TABLE TaxInvoiceJobBalance (TaxInvoiceJobBalanceID varchar(40) NOT NULL PRIMARY KEY, TaxInvoiceID varchar(40), JobBalanceID varchar(40), Amount decimal(18,2));

CREATE VIEW TaxInvoiceAccount AS SELECT DISTINCT t.TaxInvoiceID, a.* FROM TaxInvoiceJobBalance t
  JOIN JobBalance b ON b.JobBalanceID = t.JobBalanceID JOIN Account a ON a.AccountID = b.AccountID;
-- Each job's receivable, payable and profit in RMB (at the rate of each line's money type; RMB has none and counts 1).
CREATE VIEW JobProfit AS SELECT j.JobID, j.BranchID, j.CoagentID, DATE_FORMAT(j.CreateTime, '%Y-%m') AS StatMonth,
  IFNULL(SUM(CASE WHEN b.BalanceType = 'R' THEN b.Amount * IFNULL(r.Rate, 1) END), 0) AS Receivable,
  IFNULL(SUM(CASE WHEN b.BalanceType = 'P' THEN b.Amount * IFNULL(r.Rate, 1) END), 0) AS Payable,
  IFNULL(SUM(CASE b.BalanceType WHEN 'R' THEN b.Amount * IFNULL(r.Rate, 1) WHEN 'P' THEN -b.Amount * IFNULL(r.Rate, 1) END), 0) AS Profit
  FROM Job j LEFT JOIN JobBalance b ON b.JobID = j.JobID
  LEFT JOIN (SELECT MoneyType, MAX(Rate) AS Rate FROM ExchangeRate GROUP BY MoneyType) r ON r.MoneyType = b.MoneyType GROUP BY j.JobID;

DELIMITER //
-- Report: profit per partner and month of the jobs (JobProfit) that match the conditions (an empty one matches all).
CREATE PROCEDURE sp_StatProfit(IN p_Mode VARCHAR(20), IN p_Condition1 TEXT, IN p_Condition2 TEXT, IN p_ColumnCondition TEXT)
BEGIN
  SET @s = CONCAT('SELECT CoagentID, StatMonth, SUM(Profit) AS Profit FROM JobProfit WHERE (', IF(IFNULL(p_Condition1, '') = '', '1 = 1', p_Condition1),
    ') AND (', IF(IFNULL(p_Condition2, '') = '', '1 = 1', p_Condition2), ') AND (', IF(IFNULL(p_ColumnCondition, '') = '', '1 = 1', p_ColumnCondition),
    ') GROUP BY CoagentID, StatMonth ORDER BY CoagentID, StatMonth');
  PREPARE st FROM @s; EXECUTE st; DEALLOCATE PREPARE st;
END //
DELIMITER ;
