-- 代替 Access 系统配置数据库 SysConfig.mdb：SQLite 表结构和初始数据（OleDb 替身在库文件不存在时执行本脚本建库）
-- 列与 DataEntity.SysConfig 的类型化表一致。没有注册（Auth）行：授权检查照旧生效。

-- 系统设置（一行；*Format 是 .NET 格式字符串）
CREATE TABLE SystemConfig (
    ID INT NOT NULL PRIMARY KEY,
    MoneyFormat TEXT, QuantityFormat TEXT, UnitPriceFormat TEXT, DateFormat TEXT,
    AllWeightFormat TEXT, AllLengthFormat TEXT, UnitWeightFormat TEXT,
    AutoBackDBPath TEXT,
    MustFillBold BIT, MustFillItalic BIT, MustFillUnderline BIT
);

-- 开单设置（一行）；整数和是否列默认 0
CREATE TABLE DeliveryConfig (
    ID INT NOT NULL PRIMARY KEY,
    DefaultCarID GUID, DefaultSalesManID GUID, DefaultPaymentMethodID GUID, DefaultDelMethodID GUID,
    DefaultAugreenmentNO TEXT, DefaultProd GUID,
    MaxProdLine INT DEFAULT 0, DefaultAddDay INT DEFAULT 0, DefaultListDayNum INT DEFAULT 0, UnitPriceFrom INT DEFAULT 0,
    SalesManFrom INT DEFAULT 0,
    WeightExpression TEXT, MoneyExpression TEXT, CostExpression TEXT,
    ProdFrom INT DEFAULT 0, SaveActive INT DEFAULT 0, OpenActive INT DEFAULT 0, DefaultCursor INT DEFAULT 0,
    CostFrom INT DEFAULT 0, CarFrom INT DEFAULT 0,
    DisplayProdName BIT DEFAULT 0, DisplayProdABC BIT DEFAULT 0, DisplayProdSpec BIT DEFAULT 0, DisplayProdUnit BIT DEFAULT 0,
    DisplayUnitPrice BIT DEFAULT 0, DisplayQuantity BIT DEFAULT 0, DispalyAmount BIT DEFAULT 0, DisplayDiscount BIT DEFAULT 0,
    DisplayCarNO BIT DEFAULT 0, DisplaySalesMan BIT DEFAULT 0, DisplayPaymentMethod BIT DEFAULT 0, DisplayDelMethod BIT DEFAULT 0,
    DisplayDelNote BIT DEFAULT 0, DisplayUnitCost BIT DEFAULT 0, DisplayUnitWeight BIT DEFAULT 0, DisplayMaterials BIT DEFAULT 0,
    DisplayPack BIT DEFAULT 0, DisplayColor BIT DEFAULT 0, DisplaySupplier BIT DEFAULT 0,
    DisplayProdCustInfo1 BIT DEFAULT 0, DisplayProdCustInfo2 BIT DEFAULT 0, DisplayProdCustInfo3 BIT DEFAULT 0,
    DisplayProdCustInfo4 BIT DEFAULT 0, DisplayProdCustInfo5 BIT DEFAULT 0, DisplayProdCustInfo6 BIT DEFAULT 0,
    DisplayWeight BIT DEFAULT 0, DisplayWeight2 BIT DEFAULT 0, DisplayQuantity2 BIT DEFAULT 0, DisplayLength2 BIT DEFAULT 0,
    DisplayLength BIT DEFAULT 0, DisplayDetailNote BIT DEFAULT 0, DisplayDetailNote2 BIT DEFAULT 0, DisplayDetailNote3 BIT DEFAULT 0,
    DisplayDetailNote4 BIT DEFAULT 0, DisplayOrderBillNO BIT DEFAULT 0,
    DefaultDelTemplate TEXT, DefaultPrinter TEXT, DefaultLicateText TEXT, DefaultRemark TEXT,
    EnableInputUnitPrice BIT DEFAULT 0, EnableModifyAmount BIT DEFAULT 0, EnableModifyUnitWeight BIT DEFAULT 0,
    EnableModifyWeight BIT DEFAULT 0, EnableModifyLength BIT DEFAULT 0, EnableModifyUnit BIT DEFAULT 0,
    EnableBatchDelete BIT DEFAULT 0, AllowModifyAfterReturn BIT DEFAULT 0, AllowNoUnitPrice BIT DEFAULT 0,
    AllowNoQuantity BIT DEFAULT 0, NeedReturnRen BIT DEFAULT 0, AllowNoUnit BIT DEFAULT 0, AllowModifyAfterPrint BIT DEFAULT 0,
    AllowModifyDelNO BIT DEFAULT 0, AllowModifyRecNO BIT DEFAULT 0, AllowModifyProdNO BIT DEFAULT 0, AllowModifyCustNO BIT DEFAULT 0,
    DisplayPreviewDlg BIT DEFAULT 0, DisplayTemplateDlg BIT DEFAULT 0, DisplayAllCost BIT DEFAULT 0,
    EnableModifyCost BIT DEFAULT 0, EnableModifyUnitCost BIT DEFAULT 0, DisplayProdNO BIT DEFAULT 0, DisplayBarcode BIT DEFAULT 0,
    DisplayDeliveryCustString1 BIT DEFAULT 0, DisplayDeliveryCustString2 BIT DEFAULT 0,
    DisplayDeliveryCustNumber1 BIT DEFAULT 0, DisplayDeliveryCustNumber2 BIT DEFAULT 0,
    DisplayDeliveryCustBool1 BIT DEFAULT 0, DisplayDeliveryCustBool2 BIT DEFAULT 0,
    DisplayDetailCustString1 BIT DEFAULT 0, DisplayDetailCustString2 BIT DEFAULT 0,
    DisplayDetailCustNumber1 BIT DEFAULT 0, DisplayDetailCustNumber2 BIT DEFAULT 0,
    DisplayDetailCustBool1 BIT DEFAULT 0, DisplayDetailCustBool2 BIT DEFAULT 0
);

