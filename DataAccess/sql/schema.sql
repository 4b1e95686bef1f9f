-- MariaDB stands in for SQL Server: database dbo, so the program's `dbo.Ust_…` names run as written.
-- Audit and print flags are TINYINT(1) NOT NULL DEFAULT 0; report IDs are GUIDs as CHAR(36).

-- SQL Server's newid()
CREATE FUNCTION newid() RETURNS CHAR(36) NOT DETERMINISTIC RETURN UUID();

-- 用户
CREATE TABLE S_UserInfo (
  OID INT AUTO_INCREMENT PRIMARY KEY,
  UserCode VARCHAR(50) NOT NULL UNIQUE,
  UserName VARCHAR(50),
  UserSex VARCHAR(10),
  Department VARCHAR(50),
  UserType INT NOT NULL DEFAULT 0,          -- 0 UU 普通用户, 1 MA 管理员, 2 SA 超级管理员
  Password VARCHAR(50)                      -- upper-case MD5 hex (SystemSecurity.EncryptString)
);

-- 模块、模块操作、权限
CREATE TABLE S_Module (
  ModuleCode VARCHAR(50) PRIMARY KEY,
  Name VARCHAR(50) NOT NULL,
  FatherCode VARCHAR(50) NOT NULL DEFAULT '0',
  NodeType VARCHAR(10) NOT NULL,            -- Catalog / Item
  Orders INT NOT NULL DEFAULT 0,
  FileCode VARCHAR(50)                      -- the window key that SModule.GetModuleCode maps
);
CREATE TABLE S_ModuleOperation (
  ModuleCode VARCHAR(50) NOT NULL,
  OperationCode VARCHAR(50) NOT NULL,
  Name VARCHAR(50) NOT NULL,
  Orders INT NOT NULL DEFAULT 0,
  PRIMARY KEY (ModuleCode, OperationCode)
);
CREATE TABLE S_Permission (
  UserCode VARCHAR(50) NOT NULL,
  ModuleCode VARCHAR(50) NOT NULL,
  OperationCode VARCHAR(50) NOT NULL,
  PRIMARY KEY (UserCode, ModuleCode, OperationCode)
);

-- 公告、每日寄语
CREATE TABLE S_Notice (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Context TEXT,
  People VARCHAR(50),
  PublishTime DATETIME
);
CREATE TABLE S_HeartEveryDay (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  OrderID INT,
  HeartDay DATE,
  HeartContent VARCHAR(1000)
);

-- 待办事项及其接收人
CREATE TABLE S_WaitDealwithThing (
  ThingsID INT AUTO_INCREMENT PRIMARY KEY,
  Title VARCHAR(200),
  Content TEXT,
  AcceptUserCode VARCHAR(1000),             -- codes joined by '|'
  AcceptPeople VARCHAR(1000),               -- names joined by '|'
  SeenMark VARCHAR(10),
  FromUserCode VARCHAR(50),
  FromPeople VARCHAR(50),
  SendTime DATETIME
);
CREATE TABLE S_WaitThingHandler (
  ThingsID INT NOT NULL,
  UserCode VARCHAR(50) NOT NULL,
  UserName VARCHAR(50),
  SeenMark VARCHAR(10) NOT NULL DEFAULT '0',
  PRIMARY KEY (ThingsID, UserCode)
);

-- 基本设置：项目类型（按 ParentID 成树）、执行城市
CREATE TABLE Sys_ProjectType (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ProjectType VARCHAR(50) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0,
  OrderID INT
);
CREATE TABLE Sys_City (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  OrderID INT,
  City VARCHAR(50) NOT NULL
);

