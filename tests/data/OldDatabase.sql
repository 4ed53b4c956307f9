-- An old Easy Invoice database in the OLE DB stand-in's format (SQLite): every table and column that
-- the migration tool reads from versions 1.0.0 to 2.1.0, a few rows each.
CREATE TABLE Profile (CompanyCode INTEGER, CompanyName TEXT, MailingName TEXT, Address1 TEXT, Address2 TEXT, Address3 TEXT,
  Address4 TEXT, PinCode TEXT, Phone TEXT, Fax TEXT, CompanyMobile TEXT, Email TEXT, Website TEXT, ContactName TEXT,
  Designation TEXT, MobileNo TEXT, PANNo TEXT, GSTINNo TEXT, StateCode INTEGER, StateName TEXT, BankName TEXT, ACNo TEXT,
  IFSCode TEXT, BankBranch TEXT, SalesBillName TEXT, DiscountColumn BOOLEAN, FSSAINo TEXT, EnableTamil BOOLEAN,
  InclusiveSalesTax BOOLEAN, GSTComposition BOOLEAN, SalesPersonOption BOOLEAN, LogoImage BLOB);
INSERT INTO Profile VALUES (1, 'Raja''s Traders', 'Raja''s Traders Chennai', '12 Main Road', 'Anna Nagar', 'Chennai', 'Tamil Nadu',
  '600040', '044-2620', '', '9840000000', 'raja@example.com', '', 'Raja', 'Owner', '9840000001', 'ABCDE1234F',
  '33ABCDE1234F1Z5', 33, 'Tamil Nadu', 'State Bank', '1234567890', 'SBIN0001', 'Anna Nagar', 'Tax Invoice', 1, 'FS1', 1, 0, 1, 1,
  X'89504E470D0A1A0A');

CREATE TABLE YearClosing (CompanyCode INTEGER, EntryNo INTEGER, StartDate DATETIME, EndDate DATETIME, YearMode INTEGER,
  InvoiceNo INTEGER, InvoicePrefix TEXT, InvoiceSuffix TEXT);
INSERT INTO YearClosing VALUES (1, 1, '2026-04-01 00:00:00', '2027-03-31 00:00:00', 0, 7, 'RT/', '/26');

CREATE TABLE UserMaster (CompanyCode INTEGER, UserName TEXT, Password TEXT, UserType TEXT, Mode BOOLEAN);
INSERT INTO UserMaster VALUES (1, 'admin', 'secret', 'Admin', 1);

CREATE TABLE SalesPerson (CompanyCode INTEGER, FinancialYear INTEGER, SalesPersonName TEXT);
INSERT INTO SalesPerson VALUES (1, 1, 'Kumar');
CREATE TABLE Unit (CompanyCode INTEGER, FinancialYear INTEGER, UnitName TEXT);
INSERT INTO Unit VALUES (1, 1, 'Nos');
CREATE TABLE Charges (CompanyCode INTEGER, FinancialYear INTEGER, ChargesName TEXT);
INSERT INTO Charges VALUES (1, 1, 'Freight');
CREATE TABLE ItemCategory (CompanyCode INTEGER, FinancialYear INTEGER, ItemCategoryName TEXT);
INSERT INTO ItemCategory VALUES (1, 1, 'Hardware');

CREATE TABLE ItemMaster (CompanyCode INTEGER, FinancialYear INTEGER, ItemCode TEXT, ItemName TEXT, ItemDescription TEXT,
  UnitName TEXT, CategoryName TEXT, ItemType TEXT, PurchaseRate DOUBLE, SaleRate DOUBLE, SaleRateA DOUBLE, SaleRateB DOUBLE,
  SaleRateC DOUBLE, OpeningQty DOUBLE, HSNCode TEXT, CGST DOUBLE, SGST DOUBLE, IGST DOUBLE, ItemMode BOOLEAN,
  TamilItemName TEXT, MRPRate DOUBLE);
INSERT INTO ItemMaster VALUES (1, 1, 'B1', 'Bolt', 'Steel bolt', 'Nos', 'Hardware', 'GOODS', 2.5, 4, 4, 3.9, 3.8, 100, '7318',
  9, 9, 18, 0, '', 5);
