-- 代替 Access 业务数据库 DataCollect.mdb：SQLite 表结构和初始数据（OleDb 替身在库文件不存在时执行本脚本建库）
-- 列与 DataEntity.DataCollect 的类型化表一致；类型名用 GUID、INT、DOUBLE、DECIMAL、DATETIME、BIT、REAL。
-- SimpleProduct、MergeDelDetail 是适配器里的联接查询，不建表。

-- 字典信息（送货车号、送货方式、付款方式、单位、包装、颜色、材质、地区）
CREATE TABLE BaseInfo (
    BaseInfoID GUID NOT NULL PRIMARY KEY,
    BaseInfoType TEXT,
    BaseContent TEXT
);

-- 客户与供应商（OrganizationKind：0 客户，1 供应商）；AutoID 是自动编号
CREATE TABLE Customer (
    CustID GUID NOT NULL UNIQUE,
    AutoID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrganizationKind INT DEFAULT 0,
    CustNO TEXT, CustName TEXT, CustABC TEXT, CustAddress TEXT, CustLinkMan TEXT, CustPhone TEXT, CustMobile TEXT, CustFax TEXT,
    CustTypeID GUID,
    CustWebSite TEXT, CustPostCode TEXT, CustEmail TEXT, CustTaxNo TEXT,
    CustField1 TEXT, CustField2 TEXT, CustField3 TEXT, CustField4 TEXT, CustField5 TEXT, CustField6 TEXT,
    CustNote TEXT, EnglishName TEXT, BankName TEXT, BankAddress TEXT, BankAccount TEXT, BankOpenName TEXT, BankNumber TEXT,
    CustAreaID GUID
);

-- 客户的产品价格
CREATE TABLE CustomerPrice (
    CustID GUID NOT NULL,
    ProdID GUID NOT NULL,
    UnitPrice DECIMAL,
    PRIMARY KEY (CustID, ProdID)
);

-- 客户分类（树：ParentCustTypeID 为空的是根）
CREATE TABLE CustomerType (
    CustTypeID GUID NOT NULL PRIMARY KEY,
    CustTypeName TEXT,
    ParentCustTypeID GUID
);

-- 送货单/退货单表头（DelType：0 送货，1 退货）；AutoID 是自动编号
CREATE TABLE Delivery (
    BillID GUID NOT NULL UNIQUE,
    AutoID INTEGER PRIMARY KEY AUTOINCREMENT,
    BillNO TEXT, BillStatus TEXT,
    CustID GUID, CarID GUID, SalesManID GUID,
    AgreementNO TEXT, Note TEXT,
    PaymentMethodID GUID, DeliveryMehtodID GUID, CancelEmpID GUID, BillMakerEmpID GUID, BillReturnEmpID GUID, ReceiveManEmpID GUID,
    DeliveryDate DATETIME, MakeBillDate DATETIME, ReturnDate DATETIME, ReceiveDate DATETIME, CancelDate DATETIME,
    EntirePreferential DECIMAL, EntireAmount DECIMAL, RealAmount DECIMAL, CostAmount DECIMAL,
    UserID GUID,
    IsPrinted BIT NOT NULL DEFAULT 0, IsReturned BIT NOT NULL DEFAULT 0, IsOver BIT NOT NULL DEFAULT 0,
    DelType INT,
    CustString1 TEXT, CustString2 TEXT, CustNumber1 DOUBLE, CustNumber2 DOUBLE, CustBool1 BIT, CustBool2 BIT
);

-- 送货单明细
CREATE TABLE DeliveryDetail (
    ItemID GUID NOT NULL PRIMARY KEY,
    BillID GUID, ProdID GUID,
    Quantity DOUBLE, Quantity2 DOUBLE, Weight DOUBLE, Weight2 DOUBLE, Length DOUBLE, Length2 DOUBLE,
    UnitPrice DECIMAL, Amount DECIMAL, Cost DECIMAL, Discount DECIMAL,
    Note TEXT, Note2 TEXT, Note3 TEXT, CustString1 TEXT, CustString2 TEXT,
    CustNumber1 DOUBLE, CustNumber2 DOUBLE, CustBool1 BIT, CustBool2 BIT
);

-- 雇员
CREATE TABLE Employee (
    EmpID GUID NOT NULL PRIMARY KEY,
    EmpName TEXT
);