-- 统计报表的查询语句：FilterPreSql + 筛选条件（每个以 " AND " 开头）+ FilterBackSql，在业务库执行
CREATE TABLE SummarySql (
    SummaryTitle TEXT NOT NULL,
    SummaryType TEXT NOT NULL,
    FilterPreSql TEXT, FilterBackSql TEXT, FromTable TEXT,
    PRIMARY KEY (SummaryTitle, SummaryType)
);

-- 统计报表的汇总字段（SummaryFormatType：0 数量，1 金额，2 重量，3 长度）
CREATE TABLE SummaryFields (
    SummaryTitle TEXT NOT NULL,
    SummaryType TEXT NOT NULL,
    SummaryFieldName TEXT NOT NULL,
    SummaryFormatType INT,
    PRIMARY KEY (SummaryTitle, SummaryType, SummaryFieldName)
);

-- 统计报表的合并字段
CREATE TABLE MergeFields (
    SummaryTitle TEXT NOT NULL,
    SummaryType TEXT NOT NULL,
    MergeFieldName TEXT NOT NULL,
    PRIMARY KEY (SummaryTitle, SummaryType, MergeFieldName)
);

-- 操作员（EmpID 指向业务库的 Employee）
CREATE TABLE Users (
    UserID GUID NOT NULL PRIMARY KEY,
    UserName TEXT, Password TEXT,
    EmpID GUID
);

-- 操作员权限（有一行即有该权限；RightName 为 RightType 的名称）
CREATE TABLE UserRight (
    UserID GUID NOT NULL,
    ModuleName TEXT NOT NULL,
    FunctionName TEXT NOT NULL,
    RightName TEXT NOT NULL,
    PRIMARY KEY (UserID, ModuleName, FunctionName, RightName)
);