-- 项目单
CREATE TABLE Ust_ProjectInfo (
  ProjectID INT AUTO_INCREMENT PRIMARY KEY,
  ProjectNumber VARCHAR(50),
  ProjectNumber_Client VARCHAR(50),
  ProjectName VARCHAR(200),
  ProjectType VARCHAR(50),
  SampleNumber INT,
  ProjectMoney DECIMAL(18,2),
  ProjectTotalMoney DECIMAL(18,2) AS (ProjectMoney) VIRTUAL,
  ClientCompany VARCHAR(200),
  ClientLink VARCHAR(100),
  City VARCHAR(50),
  ContractTime DATETIME,
  DealTime DATETIME,
  CompleteTime DATETIME,
  MainSupervise VARCHAR(50),
  AidanceSupervise VARCHAR(50),
  Note VARCHAR(1000),
  ReplacePay DECIMAL(18,2),
  IfInvoiced TINYINT(1) NOT NULL DEFAULT 0,
  InvoiceNumber VARCHAR(50),
  IfMoneyAccepted TINYINT(1) NOT NULL DEFAULT 0,
  EncourageDetract DECIMAL(18,2),
  PayNumber INT,
  StatMark TINYINT(1) NOT NULL DEFAULT 0,
  LocalWipe_Sum DECIMAL(18,2),
  LocalWipe_IsAudit TINYINT(1) NOT NULL DEFAULT 0,
  LocalWipe_Auditor VARCHAR(50),
  RemoteWipe_Sum DECIMAL(18,2),
  RemoteWipe_IsAudit TINYINT(1) NOT NULL DEFAULT 0,
  RemoteWipe_Auditor VARCHAR(50),
  FareWipe_Sum DECIMAL(18,2),
  FareWipe_IsAudit TINYINT(1) NOT NULL DEFAULT 0,
  FareWipe_Auditor VARCHAR(50),
  OperationWipe_Sum DECIMAL(18,2),
  OperationWipe_IsAudit TINYINT(1) NOT NULL DEFAULT 0,
  OperationWipe_Auditor VARCHAR(50),
  Payroll_Sum DECIMAL(18,2),
  Payroll_IsAudit TINYINT(1) NOT NULL DEFAULT 0,
  Payroll_Auditor VARCHAR(50),
  Budget_IsAudit TINYINT(1) NOT NULL DEFAULT 0,
  Budget_Auditor VARCHAR(50),
  PayrollPrint TINYINT(1) NOT NULL DEFAULT 0,
  PayrollPrint_Local TINYINT(1) NOT NULL DEFAULT 0,
  PayrollPrint_Fare TINYINT(1) NOT NULL DEFAULT 0
);
-- 提成方案（项目单子表）
CREATE TABLE Ust_ProjectCommission (
  ProjectID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  Employee VARCHAR(50),
  Rate DECIMAL(10,4),                       -- share of the project's total money, 0.05 = 5%
  Note VARCHAR(500),
  PRIMARY KEY (ProjectID, ID)
);

-- 项目预算、预算模板
CREATE TABLE Ust_ProjectBudget (
  ProjectID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  Subject VARCHAR(100),
  UnitPrice DECIMAL(18,2),
  Number INT,
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500),
  PRIMARY KEY (ProjectID, ID)
);
CREATE TABLE Ust_BudgetTemplate (
  ID INT NOT NULL PRIMARY KEY,
  OrderID INT,
  Subject VARCHAR(100),
  UnitPrice DECIMAL(18,2),
  Number INT,
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500)
);

-- 本地项目：运作费、劳务费
CREATE TABLE Ust_OperationWipe (
  WOperateID INT NOT NULL,
  ProjectID INT NOT NULL,
  ProjectNumber VARCHAR(50),
  ProjectName VARCHAR(200),
  OrderID INT,
  Subject VARCHAR(100),
  UnitPrice DECIMAL(18,2),
  Number INT,
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500),
  PRIMARY KEY (ProjectID, WOperateID)
);
CREATE TABLE Ust_PayrollWipe (
  WPayrollID INT NOT NULL,
  ProjectID INT NOT NULL,
  ProjectNumber VARCHAR(50),
  ProjectName VARCHAR(200),
  OrderID INT,
  Name VARCHAR(50),
  SampleNumber INT,
  UnitPrice DECIMAL(18,2),
  BlankOutNumber INT,
  RegularNumber INT,
  ShouldPay DECIMAL(18,2),
  DetractTax DECIMAL(18,2),
  DetractOtherMoney DECIMAL(18,2),
  EncourageMoney DECIMAL(18,2),
  ConfirePay DECIMAL(18,2),
  SignAccept VARCHAR(50),
  Note VARCHAR(500),
  PRIMARY KEY (ProjectID, WPayrollID)
);

