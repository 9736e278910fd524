-- 外贸作业列表所需的表与基础数据；db/setup.sh 每次重新装入。
CREATE TABLE FTJob (
  FTJobID INT AUTO_INCREMENT PRIMARY KEY,
  CustomerID VARCHAR(20) NOT NULL, CustomerPIC VARCHAR(50), CustomerTEL VARCHAR(50), CustomerFAX VARCHAR(50),
  CustomerMobile VARCHAR(50), CustomerEmail VARCHAR(100), CustomerMsn VARCHAR(100),
  SellerID VARCHAR(20), SellerPIC VARCHAR(50), SellerTEL VARCHAR(50), SellerFAX VARCHAR(50),
  SellerMobile VARCHAR(50), SellerEmail VARCHAR(100), SellerMsn VARCHAR(100),
  CarrierID VARCHAR(20), CarrierPIC VARCHAR(50), CarrierTEL VARCHAR(50), CarrierFAX VARCHAR(50),
  CarrierMobile VARCHAR(50), CarrierEmail VARCHAR(100), CarrierMsn VARCHAR(100),
  GoodsName VARCHAR(100), GoodsDec VARCHAR(500), ContainerVolume VARCHAR(50),
  Weight DECIMAL(18,3), UnitPrice DECIMAL(18,2), ETD DATETIME, FTJobStatusID VARCHAR(20),
  IsAuditing TINYINT(1) NOT NULL DEFAULT 0, IsOrder TINYINT(1) NOT NULL DEFAULT 0, IsOrderGoods TINYINT(1) NOT NULL DEFAULT 0,
  IsOrderShip TINYINT(1) NOT NULL DEFAULT 0, IsGoodsArrive TINYINT(1) NOT NULL DEFAULT 0, IsCustoms TINYINT(1) NOT NULL DEFAULT 0,
  FTTransitItemID VARCHAR(20), FTPayModeID VARCHAR(20), Spec VARCHAR(100), Destination VARCHAR(20),
  FTTransitModeID VARCHAR(20), ReferNumber1 VARCHAR(50), ExpiateNumber VARCHAR(50), InsureCompanyID VARCHAR(20),
  InsureNumber VARCHAR(50), CustomsNumber VARCHAR(50), CustomsTime DATETIME, BranchID VARCHAR(20), SalesID VARCHAR(20),
  Creator VARCHAR(20), CreateTime DATETIME, Memo VARCHAR(500), ETA DATETIME, FTJobModeID VARCHAR(20), BankID VARCHAR(20),
  StartingPort VARCHAR(20), Attentions VARCHAR(500), DeliveryTime DATETIME, Quality VARCHAR(100), Packing VARCHAR(100),
  TotalValue DECIMAL(18,2), NOD INT, ActiveTime DATETIME, ContractNumber VARCHAR(50), UnderwriteTime DATETIME,
  ReferNumber2 VARCHAR(50), CustomsID VARCHAR(20), InsureFee DECIMAL(18,2), CustomsFee DECIMAL(18,2), Tariff DECIMAL(18,2)
);

CREATE TABLE JobStatus (ID VARCHAR(20) PRIMARY KEY, DefCN VARCHAR(50));
CREATE TABLE FTJobMode (ID VARCHAR(20) PRIMARY KEY, DefCN VARCHAR(50));
CREATE TABLE FTTransitItem (ID VARCHAR(20) PRIMARY KEY, DefCN VARCHAR(50));
CREATE TABLE FTTransitMode (ID VARCHAR(20) PRIMARY KEY, DefCN VARCHAR(50));
CREATE TABLE FTPayMode (ID VARCHAR(20) PRIMARY KEY, DefCN VARCHAR(50));
CREATE TABLE BranchBank (BranchBankID VARCHAR(20) PRIMARY KEY, BankName VARCHAR(100));
CREATE TABLE Port (PortID VARCHAR(20) PRIMARY KEY, PortName VARCHAR(100));
CREATE TABLE Branch (BranchID VARCHAR(20) PRIMARY KEY, BranchName VARCHAR(100));
CREATE TABLE Operator (OperatorID VARCHAR(20) PRIMARY KEY, OperatorName VARCHAR(50), RoleID VARCHAR(20));
CREATE TABLE Coagent (CoagentID VARCHAR(20) PRIMARY KEY, CoagentNameCN VARCHAR(100));