-- 界面标题（CaptionName 为 SoftEnvironment 的标题属性名）
CREATE TABLE Caption (
    CaptionName TEXT NOT NULL PRIMARY KEY,
    CaptionText TEXT
);

-- 授权码
CREATE TABLE Auth (
    AuthCode TEXT NOT NULL PRIMARY KEY
);

-- 初始数据 --------------------------------------------------------------------------------------------

INSERT INTO SystemConfig (ID, MoneyFormat, QuantityFormat, UnitPriceFormat, DateFormat, AllWeightFormat, AllLengthFormat,
    UnitWeightFormat, AutoBackDBPath, MustFillBold, MustFillItalic, MustFillUnderline)
VALUES (1, '0.00', '0.##', '0.00', 'yyyy-MM-dd', '0.00', '0.00', '0.000', NULL, 1, 0, 0);

-- 列表默认显示本月（DefaultListDayNum 6），选完产品光标到数量（DefaultCursor 1）；未列出的是否列为 0
INSERT INTO DeliveryConfig (ID, DefaultListDayNum, DefaultCursor,
    WeightExpression, MoneyExpression, CostExpression, DefaultDelTemplate,
    DisplayProdNO, DisplayProdName, DisplayProdSpec, DisplayProdUnit, DisplayQuantity, DisplayUnitPrice, DispalyAmount,
    DisplayCarNO, DisplaySalesMan, DisplayPaymentMethod, DisplayDelMethod, DisplayDelNote, DisplayOrderBillNO, DisplayDetailNote,
    EnableInputUnitPrice, EnableModifyUnitWeight, EnableModifyWeight, EnableModifyLength, EnableModifyUnit, EnableModifyUnitCost,
    AllowNoUnitPrice, AllowNoUnit, AllowModifyAfterPrint, AllowModifyProdNO, AllowModifyCustNO, DisplayPreviewDlg)
VALUES (1, 6, 1,
    '[ProdWeight]*[Quantity]', '[UnitPrice]*[Quantity]', '[CostPrice]*[Quantity]', '送货单',
    1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1);

INSERT INTO Caption (CaptionName, CaptionText) VALUES
    ('CustCaption', '客户'), ('DelBillCaption', '送货单'), ('ReturnBillCaption', '退货单'), ('DelCarNOCaption', '送货车号'),
    ('DelNoteCaption', '备注'), ('SalesManCaption', '业务员'),
    ('DeliveryCustString1Caption', '自定义文本1'), ('DeliveryCustString2Caption', '自定义文本2'),
    ('DeliveryCustNumber1Caption', '自定义数字1'), ('DeliveryCustNumber2Caption', '自定义数字2'),
    ('DeliveryCustBool1Caption', '自定义是否1'), ('DeliveryCustBool2Caption', '自定义是否2'),
    ('DetailCustString1Caption', '明细文本1'), ('DetailCustString2Caption', '明细文本2'),
    ('DetailCustNumber1Caption', '明细数字1'), ('DetailCustNumber2Caption', '明细数字2'),
    ('DetailCustBool1Caption', '明细是否1'), ('DetailCustBool2Caption', '明细是否2'),
    ('DetailNoteCaption', '备注'), ('DetailNote2Caption', '备注2'), ('DetailNote3Caption', '备注3'), ('DiscountCaption', '优惠'),
    ('ProdCaption', '产品'), ('ProdNOCaption', '产品编号'), ('ProdABCCaption', '助记码'), ('ProdBarcodeCaption', '条码'),
    ('ProdSpecCaption', '规格'), ('ProdColorCaption', '颜色'), ('PackCaption', '包装'), ('ProdMaterialsCaption', '材质'),
    ('ProdWeightCaption', '单重'),
    ('ProdCustInfo1Caption', '产品自定义1'), ('ProdCustInfo2Caption', '产品自定义2'), ('ProdCustInfo3Caption', '产品自定义3'),
    ('ProdCustInfo4Caption', '产品自定义4'), ('ProdCustInfo5Caption', '产品自定义5'), ('ProdCustInfo6Caption', '产品自定义6'),
    ('QuantityCaption', '数量'), ('Quantity2Caption', '数量2'), ('WeightCaption', '重量'), ('Weight2Caption', '重量2'),
    ('LengthCaption', '长度'), ('Length2Caption', '长度2');

