-- The Easy Invoice 3.0 database for MariaDB: every table the programs read and write,
-- the Access functions their SQL calls (cdate, IIf) and the saved queries (Q_ views).

CREATE TABLE Profile (CompanyCode INT NOT NULL PRIMARY KEY, CompanyName VARCHAR(255), MailingName VARCHAR(255),
  Address1 VARCHAR(255), Address2 VARCHAR(255), Address3 VARCHAR(255), Address4 VARCHAR(255), PinCode VARCHAR(50),
  Phone VARCHAR(50), Fax VARCHAR(50), CompanyMobile VARCHAR(50), Email VARCHAR(255), Website VARCHAR(255),
  ContactName VARCHAR(255), Designation VARCHAR(255), MobileNo VARCHAR(50), PANNo VARCHAR(50), GSTINNo VARCHAR(50),
  StateCode INT, StateName VARCHAR(255), BankName VARCHAR(255), ACNo VARCHAR(50), IFSCode VARCHAR(50),
  BankBranch VARCHAR(255), SalesBillName VARCHAR(255), DiscountColumn BOOLEAN, LogoImage LONGBLOB, FSSAINo VARCHAR(50),
  EnableTamil BOOLEAN, InclusiveSalesTax BOOLEAN, GSTComposition BOOLEAN, SalesPersonOption BOOLEAN,
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE YearClosing (CompanyCode INT NOT NULL, EntryNo INT NOT NULL, StartDate DATE, EndDate DATE, YearMode INT,
  InvoiceNo INT, InvoicePrefix VARCHAR(50), InvoiceSuffix VARCHAR(50), DebitNoteNo INT, DebitNotePrefix VARCHAR(50),
  DebitNoteSuffix VARCHAR(50), CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50),
  UpdatedDateTime DATETIME, PRIMARY KEY (CompanyCode, EntryNo));

CREATE TABLE UserMaster (CompanyCode INT NOT NULL, UserName VARCHAR(100) NOT NULL, Password VARCHAR(100),
  UserType VARCHAR(50), Mode BOOLEAN, CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50),
  UpdatedDateTime DATETIME);