-- 权限对象：窗体的数据权限（SecuObjKey）与查询方案（SecuObjType = QueryScheme，条件在 Attribute1）
CREATE TABLE SecuObj (
  SecuObjID VARCHAR(20) PRIMARY KEY, SecuObjCatalogID VARCHAR(20), SecuObjType VARCHAR(20), ParentID VARCHAR(50),
  SecuObjKey VARCHAR(50), SecuObjNameCN VARCHAR(100), SecuObjNameEN VARCHAR(100), SecuObjNameBIG VARCHAR(100),
  SecuObjDesc VARCHAR(200), Attribute1 VARCHAR(1000), Attribute2 VARCHAR(200), Attribute3 VARCHAR(200),
  Attribute4 VARCHAR(200), Attribute5 VARCHAR(200), IsFirstInGroupOfToolBar TINYINT(1) NOT NULL DEFAULT 0,
  IsFirstInGroup TINYINT(1) NOT NULL DEFAULT 0, IsInToolBar TINYINT(1) NOT NULL DEFAULT 0, ShortCut VARCHAR(20),
  SN INT, Memo VARCHAR(200), DllName VARCHAR(100), ModuleName VARCHAR(100), BusiTypeID VARCHAR(20),
  IsUsed TINYINT(1) NOT NULL DEFAULT 1
);
-- 角色对权限对象的权限：SecuString 为该角色可见数据的 SQL 条件
CREATE TABLE RoleSecuObj (RoleID VARCHAR(20), SecuObjID VARCHAR(20), SecuString VARCHAR(1000), PRIMARY KEY (RoleID, SecuObjID));

INSERT INTO JobStatus VALUES ('New', '新建'), ('Doing', '进行中'), ('Finish', '完成');
INSERT INTO FTJobMode VALUES ('I', '进口'), ('E', '出口');
INSERT INTO FTTransitItem VALUES ('FOB', 'FOB 离岸价'), ('CIF', 'CIF 到岸价');
INSERT INTO FTTransitMode VALUES ('Sea', '海运'), ('Air', '空运');
INSERT INTO FTPayMode VALUES ('LC', '信用证'), ('TT', '电汇');
INSERT INTO BranchBank VALUES ('B01', '中国银行深圳分行'), ('B02', '工商银行广州分行');
INSERT INTO Port VALUES ('SZX', '深圳'), ('CAN', '广州'), ('HKG', '香港'), ('HAM', '汉堡');
INSERT INTO Branch VALUES ('SZ', '深圳分公司'), ('GZ', '广州分公司');
INSERT INTO Operator VALUES ('admin', '管理员', 'Admin'), ('sz01', '深圳操作员', 'SZOperator'), ('guest', '访客', 'Guest');
INSERT INTO Coagent VALUES ('C01', '华南电子有限公司'), ('C02', '广州陶瓷厂'), ('S01', '欧洲进口商'), ('K01', '远洋船务公司');

INSERT INTO SecuObj (SecuObjID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, SecuObjDesc, Attribute1, SN) VALUES
  ('FT01', 'FT', 'Function', 'frmForeignTradeList', 'ForeignTradeMng', '外贸管理', '外贸作业的数据权限', NULL, 0),
  ('FT02', 'FT', 'QueryScheme', 'frmForeignTradeList', 'AllJobs', '全部作业', '所有外贸作业', '1=1', 1),
  ('FT03', 'FT', 'QueryScheme', 'frmForeignTradeList', 'UnfinishedJobs', '未完成作业', '作业状态不是完成的作业', 'FTJobStatusID <> ''Finish''', 2);
INSERT INTO RoleSecuObj VALUES ('Admin', 'FT01', '1=1'), ('SZOperator', 'FT01', 'BranchID = ''SZ''');

INSERT INTO FTJob (CustomerID, SellerID, CarrierID, GoodsName, ContainerVolume, Weight, UnitPrice, TotalValue, ETD,
  FTJobStatusID, IsAuditing, FTTransitItemID, FTPayModeID, Destination, StartingPort, FTTransitModeID, FTJobModeID,
  BankID, ReferNumber1, ContractNumber, BranchID, SalesID, Creator, CreateTime) VALUES
  ('C01', 'S01', 'K01', '电子元件', '2x40HQ', 18.5, 1200.00, 22200.00, '2026-10-05', 'Finish', 1, 'FOB', 'LC', 'HAM', 'SZX', 'Sea', 'E', 'B01', 'BLSZ0001', 'HT2026-001', 'SZ', 'sz01', 'sz01', '2026-09-01 09:00:00'),
  ('C01', 'S01', 'K01', '电源适配器', '1x20GP', 6.2, 3000.00, 18600.00, '2026-11-20', 'Doing', 0, 'CIF', 'TT', 'HKG', 'SZX', 'Sea', 'E', 'B01', 'BLSZ0002', 'HT2026-002', 'SZ', 'sz01', 'sz01', '2026-10-12 10:30:00'),
  ('C02', 'S01', 'K01', '陶瓷餐具', '3x40GP', 40.0, 800.00, 32000.00, '2026-12-01', 'Doing', 0, 'FOB', 'LC', 'HAM', 'CAN', 'Sea', 'E', 'B02', 'BLGZ0001', 'HT2026-003', 'GZ', 'admin', 'admin', '2026-10-20 14:00:00'),
  ('C02', NULL, NULL, '釉料', NULL, 2.0, 500.00, 1000.00, NULL, 'New', 0, 'CIF', 'TT', 'CAN', 'HKG', 'Air', 'I', 'B02', NULL, 'HT2026-004', 'GZ', 'admin', 'admin', '2026-11-05 08:15:00');