-- 操作员 admin（密码为空），雇员为业务库的“管理员”
INSERT INTO Users (UserID, UserName, Password, EmpID)
VALUES ('ecec95f9-c2ca-4799-8c32-4cce80cd5c6f', 'admin', '', '9840a499-8138-4dd3-9867-1f4f2bdddad2');

-- admin 的全部权限：主窗口各项的“模块|功能”× RightType 的每个权限（别名 Browse、Allot、Del、Return、Over、Canced 与之同值）
WITH f(ModuleName, FunctionName) AS (VALUES
    ('送货管理', '送货开单'), ('送货管理', '送货查询'), ('送货管理', '退货管理'), ('送货管理', '批量回单'), ('送货管理', '对 账 单'),
    ('基础信息', '客户信息'), ('基础信息', '客户分类'), ('基础信息', '供 应 商'), ('基础信息', '产品信息'), ('基础信息', '产品分类'),
    ('基础信息', '仓库信息'), ('基础信息', '雇员信息'), ('基础信息', '字典信息'),
    ('统计报表', '今日销售汇总'), ('统计报表', '本月销售汇总'), ('统计报表', '年度销售汇总'),
    ('统计报表', '销售开单汇总表(按客户)'), ('统计报表', '销售开单汇总表(按产品)'), ('统计报表', '销售开单汇总表(按客户+产品)'),
    ('统计报表', '销售开单汇总表(按业务员)'), ('统计报表', '销售开单汇总表(按业务员+月份)'), ('统计报表', '销售开单汇总表(按车号)'),
    ('统计报表', '销售开单汇总表(按车号+月份)'), ('统计报表', '销售开单汇总表(按产品分类)'),
    ('统计报表', '销售开单汇总表(按产品分类+月份)'), ('统计报表', '销售开单汇总表(按客户+月份)'),
    ('统计报表', '销售开单汇总表(按业务员+产品)'),
    ('系统设置', '系统设置'), ('系统设置', '开单设置'), ('系统设置', '我方信息'), ('系统设置', '操 作 员'),
    ('系统设置', '数据备份'), ('系统设置', '数据恢复'), ('系统设置', '系统初始化')),
r(RightName) AS (VALUES ('View'), ('Add'), ('Modify'), ('Delete'), ('Accounting'), ('Check'), ('Canceled'), ('Print'))
INSERT INTO UserRight (UserID, ModuleName, FunctionName, RightName)
SELECT 'ecec95f9-c2ca-4799-8c32-4cce80cd5c6f', f.ModuleName, f.FunctionName, r.RightName FROM f, r;

-- 十一张销售开单汇总表：数据源为业务库的 SummaryDetail；作废（已取消）的单据不计；退货单数量金额为负，净额相抵
INSERT INTO SummarySql (SummaryTitle, SummaryType, FilterPreSql, FilterBackSql, FromTable) VALUES
('销售开单汇总表(按客户)', '销售报表',
 'SELECT CustName AS [客户], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY CustID, CustName ORDER BY CustName', 'SummaryDetail'),
('销售开单汇总表(按产品)', '销售报表',
 'SELECT ProdNO AS [产品编号], ProdName AS [产品], ProdSpec AS [规格], ProdUnit AS [单位], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY ProdID, ProdNO, ProdName, ProdSpec, ProdUnit ORDER BY ProdName, ProdSpec', 'SummaryDetail'),