-- 产品（ProdUnit/ProdColor/ProdPack/ProdMaterials 指向 BaseInfo，SupplierID 指向供应商）
CREATE TABLE Product (
    ProdID GUID NOT NULL PRIMARY KEY,
    ProdNO TEXT, ProdABC TEXT, ProdName TEXT, ProdSpec TEXT,
    ProdUnit GUID, ProdColor GUID, ProdPack GUID, ProdMaterials GUID,
    ProdWeight REAL,
    RetailPrice DECIMAL, CostPrice DECIMAL,
    Barcode TEXT, CustField1 TEXT, CustField2 TEXT, CustField3 TEXT, CustField4 TEXT, CustField5 TEXT, CustField6 TEXT,
    Note TEXT, ProdImgNO TEXT,
    ProdTypeID GUID, ProdWareHouseID GUID, SupplierID GUID,
    ProdPaymentExp TEXT, Status TEXT
);

-- 产品分类（树）
CREATE TABLE ProductType (
    CataID GUID NOT NULL PRIMARY KEY,
    CataName TEXT,
    ParentCataID GUID
);

-- 仓库
CREATE TABLE Warehouse (
    WareID GUID NOT NULL PRIMARY KEY,
    WareName TEXT
);

-- 用户
CREATE TABLE UserInfo (
    UserID GUID NOT NULL PRIMARY KEY,
    UserName TEXT, Password TEXT,
    EmpID GUID
);

-- 我方企业信息
CREATE TABLE MyInfo (
    ID INT NOT NULL PRIMARY KEY,
    CompanyName TEXT, AbbreviateName TEXT, EnglishName TEXT, Address TEXT, WebSite TEXT, Phone TEXT, Fax TEXT, Email TEXT,
    LogoImage BLOB,
    OpenBank TEXT, BankAccount TEXT, TaxNo TEXT, QQ TEXT, PostCode TEXT, MainProducts TEXT, LinkMan TEXT
);

-- 统计报表的数据源（Access 中为保存的查询）：送货单明细连表头、客户、业务员、车号、产品、单位、产品分类。
-- monthone 是送货日期的年月（yyyy-MM），Access 中写作 Format(DeliveryDate,'yyyy-mm')。
CREATE VIEW SummaryDetail AS
SELECT dd.ItemID, dd.BillID, d.BillNO, d.BillStatus, d.DelType, d.DeliveryDate, substr(d.DeliveryDate, 1, 7) AS monthone,
    d.IsOver, d.IsReturned, d.IsPrinted, d.AgreementNO,
    d.CustID, c.CustName, d.SalesManID, sm.EmpName AS SalesMan, d.CarID, car.BaseContent AS CarNO,
    dd.ProdID, p.ProdNO, p.ProdName, p.ProdSpec, un.BaseContent AS ProdUnit, p.ProdTypeID, pt.CataName AS ProdType,
    dd.Quantity, dd.Quantity2, dd.Weight, dd.Weight2, dd.Length, dd.Length2, dd.UnitPrice, dd.Amount, dd.Cost
FROM ((((((DeliveryDetail AS dd INNER JOIN Delivery AS d ON dd.BillID = d.BillID)
    LEFT JOIN Customer AS c ON d.CustID = c.CustID)
    LEFT JOIN Employee AS sm ON d.SalesManID = sm.EmpID)
    LEFT JOIN BaseInfo AS car ON d.CarID = car.BaseInfoID)
    LEFT JOIN Product AS p ON dd.ProdID = p.ProdID)
    LEFT JOIN BaseInfo AS un ON p.ProdUnit = un.BaseInfoID)
    LEFT JOIN ProductType AS pt ON p.ProdTypeID = pt.CataID;

-- 初始数据 --------------------------------------------------------------------------------------------


-- 操作员 admin 的雇员（SysConfig 的 Users.EmpID 指向它）
INSERT INTO Employee (EmpID, EmpName) VALUES ('9840a499-8138-4dd3-9867-1f4f2bdddad2', '管理员');

-- 我方信息（SoftEnvironment.CurrentCompanyInfoID 取第一行的 ID，打印送货单用）
INSERT INTO MyInfo (ID, CompanyName) VALUES (1, '我的公司');
