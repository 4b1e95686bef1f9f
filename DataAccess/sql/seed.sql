-- Seed data: the administrator (login admin / admin), the module catalogue, its operations,
-- and every permission for the administrator.

-- Password: upper-case MD5 hex of "admin", as SystemSecurity.EncryptString gives it. UserType 1 = MA 管理员.
INSERT INTO S_UserInfo (UserCode, UserName, UserSex, Department, UserType, Password)
VALUES ('admin', '管理员', '男', '管理部', 1, '21232F297A57A5A743894A0E4A801FC3');

-- Catalogs (FatherCode '0') and items; FileCode is the window key the code checks.
INSERT INTO S_Module (ModuleCode, Name, FatherCode, NodeType, Orders, FileCode) VALUES
('01', '系统管理', '0', 'Catalog', 1, NULL),
('0101', '用户管理', '01', 'Item', 1, 'FrmUserMain'),
('0102', '权限设置', '01', 'Item', 2, 'FrmSetPurview'),
('02', '项目管理', '0', 'Catalog', 2, NULL),
('0201', '项目建立', '02', 'Item', 1, 'frmProjectEdit'),
('03', '费用报销', '0', 'Catalog', 3, NULL),
('0301', '异地项目报销', '03', 'Item', 1, 'FrmFareWipeMain'),
('0302', '本地项目报销', '03', 'Item', 2, 'FrmLocalWipeMain'),
('0303', '运作费报销', '03', 'Item', 3, 'FrmOperationWipeMain'),
('0304', '本地劳务费', '03', 'Item', 4, 'FrmPayrollWipeMain'),
('04', '结算统计', '0', 'Catalog', 4, NULL),
('0401', '员工业绩汇总表', '04', 'Item', 1, 'FrmMonthYGYJMain'),
('0402', '公司运营情况月报表', '04', 'Item', 2, 'FrmMonthReportMain'),
('0403', '财务年终汇总表', '04', 'Item', 3, 'FrmYearReportMain'),
('0404', '访问员劳务费统计', '04', 'Item', 4, 'FrmMonthPayrollMain'),
('05', '基本设置', '0', 'Catalog', 5, NULL),
('0501', '项目类型', '05', 'Item', 1, 'FrmProjectType'),
('0502', '执行城市', '05', 'Item', 2, 'FrmCity'),
('0503', '预算模板', '05', 'Item', 3, 'FrmProjectBudgetTemplate'),
('0504', '公告发布', '05', 'Item', 4, 'FrmNoticePublish'),
('0505', '每日寄语', '05', 'Item', 5, 'FrmHeartEveryDay');

-- Operations: Browse for every item; the others are button names without "btn".
INSERT INTO S_ModuleOperation (ModuleCode, OperationCode, Name, Orders)
SELECT ModuleCode, 'Browse', '浏览', 1 FROM S_Module WHERE NodeType = 'Item';
INSERT INTO S_ModuleOperation (ModuleCode, OperationCode, Name, Orders) VALUES
('0101', 'Add', '添加', 2), ('0101', 'Delete', '删除', 3), ('0101', 'Save', '保存', 4),
('0102', 'Save', '保存', 2),
('0201', 'Add', '添加', 2), ('0201', 'Delete', '删除', 3), ('0201', 'Save', '保存', 4),
('0301', 'Save', '保存', 2), ('0301', 'Delete', '删除', 3), ('0301', 'Export', '导出', 4),
('0301', 'Audit', '审核', 5), ('0301', 'ReverseAudit', '反审核', 6),
('0302', 'Save', '保存', 2), ('0302', 'Export', '导出', 3),
('0302', 'Audit', '审核', 4), ('0302', 'ReverseAudit', '反审核', 5),
('0303', 'Save', '保存', 2), ('0303', 'Export', '导出', 3),
('0303', 'Audit', '审核', 4), ('0303', 'ReverseAudit', '反审核', 5),
('0304', 'Save', '保存', 2), ('0304', 'Export', '导出', 3),
('0304', 'Audit', '审核', 4), ('0304', 'ReverseAudit', '反审核', 5),
('0401', 'Statistic', '统计', 2), ('0401', 'Save', '保存', 3), ('0401', 'Export', '导出', 4),
('0402', 'Add', '添加', 2), ('0402', 'Delete', '删除', 3), ('0402', 'Statistic', '统计', 4),
('0402', 'Save', '保存', 5), ('0402', 'Export', '导出', 6),
('0403', 'Add', '添加', 2), ('0403', 'Delete', '删除', 3), ('0403', 'Statistic', '统计', 4),
('0403', 'Save', '保存', 5), ('0403', 'Export', '导出', 6),
('0404', 'Statistic', '统计', 2), ('0404', 'Save', '保存', 3), ('0404', 'Export', '导出', 4),
('0501', 'Add', '添加', 2), ('0501', 'Delete', '删除', 3), ('0501', 'Save', '保存', 4),
('0502', 'Add', '添加', 2), ('0502', 'Delete', '删除', 3), ('0502', 'Save', '保存', 4),
('0503', 'Add', '添加', 2), ('0503', 'Delete', '删除', 3), ('0503', 'Save', '保存', 4),
('0504', 'Save', '保存', 2),
('0505', 'Add', '添加', 2), ('0505', 'Delete', '删除', 3), ('0505', 'Save', '保存', 4);

-- The administrator holds every operation.
INSERT INTO S_Permission (UserCode, ModuleCode, OperationCode)
SELECT 'admin', ModuleCode, OperationCode FROM S_ModuleOperation;