-- 异地项目报销单及其五张明细表
CREATE TABLE Ust_FareWipeInfo (
  WInfoID INT AUTO_INCREMENT PRIMARY KEY,
  ProjectID INT NOT NULL,
  ProjectNumber VARCHAR(50),
  ProjectName VARCHAR(200),
  TravelCity VARCHAR(100),
  SampleNumber VARCHAR(50),
  Leader VARCHAR(50),
  MainSupervise VARCHAR(50),
  AidanceSupervise VARCHAR(50),
  Visitor VARCHAR(200),
  StartDate DATETIME,
  EndDate DATETIME,
  DayNumber INT,
  SumPay DECIMAL(18,2),                     -- all five detail tables, by StatRemoteWipeSumPay
  IsAudit TINYINT(1) NOT NULL DEFAULT 0
);
CREATE TABLE Ust_FareWipe_LongTraffic (
  WInfoID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  TravelDate DATETIME,
  StartPlace VARCHAR(50),
  EndPlace VARCHAR(50),
  Vehicle VARCHAR(50),
  UnitPrice DECIMAL(18,2),
  Number INT,
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500),
  PRIMARY KEY (WInfoID, ID)
);
CREATE TABLE Ust_FareWipe_InCity (
  WInfoID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  TravelDate DATETIME,
  Subject VARCHAR(100),
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500),
  PRIMARY KEY (WInfoID, ID)
);
CREATE TABLE Ust_FareWipe_Other (
  WInfoID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  Subject VARCHAR(100),
  UnitPrice DECIMAL(18,2),
  Number INT,
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500),
  PRIMARY KEY (WInfoID, ID)
);
CREATE TABLE Ust_FareWipe_Operation (
  WInfoID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  Subject VARCHAR(100),
  UnitPrice DECIMAL(18,2),
  Number DECIMAL(18,2),
  PayMoney DECIMAL(18,2),
  Note VARCHAR(500),
  PRIMARY KEY (WInfoID, ID)
);
CREATE TABLE Ust_FareWipe_Payroll (
  WInfoID INT NOT NULL,
  ID INT NOT NULL,
  OrderID INT,
  Name VARCHAR(50),
  SampleNumber INT,
  UnitPrice DECIMAL(18,2),
  BlankOutNumber INT,
  RegularNumber INT,
  ShouldPay DECIMAL(18,2),
  DetractTax DECIMAL(18,2),
  DetractOtherMoney DECIMAL(18,2),
  EncourageMoney DECIMAL(18,2),
  ConfirePay DECIMAL(18,2),
  SignAccept VARCHAR(50),
  Note VARCHAR(500),
  PRIMARY KEY (WInfoID, ID)
);

-- 月报表（表头）及其运营情况、劳务费、员工业绩
CREATE TABLE Ust_MonthReport (
  MonthRepID CHAR(36) PRIMARY KEY,
  RepTitle VARCHAR(100) NOT NULL,
  StartDate DATETIME NOT NULL,
  EndDate DATETIME NOT NULL
);
CREATE TABLE Ust_Month_YYQK (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  MonthRepID CHAR(36) NOT NULL,
  OrderID INT,
  ProjectID INT NOT NULL,
  ProjectNumber VARCHAR(50),
  ProjectName VARCHAR(200),
  ProjectTotalMoney DECIMAL(18,2),
  EncourageDetract DECIMAL(18,2),
  FareWipe_Sum DECIMAL(18,2),
  OperationWipe_Sum DECIMAL(18,2),
  Payroll_Sum DECIMAL(18,2),
  SuperviseFare DECIMAL(18,2),
  PrepaidExpenses DECIMAL(18,2),
  Tax DECIMAL(18,2),
  Profit DECIMAL(18,2),
  ProfitRate DECIMAL(10,4),
  Note VARCHAR(500),
  UNIQUE KEY (MonthRepID, ProjectID)
);
-- exactly the 20 columns of PayrollMothlyReport's `insert … select *`, in that order
CREATE TABLE Ust_Month_Payroll (
  ID CHAR(36) NOT NULL PRIMARY KEY,
  MonthRepID CHAR(36) NOT NULL,
  ProjectID INT,
  ProjectNumber VARCHAR(50),
  ProjectName VARCHAR(200),
  OrderID INT,
  Name VARCHAR(50),
  SampleNumber INT,
  UnitPrice DECIMAL(18,2),
  BlankOutNumber INT,
  RegularNumber INT,
  ShouldPay DECIMAL(18,2),
  DetractTax DECIMAL(18,2),
  DetractOtherMoney DECIMAL(18,2),
  EncourageMoney DECIMAL(18,2),
  ConfirePay DECIMAL(18,2),
  SignAccept VARCHAR(50),
  Note VARCHAR(500),
  DealTime DATETIME,
  CompleteTime DATETIME
);
CREATE TABLE Ust_Month_YGYJ (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  MonthRepID CHAR(36) NOT NULL,
  Employee VARCHAR(50),
  ProjectID INT,
  ProjectNumber VARCHAR(50),
  ProjectName VARCHAR(200),
  ProjectTotalMoney DECIMAL(18,2),
  Rate DECIMAL(10,4),
  Commission DECIMAL(18,2),
  Note VARCHAR(500)
);

