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

-- Q_LedgerDayBook: one row per ledger line of every voucher. Each ledger opens on its year's start
-- date (TransType Open, SLNO 1, a positive OpeningBalance on the debit side); each sales invoice
-- debits its party and credits its sales, tax, charge and round-off lines; each receipt debits
-- DrLedger and credits CrLedger.
CREATE VIEW Q_LedgerDayBook AS
SELECT l.CompanyCode, l.FinancialYear, y.StartDate AS TransDate, 'Open' AS TransType, 0 AS EntryNo, 1 AS SLNO,
  l.LedgerName, l.AccountType, IF(l.OpeningBalance > 0, l.OpeningBalance, 0) AS Debit,
  IF(l.OpeningBalance < 0, -l.OpeningBalance, 0) AS Credit
FROM LedgerMaster l JOIN YearClosing y ON y.CompanyCode = l.CompanyCode AND y.EntryNo = l.FinancialYear
UNION ALL
SELECT s.CompanyCode, s.FinancialYear, s.EntryDate, 'Sales', s.EntryNo, 2, s.PartyName,
  COALESCE((SELECT l.AccountType FROM LedgerMaster l WHERE l.CompanyCode = s.CompanyCode
    AND l.FinancialYear = s.FinancialYear AND l.LedgerName = s.PartyName LIMIT 1), 'Sundry Debtors'), s.NetAmount, 0
FROM SalesMaster s
UNION ALL
SELECT s.CompanyCode, s.FinancialYear, s.EntryDate, 'Sales', s.EntryNo, 3,
  CASE WHEN d.IGSTPresent > 0 THEN CONCAT('Sales IGST@', d.IGSTPresent, '%')
       WHEN d.CGSTPresent > 0 THEN CONCAT('Sales GST@', d.CGSTPresent * 2, '%') ELSE 'Sales Exempt' END,
  'Sales Accounts', 0, ROUND(SUM(d.TotalAmount - d.CGSTAmount - d.SGSTAmount - d.IGSTAmount), 2)
FROM SalesMaster s JOIN SalesDetails d ON d.CompanyCode = s.CompanyCode AND d.FinancialYear = s.FinancialYear AND d.EntryNo = s.EntryNo
GROUP BY s.CompanyCode, s.FinancialYear, s.EntryDate, s.EntryNo, 7
UNION ALL
SELECT s.CompanyCode, s.FinancialYear, s.EntryDate, 'Sales', s.EntryNo, 4, CONCAT(t.TaxType, ' Output@', t.TaxPresent, '%'),
  'Duties & Taxes', 0, t.TaxAmount
FROM SalesMaster s JOIN SalesTaxDetails t ON t.CompanyCode = s.CompanyCode AND t.FinancialYear = s.FinancialYear AND t.EntryNo = s.EntryNo
WHERE t.TaxAmount <> 0
UNION ALL
SELECT s.CompanyCode, s.FinancialYear, s.EntryDate, 'Sales', s.EntryNo, 5, c.ChargesName, 'Indirect Incomes',
  IF(c.Amount < 0, -c.Amount, 0), IF(c.Amount > 0, c.Amount, 0)
FROM SalesMaster s JOIN SalesChargesDetails c ON c.CompanyCode = s.CompanyCode AND c.FinancialYear = s.FinancialYear AND c.EntryNo = s.EntryNo
WHERE c.Amount <> 0
UNION ALL
SELECT CompanyCode, FinancialYear, EntryDate, 'Sales', EntryNo, 6, 'Roundoff', 'Indirect Incomes',
  IF(RoundOff < 0, -RoundOff, 0), IF(RoundOff > 0, RoundOff, 0)
FROM SalesMaster WHERE RoundOff <> 0
UNION ALL
SELECT r.CompanyCode, r.FinancialYear, r.ReceiptDate, 'Receipt', r.ReceiptNo, 2, r.DrLedger, l.AccountType, r.DrAmount, 0
FROM ReceiptNote r LEFT JOIN LedgerMaster l ON l.CompanyCode = r.CompanyCode AND l.FinancialYear = r.FinancialYear AND l.LedgerName = r.DrLedger
UNION ALL
SELECT r.CompanyCode, r.FinancialYear, r.ReceiptDate, 'Receipt', r.ReceiptNo, 3, r.CrLedger, l.AccountType, 0, r.CrAmount
FROM ReceiptNote r LEFT JOIN LedgerMaster l ON l.CompanyCode = r.CompanyCode AND l.FinancialYear = r.FinancialYear AND l.LedgerName = r.CrLedger;

-- Q_ItemStockDetails: each item's stock movements (ClosingQty signed): its opening quantity on the
-- year's start date, inward in, sales out, stock adjustments as entered.
CREATE VIEW Q_ItemStockDetails AS
SELECT i.CompanyCode, i.FinancialYear, y.StartDate AS EntryDate, i.ItemCode, i.OpeningQty AS ClosingQty, i.PurchaseRate
FROM ItemMaster i JOIN YearClosing y ON y.CompanyCode = i.CompanyCode AND y.EntryNo = i.FinancialYear
UNION ALL
SELECT m.CompanyCode, m.FinancialYear, m.EntryDate, d.ItemCode, d.Qty, i.PurchaseRate
FROM InwardMaster m JOIN InwardDetails d ON d.CompanyCode = m.CompanyCode AND d.FinancialYear = m.FinancialYear AND d.EntryNo = m.EntryNo
JOIN ItemMaster i ON i.CompanyCode = d.CompanyCode AND i.FinancialYear = d.FinancialYear AND i.ItemCode = d.ItemCode
UNION ALL
SELECT m.CompanyCode, m.FinancialYear, m.EntryDate, d.ItemCode, -d.Qty, i.PurchaseRate
FROM SalesMaster m JOIN SalesDetails d ON d.CompanyCode = m.CompanyCode AND d.FinancialYear = m.FinancialYear AND d.EntryNo = m.EntryNo
JOIN ItemMaster i ON i.CompanyCode = d.CompanyCode AND i.FinancialYear = d.FinancialYear AND i.ItemCode = d.ItemCode
UNION ALL
SELECT m.CompanyCode, m.FinancialYear, m.EntryDate, d.ItemCode, d.Qty, i.PurchaseRate
FROM StockAdjMaster m JOIN StockAdjDetails d ON d.CompanyCode = m.CompanyCode AND d.FinancialYear = m.FinancialYear AND d.EntryNo = m.EntryNo
JOIN ItemMaster i ON i.CompanyCode = d.CompanyCode AND i.FinancialYear = d.FinancialYear AND i.ItemCode = d.ItemCode;

-- Q_SalesDetails: the sales detail rows that the export to Tally reads.
CREATE VIEW Q_SalesDetails AS
SELECT CompanyCode, FinancialYear, EntryNo, SlNo, ItemCode, ItemName, UnitName, Qty, Rate, Amount, DiscPresent, ItemAmount,
  CGSTPresent, CGSTAmount, SGSTPresent, SGSTAmount, IGSTPresent, IGSTAmount
FROM SalesDetails;
