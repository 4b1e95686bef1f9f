-- Stored procedures the forms call (SQLHelper calls them as CALL name(@p0,…), arguments by position).
DELIMITER //

-- 用户可见的项目：管理员（UserType 1、2）看全部，其他用户看自己任主督导、助理督导或在提成方案中的项目；按 RowID 编号
CREATE PROCEDURE p_ListProjectInfoByUser(IN pUserCode VARCHAR(50))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY p.ProjectID DESC) AS RowID, p.*
  FROM Ust_ProjectInfo p, S_UserInfo u
  WHERE u.UserCode = pUserCode
    AND (u.UserType >= 1 OR p.MainSupervise = u.UserName OR p.AidanceSupervise = u.UserName
         OR EXISTS (SELECT 1 FROM Ust_ProjectCommission c WHERE c.ProjectID = p.ProjectID AND c.Employee = u.UserName))
  ORDER BY p.ProjectID DESC;
END //

-- 用户可见且已制定预算的项目
CREATE PROCEDURE p_ListProjectInfoForBudget(IN pUserCode VARCHAR(50))
BEGIN
  SELECT p.ProjectID, p.ProjectNumber, p.ProjectName
  FROM Ust_ProjectInfo p, S_UserInfo u
  WHERE u.UserCode = pUserCode
    AND (u.UserType >= 1 OR p.MainSupervise = u.UserName OR p.AidanceSupervise = u.UserName
         OR EXISTS (SELECT 1 FROM Ust_ProjectCommission c WHERE c.ProjectID = p.ProjectID AND c.Employee = u.UserName))
    AND EXISTS (SELECT 1 FROM Ust_ProjectBudget b WHERE b.ProjectID = p.ProjectID);
END //