-- 年终汇总表（表头）及其 12 个月的行
CREATE TABLE Ust_YearReport (
  YearRepID CHAR(36) PRIMARY KEY,
  RepTitle VARCHAR(100) NOT NULL,
  RepYear INT NOT NULL
);
CREATE TABLE Ust_YearReportTable (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  YearRepID CHAR(36) NOT NULL,
  OrderID INT NOT NULL,                     -- the month, 1–12
  Months VARCHAR(10),
  Sale DECIMAL(18,2),
  Tax DECIMAL(18,2),
  Payroll DECIMAL(18,2),
  Operation DECIMAL(18,2),
  Fare DECIMAL(18,2),
  WageBenefit DECIMAL(18,2),
  Insurance DECIMAL(18,2),
  DailyConsume DECIMAL(18,2),
  Other DECIMAL(18,2),
  PrepaidExpenses DECIMAL(18,2),
  ProfitTotal DECIMAL(18,2),
  ProfitPercent DECIMAL(10,4),
  Note VARCHAR(500),
  UNIQUE KEY (YearRepID, OrderID)
);

-- 每个项目的费用：差旅（长途、市内、其他），运作费（本地运作费 + 异地经营费），劳务费（本地 + 异地发放）
CREATE VIEW v_ProjectCost AS
SELECT p.ProjectID,
  (SELECT IFNULL(SUM(x.PayMoney),0) FROM Ust_FareWipe_LongTraffic x JOIN Ust_FareWipeInfo w ON w.WInfoID=x.WInfoID WHERE w.ProjectID=p.ProjectID)
  + (SELECT IFNULL(SUM(x.PayMoney),0) FROM Ust_FareWipe_InCity x JOIN Ust_FareWipeInfo w ON w.WInfoID=x.WInfoID WHERE w.ProjectID=p.ProjectID)
  + (SELECT IFNULL(SUM(x.PayMoney),0) FROM Ust_FareWipe_Other x JOIN Ust_FareWipeInfo w ON w.WInfoID=x.WInfoID WHERE w.ProjectID=p.ProjectID) AS Fare,
  (SELECT IFNULL(SUM(PayMoney),0) FROM Ust_OperationWipe WHERE ProjectID=p.ProjectID)
  + (SELECT IFNULL(SUM(x.PayMoney),0) FROM Ust_FareWipe_Operation x JOIN Ust_FareWipeInfo w ON w.WInfoID=x.WInfoID WHERE w.ProjectID=p.ProjectID) AS Operation,
  (SELECT IFNULL(SUM(ConfirePay),0) FROM Ust_PayrollWipe WHERE ProjectID=p.ProjectID)
  + (SELECT IFNULL(SUM(x.ConfirePay),0) FROM Ust_FareWipe_Payroll x JOIN Ust_FareWipeInfo w ON w.WInfoID=x.WInfoID WHERE w.ProjectID=p.ProjectID) AS Payroll
FROM Ust_ProjectInfo p;