INSERT INTO ItemMaster VALUES (1, 1, 'S1', 'Fitting', 'Labour', 'Nos', 'Hardware', 'SERVICE', 0, 50, 50, NULL, NULL, 0, '9987',
  NULL, NULL, NULL, 0, '', NULL);

CREATE TABLE LedgerMaster (CompanyCode INTEGER, FinancialYear INTEGER, LedgerName TEXT, MailingName TEXT, AccountType TEXT,
  OpeningBalance DOUBLE, ClosingBalance DOUBLE, GSTINNo TEXT, Address1 TEXT, Address2 TEXT, Address3 TEXT, PinNo TEXT,
  District TEXT, StateName TEXT, StateCode TEXT, PhoneNo TEXT, ShipAddress1 TEXT, ShipAddress2 TEXT, ShipAddress3 TEXT,
  ShipPinNo TEXT, ShipDistrict TEXT, ShipStateName TEXT, ShipStateCode TEXT, ShipPhoneNo TEXT, EmailID TEXT,
  ContactPerson TEXT, Designation TEXT, MobileNo TEXT, PANNo TEXT, AADHAARNo TEXT, LedgerMode BOOLEAN, GSTTaxType TEXT,
  BillByBill BOOLEAN, BankName TEXT, ACHolderName TEXT, ACNo TEXT, IFSCode TEXT, Branch TEXT, BranchAddress TEXT,
  VendorCode TEXT, CustomerGroup TEXT, TransportName TEXT);
INSERT INTO LedgerMaster VALUES (1, 1, 'Murugan''s Stores', 'Murugan''s Stores', 'Sundry Debtors', 500, 500, '33AAAAA1111A1Z1',
  '4 Bazaar St', 'T Nagar', 'Chennai', '600017', 'Chennai', 'Tamil Nadu', '33', '044-1', '4 Bazaar St', 'T Nagar', 'Chennai',
  '600017', 'Chennai', 'Tamil Nadu', '33', '044-1', 'm@example.com', 'Murugan', 'Owner', '9000000000', 'AAAAA1111A', '',
  0, 'Regular', 1, '', '', '', '', '', '', 'V1', 'A', 'KPN');
INSERT INTO LedgerMaster VALUES (1, 1, 'Cash', 'Cash', 'Cash-in-hand', 1000, 1000, '', '', '', '', '', '', '', '', '', '', '',
  '', '', '', '', '', '', '', '', '', '', '', '', 1, '', 0, '', '', '', '', '', '', '', '', '');

CREATE TABLE LedgerBillDetails (CompanyCode INTEGER, FinancialYear INTEGER, LedgerName TEXT, SLNo INTEGER, EntryType TEXT,
  RefNo TEXT, RefDate DATETIME, RefAmount DOUBLE);
INSERT INTO LedgerBillDetails VALUES (1, 1, 'Murugan''s Stores', 1, 'New Ref', 'OB/1', '2026-03-20 00:00:00', -500);

CREATE TABLE InwardMaster (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, EntryDate DATETIME);
INSERT INTO InwardMaster VALUES (1, 1, 1, '2026-04-05 00:00:00');
CREATE TABLE InwardDetails (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, SlNo INTEGER, ItemCode TEXT,
  ItemName TEXT, UnitName TEXT, Qty DOUBLE);
INSERT INTO InwardDetails VALUES (1, 1, 1, 1, 'B1', 'Old bolt', 'Box', 10);

CREATE TABLE SalesMaster (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, EntryDate DATETIME, BillType TEXT,
  PartyName TEXT, MailingName TEXT, GSTINNo TEXT, Address1 TEXT, Address2 TEXT, Address3 TEXT, StateName TEXT,
  StateCode TEXT, ShipAddress1 TEXT, ShipAddress2 TEXT, ShipAddress3 TEXT, ShipStateName TEXT, ShipStateCode TEXT,
  TotalQty DOUBLE, GrossAmount DOUBLE, ChargesAmount DOUBLE, RoundOff DOUBLE, NetAmount DOUBLE, AmountWord TEXT,
  TransportMode TEXT, VehicleNo TEXT, DateTimeSupply TEXT, PANNo TEXT, ModePayment TEXT, OrderNo TEXT, OrderDate TEXT,
  ChallanNo TEXT, ChallanDate TEXT, OtherRef TEXT, GSTTaxType TEXT, SalesPersonName TEXT);