-- 查询项目：同 p_ListProjectInfoByUser，再按窗体拼成的 "AND …" 条件和项目类型名（'' 为不限）筛选
CREATE PROCEDURE p_QueryProjectInfo(IN pWhere VARCHAR(4000), IN pProjectType VARCHAR(50), IN pUserCode VARCHAR(50))
BEGIN
  SET @sql = CONCAT(
    'SELECT ROW_NUMBER() OVER (ORDER BY p.ProjectID DESC) AS RowID, p.* FROM Ust_ProjectInfo p, S_UserInfo u ',
    'WHERE u.UserCode = ? AND (u.UserType >= 1 OR p.MainSupervise = u.UserName OR p.AidanceSupervise = u.UserName ',
    'OR EXISTS (SELECT 1 FROM Ust_ProjectCommission c WHERE c.ProjectID = p.ProjectID AND c.Employee = u.UserName)) ',
    'AND (? = '''' OR p.ProjectType = ?) ', IFNULL(pWhere, ''), ' ORDER BY p.ProjectID DESC');
  SET @userCode = pUserCode, @projectType = IFNULL(pProjectType, '');
  PREPARE stmt FROM @sql;
  EXECUTE stmt USING @userCode, @projectType, @projectType;
  DEALLOCATE PREPARE stmt;
END //

-- 本地项目费用合计：运作费存入 OperationWipe_Sum，劳务费存入 Payroll_Sum，两者之和存入 LocalWipe_Sum
-- （Ust_OperationWipe、Ust_PayrollWipe 由本地项目报销、劳务费、运作费三个窗体共用，三个过程都刷新这三列）
CREATE PROCEDURE p_StaLocalWipeSumPay(IN pProjectID INT)
BEGIN
  UPDATE Ust_ProjectInfo SET
    OperationWipe_Sum = (SELECT IFNULL(SUM(PayMoney),0) FROM Ust_OperationWipe WHERE ProjectID = pProjectID),
    Payroll_Sum = (SELECT IFNULL(SUM(ConfirePay),0) FROM Ust_PayrollWipe WHERE ProjectID = pProjectID),
    LocalWipe_Sum = (SELECT IFNULL(SUM(PayMoney),0) FROM Ust_OperationWipe WHERE ProjectID = pProjectID)
      + (SELECT IFNULL(SUM(ConfirePay),0) FROM Ust_PayrollWipe WHERE ProjectID = pProjectID)
  WHERE ProjectID = pProjectID;
END //

CREATE PROCEDURE p_StaOperationWipeSumPay(IN pProjectID INT)
BEGIN
  CALL p_StaLocalWipeSumPay(pProjectID);
END //

CREATE PROCEDURE p_StaPayrollWipeSumPay(IN pProjectID INT)
BEGIN
  CALL p_StaLocalWipeSumPay(pProjectID);
END //

-- 公司运营情况月报：起止日期在报表期间内的项目各一行；重算时保留各行已填的 PrepaidExpenses
CREATE PROCEDURE p_StaMonthReport(IN pMonthRepID CHAR(36))
BEGIN
  DECLARE vStart DATETIME;
  DECLARE vEnd DATETIME;
  SELECT StartDate, EndDate INTO vStart, vEnd FROM Ust_MonthReport WHERE MonthRepID = pMonthRepID;

  DELETE FROM Ust_Month_YYQK WHERE MonthRepID = pMonthRepID AND ProjectID NOT IN
    (SELECT ProjectID FROM Ust_ProjectInfo WHERE DealTime >= vStart AND CompleteTime <= vEnd);
  INSERT INTO Ust_Month_YYQK (MonthRepID, ProjectID, PrepaidExpenses)
    SELECT pMonthRepID, ProjectID, 0 FROM Ust_ProjectInfo
    WHERE DealTime >= vStart AND CompleteTime <= vEnd
      AND ProjectID NOT IN (SELECT ProjectID FROM Ust_Month_YYQK WHERE MonthRepID = pMonthRepID);

  UPDATE Ust_Month_YYQK m JOIN Ust_ProjectInfo p ON p.ProjectID = m.ProjectID JOIN v_ProjectCost c ON c.ProjectID = m.ProjectID
  SET m.OrderID = (SELECT COUNT(*) FROM Ust_ProjectInfo q WHERE q.DealTime >= vStart AND q.CompleteTime <= vEnd AND q.ProjectID <= p.ProjectID),
      m.ProjectNumber = p.ProjectNumber, m.ProjectName = p.ProjectName,
      m.ProjectTotalMoney = IFNULL(p.ProjectTotalMoney, 0), m.EncourageDetract = IFNULL(p.EncourageDetract, 0),
      m.FareWipe_Sum = c.Fare, m.OperationWipe_Sum = c.Operation, m.Payroll_Sum = c.Payroll,
      m.SuperviseFare = IFNULL(m.SuperviseFare, 0), m.Tax = IFNULL(m.Tax, 0)
  WHERE m.MonthRepID = pMonthRepID;

  UPDATE Ust_Month_YYQK
  SET Profit = ProjectTotalMoney - EncourageDetract - FareWipe_Sum - OperationWipe_Sum - Payroll_Sum
               - SuperviseFare - IFNULL(PrepaidExpenses, 0) - Tax,
      ProfitRate = CASE WHEN ProjectTotalMoney = 0 THEN NULL ELSE
               (ProjectTotalMoney - EncourageDetract - FareWipe_Sum - OperationWipe_Sum - Payroll_Sum
               - SuperviseFare - IFNULL(PrepaidExpenses, 0) - Tax) / ProjectTotalMoney END
  WHERE MonthRepID = pMonthRepID;
END //

-- 财务年终汇总：该年 12 个月各一行，取起止日期在该月内的项目；重算时保留各行已填的 PrepaidExpenses
CREATE PROCEDURE p_StaYearReport(IN pYearRepID CHAR(36))
BEGIN
  DECLARE vYear INT;
  DECLARE m INT DEFAULT 1;
  DECLARE vStart DATETIME;
  DECLARE vEnd DATETIME;
  DECLARE vSale, vPayroll, vOperation, vFare DECIMAL(18,2);
  SELECT RepYear INTO vYear FROM Ust_YearReport WHERE YearRepID = pYearRepID;

  WHILE m <= 12 DO
    SET vStart = MAKEDATE(vYear, 1) + INTERVAL (m - 1) MONTH;
    SET vEnd = vStart + INTERVAL 1 MONTH - INTERVAL 1 SECOND;
    INSERT IGNORE INTO Ust_YearReportTable (YearRepID, OrderID, Months, PrepaidExpenses)
      VALUES (pYearRepID, m, CONCAT(m, '月'), 0);
    SELECT IFNULL(SUM(p.ProjectTotalMoney), 0), IFNULL(SUM(c.Payroll), 0), IFNULL(SUM(c.Operation), 0), IFNULL(SUM(c.Fare), 0)
      INTO vSale, vPayroll, vOperation, vFare
      FROM Ust_ProjectInfo p JOIN v_ProjectCost c ON c.ProjectID = p.ProjectID
      WHERE p.DealTime >= vStart AND p.CompleteTime <= vEnd;
    UPDATE Ust_YearReportTable
    SET Sale = vSale, Tax = IFNULL(Tax, 0), Payroll = vPayroll, Operation = vOperation, Fare = vFare,
        WageBenefit = IFNULL(WageBenefit, 0), Insurance = IFNULL(Insurance, 0),
        DailyConsume = IFNULL(DailyConsume, 0), Other = IFNULL(Other, 0)
    WHERE YearRepID = pYearRepID AND OrderID = m;
    SET m = m + 1;
  END WHILE;

  UPDATE Ust_YearReportTable
  SET ProfitTotal = Sale - Tax - Payroll - Operation - Fare - WageBenefit - Insurance - DailyConsume - Other - IFNULL(PrepaidExpenses, 0),
      ProfitPercent = CASE WHEN Sale = 0 THEN NULL ELSE
        (Sale - Tax - Payroll - Operation - Fare - WageBenefit - Insurance - DailyConsume - Other - IFNULL(PrepaidExpenses, 0)) / Sale END
  WHERE YearRepID = pYearRepID;
END //

DELIMITER ;