CREATE TABLE SalesPerson (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, SalesPersonName VARCHAR(255),
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE Unit (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, UnitName VARCHAR(100),
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE Charges (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, ChargesName VARCHAR(255),
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE ItemCategory (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, ItemCategoryName VARCHAR(255),
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE ItemMaster (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, ItemCode VARCHAR(100),
  ItemName VARCHAR(255), ItemDescription VARCHAR(255), UnitName VARCHAR(100), CategoryName VARCHAR(255),
  ItemType VARCHAR(50), PurchaseRate DOUBLE, SaleRateA DOUBLE, SaleRateB DOUBLE, SaleRateC DOUBLE, OpeningQty DOUBLE,
  HSNCode VARCHAR(50), CGST DOUBLE, SGST DOUBLE, IGST DOUBLE, ItemMode BOOLEAN, TamilItemName VARCHAR(255),
  MRPRate DOUBLE, ShowPurchase BOOLEAN, ShowSales BOOLEAN, ShowCreditNote BOOLEAN, ShowDebitNote BOOLEAN,
  ShowProduction BOOLEAN, ShowConsumption BOOLEAN, CreatedBy VARCHAR(50), CreatedDateTime DATETIME,
  UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE LedgerMaster (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, LedgerName VARCHAR(255),
  MailingName VARCHAR(255), AccountType VARCHAR(100), OpeningBalance DOUBLE, ClosingBalance DOUBLE,
  GSTINNo VARCHAR(50), Address1 VARCHAR(255), Address2 VARCHAR(255), Address3 VARCHAR(255), PinNo VARCHAR(50),
  District VARCHAR(100), StateName VARCHAR(100), StateCode VARCHAR(10), PhoneNo VARCHAR(50),
  ShipAddress1 VARCHAR(255), ShipAddress2 VARCHAR(255), ShipAddress3 VARCHAR(255), ShipPinNo VARCHAR(50),
  ShipDistrict VARCHAR(100), ShipStateName VARCHAR(100), ShipStateCode VARCHAR(10), ShipPhoneNo VARCHAR(50),
  EmailID VARCHAR(255), ContactPerson VARCHAR(255), Designation VARCHAR(255), MobileNo VARCHAR(50),
  PANNo VARCHAR(50), AADHAARNo VARCHAR(50), LedgerMode BOOLEAN, GSTTaxType VARCHAR(50), BillByBill BOOLEAN,
  BankName VARCHAR(255), ACHolderName VARCHAR(255), ACNo VARCHAR(50), IFSCode VARCHAR(50), Branch VARCHAR(255),
  BranchAddress VARCHAR(255), VendorCode VARCHAR(50), CustomerGroup VARCHAR(100), TransportName VARCHAR(255),
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE LedgerBillDetails (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, LedgerName VARCHAR(255),
  SLNo INT, EntryType VARCHAR(50), RefNo VARCHAR(100), RefDate DATE, RefAmount DOUBLE);

CREATE TABLE InwardMaster (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, EntryDate DATE,
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE InwardDetails (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, SlNo INT,
  ItemCode VARCHAR(100), ItemName VARCHAR(255), UnitName VARCHAR(100), Qty DOUBLE);

CREATE TABLE SalesMaster (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, EntryDate DATE,
  BillType VARCHAR(50), PartyName VARCHAR(255), MailingName VARCHAR(255), GSTINNo VARCHAR(50),
  Address1 VARCHAR(255), Address2 VARCHAR(255), Address3 VARCHAR(255), StateName VARCHAR(100), StateCode VARCHAR(10),
  ShipAddress1 VARCHAR(255), ShipAddress2 VARCHAR(255), ShipAddress3 VARCHAR(255), ShipStateName VARCHAR(100),
  ShipStateCode VARCHAR(10), TotalQty DOUBLE, GrossAmount DOUBLE, ChargesAmount DOUBLE, RoundOff DOUBLE,
  NetAmount DOUBLE, AmountWord VARCHAR(255), TransportMode VARCHAR(100), VehicleNo VARCHAR(50),
  DateTimeSupply VARCHAR(50), PANNo VARCHAR(50), ModePayment VARCHAR(100), OrderNo VARCHAR(100),
  OrderDate VARCHAR(50), ChallanNo VARCHAR(100), ChallanDate VARCHAR(50), OtherRef VARCHAR(255),
  GSTTaxType VARCHAR(50), SalesPersonName VARCHAR(255), EwayBillNo VARCHAR(100), EwayBillDate VARCHAR(50),
  CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50), UpdatedDateTime DATETIME);

CREATE TABLE SalesDetails (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, SlNo INT,
  ItemCode VARCHAR(100), ItemName VARCHAR(255), ItemDescription VARCHAR(255), UnitName VARCHAR(100), Qty DOUBLE,
  Rate DOUBLE, Amount DOUBLE, DiscPresent DOUBLE, DiscAmount DOUBLE, ItemAmount DOUBLE, CGSTPresent DOUBLE,
  CGSTAmount DOUBLE, SGSTPresent DOUBLE, SGSTAmount DOUBLE, IGSTPresent DOUBLE, IGSTAmount DOUBLE,
  TotalAmount DOUBLE, TamilItemName VARCHAR(255));

CREATE TABLE SalesTaxDetails (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, SlNo INT,
  TaxType VARCHAR(20), TaxPresent DOUBLE, SaleAmount DOUBLE, TaxAmount DOUBLE);

CREATE TABLE SalesChargesDetails (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, SlNo INT,
  ChargesName VARCHAR(255), Amount DOUBLE);

CREATE TABLE StockAdjMaster (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, EntryDate DATE,
  Comments VARCHAR(255), CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50),
  UpdatedDateTime DATETIME);

CREATE TABLE StockAdjDetails (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, EntryNo INT, SlNo INT,
  ItemCode VARCHAR(100), ItemName VARCHAR(255), UnitName VARCHAR(100), Qty DOUBLE, StockQty DOUBLE);

CREATE TABLE ReceiptNote (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, ReceiptNo INT, ReceiptDate DATE,
  BillbyBill BOOLEAN, CrLedger VARCHAR(255), ReceiptMode VARCHAR(50), CrAmount DOUBLE, DrLedger VARCHAR(255),
  DrAmount DOUBLE, BankName VARCHAR(255), ChequeNo VARCHAR(50), ChequeDate VARCHAR(50), Narration VARCHAR(255),
  IsSalesAdvance BOOLEAN, SalesNo INT, CreatedBy VARCHAR(50), CreatedDateTime DATETIME, UpdateBy VARCHAR(50),
  UpdatedDateTime DATETIME);

CREATE TABLE ReceiptBillbyBill (CompanyCode INT NOT NULL, FinancialYear INT NOT NULL, ReceiptNo INT, SlNo INT,
  EntryType VARCHAR(50), BillNo VARCHAR(100), BillDate DATE, PartyName VARCHAR(255), ReceivedAmount DOUBLE);

DELIMITER //
-- Access's CDate over the texts the programs send: dd/MM/yyyy, dd-MM-yyyy or year first, with or without a time.
CREATE FUNCTION cdate(s VARCHAR(64)) RETURNS DATETIME DETERMINISTIC
BEGIN
  DECLARE d VARCHAR(64) DEFAULT REPLACE(SUBSTRING_INDEX(TRIM(s), ' ', 1), '-', '/');
  DECLARE t VARCHAR(64) DEFAULT TRIM(SUBSTRING(TRIM(s), LENGTH(SUBSTRING_INDEX(TRIM(s), ' ', 1)) + 1));
  RETURN TIMESTAMP(IF(d REGEXP '^[0-9]{4}/', STR_TO_DATE(d, '%Y/%m/%d'), STR_TO_DATE(d, '%d/%m/%Y')),
    IF(t = '', '00:00:00', IF(t REGEXP '[AaPp]', TIME(STR_TO_DATE(UPPER(REPLACE(t, '.', '')), '%h:%i:%s %p')), t)));
END //
-- Access's IIf.
CREATE FUNCTION IIf(c BOOLEAN, a DOUBLE, b DOUBLE) RETURNS DOUBLE DETERMINISTIC
RETURN IF(c, a, b) //
DELIMITER ;