INSERT INTO SalesMaster VALUES (1, 1, 1, '2026-04-10 00:00:00', 'Credit', 'Murugan''s Stores', 'Murugan''s Stores',
  '33AAAAA1111A1Z1', '4 Bazaar St', 'T Nagar', 'Chennai', 'Tamil Nadu', '33', '4 Bazaar St', 'T Nagar', 'Chennai',
  'Tamil Nadu', '33', 2, 8, 0, 0.56, 10, 'Ten Only', 'Road', 'TN01', '', 'AAAAA1111A', 'Credit', 'PO1', '', '', '', '',
  'Regular', 'Kumar');
CREATE TABLE SalesDetails (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, SlNo INTEGER, ItemCode TEXT,
  ItemName TEXT, ItemDescription TEXT, UnitName TEXT, Qty DOUBLE, Rate DOUBLE, Amount DOUBLE, DiscPresent DOUBLE,
  DiscAmount DOUBLE, ItemAmount DOUBLE, CGSTPresent DOUBLE, CGSTAmount DOUBLE, SGSTPresent DOUBLE, SGSTAmount DOUBLE,
  IGSTPresent DOUBLE, IGSTAmount DOUBLE, TotalAmount DOUBLE, TamilItemName TEXT);
INSERT INTO SalesDetails VALUES (1, 1, 1, 1, 'B1', 'Old bolt', '', 'Box', 2, 4, 8, 0, 0, 8, 9, 0.72, 9, 0.72, 0, 0, 9.44, '');
CREATE TABLE SalesTaxDetails (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, SlNo INTEGER, TaxType TEXT,
  TaxPresent DOUBLE, SaleAmount DOUBLE, TaxAmount DOUBLE);
INSERT INTO SalesTaxDetails VALUES (1, 1, 1, 1, 'CGST', 9, 8, 0.72);
INSERT INTO SalesTaxDetails VALUES (1, 1, 1, 2, 'SGST', 9, 8, 0.72);
CREATE TABLE SalesChargesDetails (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, SlNo INTEGER,
  ChargesName TEXT, Amount DOUBLE);
INSERT INTO SalesChargesDetails VALUES (1, 1, 1, 1, 'Freight', 0);

CREATE TABLE StockAdjMaster (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, EntryDate DATETIME, Comments TEXT);
INSERT INTO StockAdjMaster VALUES (1, 1, 1, '2026-04-12 00:00:00', 'Damaged, can''t sell');
CREATE TABLE StockAdjDetails (CompanyCode INTEGER, FinancialYear INTEGER, EntryNo INTEGER, SlNo INTEGER, ItemCode TEXT,
  ItemName TEXT, UnitName TEXT, Qty DOUBLE, StockQty DOUBLE);
INSERT INTO StockAdjDetails VALUES (1, 1, 1, 1, 'B1', 'Old bolt', 'Box', -1, 99);

CREATE TABLE ReceiptNote (CompanyCode INTEGER, FinancialYear INTEGER, ReceiptNo INTEGER, ReceiptDate DATETIME,
  BillbyBill BOOLEAN, CrLedger TEXT, ReceiptMode TEXT, CrAmount DOUBLE, DrLedger TEXT, DrAmount DOUBLE, BankName TEXT,
  ChequeNo TEXT, ChequeDate TEXT, Narration TEXT);
INSERT INTO ReceiptNote VALUES (1, 1, 1, '2026-04-15 00:00:00', 1, 'Murugan''s Stores', 'Cash', 10, 'Cash', 10, '', '', '',
  'Against bill 1');
CREATE TABLE ReceiptBillbyBill (CompanyCode INTEGER, FinancialYear INTEGER, ReceiptNo INTEGER, SlNo INTEGER,
  EntryType TEXT, BillNo TEXT, BillDate DATETIME, PartyName TEXT, ReceivedAmount DOUBLE);
INSERT INTO ReceiptBillbyBill VALUES (1, 1, 1, 1, 'Agst Ref', '1', '2026-04-10 00:00:00', 'Murugan''s Stores', 10);