('销售开单汇总表(按客户+产品)', '销售报表',
 'SELECT CustName AS [客户], ProdName AS [产品], ProdSpec AS [规格], ProdUnit AS [单位], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY CustID, CustName, ProdID, ProdName, ProdSpec, ProdUnit ORDER BY CustName, ProdName, ProdSpec', 'SummaryDetail'),
('销售开单汇总表(按业务员)', '销售报表',
 'SELECT SalesMan AS [业务员], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY SalesManID, SalesMan ORDER BY SalesMan', 'SummaryDetail'),
('销售开单汇总表(按业务员+月份)', '销售报表',
 'SELECT SalesMan AS [业务员], monthone AS [月份], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY SalesManID, SalesMan, monthone ORDER BY SalesMan, monthone', 'SummaryDetail'),
('销售开单汇总表(按车号)', '销售报表',
 'SELECT CarNO AS [送货车号], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY CarID, CarNO ORDER BY CarNO', 'SummaryDetail'),
('销售开单汇总表(按车号+月份)', '销售报表',
 'SELECT CarNO AS [送货车号], monthone AS [月份], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY CarID, CarNO, monthone ORDER BY CarNO, monthone', 'SummaryDetail'),
('销售开单汇总表(按产品分类)', '销售报表',
 'SELECT ProdType AS [产品分类], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY ProdTypeID, ProdType ORDER BY ProdType', 'SummaryDetail'),
('销售开单汇总表(按产品分类+月份)', '销售报表',
 'SELECT ProdType AS [产品分类], monthone AS [月份], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY ProdTypeID, ProdType, monthone ORDER BY ProdType, monthone', 'SummaryDetail'),
('销售开单汇总表(按客户+月份)', '销售报表',
 'SELECT CustName AS [客户], monthone AS [月份], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY CustID, CustName, monthone ORDER BY CustName, monthone', 'SummaryDetail'),
('销售开单汇总表(按业务员+产品)', '销售报表',
 'SELECT SalesMan AS [业务员], ProdName AS [产品], ProdSpec AS [规格], ProdUnit AS [单位], SUM(Quantity) * 1.0 AS [数量], SUM(Weight) * 1.0 AS [重量], SUM(Amount) * 1.0 AS [金额] FROM SummaryDetail WHERE (BillStatus IS NULL OR BillStatus <> ''已取消'')',
 ' GROUP BY SalesManID, SalesMan, ProdID, ProdName, ProdSpec, ProdUnit ORDER BY SalesMan, ProdName, ProdSpec', 'SummaryDetail');

-- 每张汇总表的汇总字段：数量、重量、金额
INSERT INTO SummaryFields (SummaryTitle, SummaryType, SummaryFieldName, SummaryFormatType)
SELECT s.SummaryTitle, s.SummaryType, f.Name, f.Fmt FROM SummarySql AS s,
    (SELECT '数量' AS Name, 0 AS Fmt UNION ALL SELECT '重量', 2 UNION ALL SELECT '金额', 1) AS f;

-- 每张汇总表的合并字段：第一个分组列
INSERT INTO MergeFields (SummaryTitle, SummaryType, MergeFieldName) VALUES
    ('销售开单汇总表(按客户)', '销售报表', '客户'), ('销售开单汇总表(按产品)', '销售报表', '产品'),
    ('销售开单汇总表(按客户+产品)', '销售报表', '客户'), ('销售开单汇总表(按业务员)', '销售报表', '业务员'),
    ('销售开单汇总表(按业务员+月份)', '销售报表', '业务员'), ('销售开单汇总表(按车号)', '销售报表', '送货车号'),
    ('销售开单汇总表(按车号+月份)', '销售报表', '送货车号'), ('销售开单汇总表(按产品分类)', '销售报表', '产品分类'),
    ('销售开单汇总表(按产品分类+月份)', '销售报表', '产品分类'), ('销售开单汇总表(按客户+月份)', '销售报表', '客户'),
    ('销售开单汇总表(按业务员+产品)', '销售报表', '业务员');
