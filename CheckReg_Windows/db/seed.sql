-- A small seed: a user for each role, keywords of every category the program reads, agents, checkbooks,
-- vendors, and checks in each status with their history.
INSERT INTO CHK_REG_SECURITY VALUES ('admin1', 'admins');
INSERT INTO CHK_REG_SECURITY VALUES ('approver1', 'users');
INSERT INTO CHK_REG_SECURITY VALUES ('apclerk1', 'ap');

INSERT INTO CHK_REG_APPROVERS VALUES ('E1001', 'Baker', 'Bob', 'approver1@corp.example', '1', 5000, 'approver1', NULL);
INSERT INTO CHK_REG_APPROVERS VALUES ('E1002', 'Evans', 'Eve', 'evans@corp.example', '0', 1000, 'evans1', 'retired');

INSERT INTO CHK_REG_AGENTS VALUES ('Pipeline ROW', 'Active', 'Employee', 'North', 'AG001', 'Frank', 'Fisher', 1, DATE '2024-01-02', 'admin1', 'Fisher, Frank');
INSERT INTO CHK_REG_AGENTS VALUES ('Pipeline ROW', 'Active', 'Contractor', 'South', 'AG002', 'Grace', 'Green', 2, DATE '2024-01-02', 'admin1', 'Green, Grace');
INSERT INTO CHK_REG_AGENTS VALUES ('Land', 'Inactive', 'Employee', 'West', 'AG003', 'Hank', 'Hill', 3, DATE '2024-01-02', 'admin1', 'Hill, Hank');

INSERT INTO CHK_REG_KEYWORDS VALUES ('Method of Payment', 'Wire', NULL, 'admin1', DATE '2024-01-02', 1);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Method of Payment', 'ROW Check', NULL, 'admin1', DATE '2024-01-02', 2);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Owner or Tenant', 'Owner', NULL, 'admin1', DATE '2024-01-02', 3);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Owner or Tenant', 'Tenant', NULL, 'admin1', DATE '2024-01-02', 4);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Owner or Tenant', 'Other', NULL, 'admin1', DATE '2024-01-02', 5);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Check Authorization Type', 'Standard', NULL, 'admin1', DATE '2024-01-02', 6);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Check Authorization Type', 'Emergency', NULL, 'admin1', DATE '2024-01-02', 7);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Check Status', 'Pending', NULL, 'admin1', DATE '2024-01-02', 8);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Check Status', 'Issued', NULL, 'admin1', DATE '2024-01-02', 9);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Check Status', 'Approved', NULL, 'admin1', DATE '2024-01-02', 10);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Check Status', 'Void', NULL, 'admin1', DATE '2024-01-02', 11);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Document Type', 'Easement', NULL, 'admin1', DATE '2024-01-02', 12);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Document Type', 'Damage Release', NULL, 'admin1', DATE '2024-01-02', 13);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Support Documents Pending', 'W-9', NULL, 'admin1', DATE '2024-01-02', 14);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Support Documents Pending', 'Signed Release', NULL, 'admin1', DATE '2024-01-02', 15);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Type of Payment', 'Crop Damage', NULL, 'admin1', DATE '2024-01-02', 16);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Type of Payment', 'Easement Purchase', NULL, 'admin1', DATE '2024-01-02', 17);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Tax Status', 'Individual', NULL, 'admin1', DATE '2024-01-02', 18);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Tax Status', 'Corporation', NULL, 'admin1', DATE '2024-01-02', 19);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Tax Status', 'Other', NULL, 'admin1', DATE '2024-01-02', 20);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Agent Business Unit', 'Pipeline ROW', NULL, 'admin1', DATE '2024-01-02', 21);
INSERT INTO CHK_REG_KEYWORDS VALUES ('Agent Business Unit', 'Land', NULL, 'admin1', DATE '2024-01-02', 22);

INSERT INTO CHK_REG_CHECKBOOK_ADMIN VALUES ('1000', '1099', DATE '2024-01-05', 'admin1', 'Fisher, Frank', 'Issued', 'Fisher, Frank', 'Frank', 'Fisher', 'AG001', 'SELSARIX', 1, NULL, 'admin1', DATE '2024-01-05');
INSERT INTO CHK_REG_CHECKBOOK_ADMIN VALUES ('2000', '2099', DATE '2023-06-01', 'admin1', 'Green, Grace', 'Closed', 'Green, Grace', 'Grace', 'Green', 'AG002', 'Enterprise', 2, DATE '2023-12-20', 'admin1', DATE '2023-12-20');

INSERT INTO CHK_REG_VENDORS VALUES ('V10001', 'Acme Farms', '1 Main St', 'Tulsa', 'Oklahoma', 40, '74101', '1');

-- Checks (dates at midnight): 1001 Pending, 1002 Issued, 1003 Approved Emergency (invoice not created), 1004 Void,
-- 1005 Issued for a new vendor and a new address, 1006 Approved (invoice created) to a new address of a vendor on file.
INSERT INTO CHK_REG_APPLICATION_DATA (ROUTE_ID, SUPPLIER_CODE, SUPPLIER_NAME, PROJECT_NO, PROJECT_NAME, ORIGINATOR,
  MATL_CODE_COMBO_DISPLAY, WORK_ORDER_NO, WO_DESC, GRAND_TOTAL, CHECK_NO, CHECK_DATE, AGENT_ID, AGENT_NAME, PROP_STATE,
  COMMENTS, PAYMENT_TYPE, OWNER_TENANT, PAYMENT_FOR, REPORTABLE_1099, TAX_ID, TAX_STATUS, PAYMENT_METHOD,
  CHECK_AUTHORIZATION_TYPE, CHECK_STATUS, PAYMENT_DATE, INVOICE_CREATED, COMPANY, SUPPLIER_ADDRESS, SUPPLIER_CITY,
  SUPPLIER_STATE, SUPPLIER_ZIP_CODE, VENDOR_EXISTS, ADDRESS_EXISTS, APPROVED_BY, SUPPORT_DOCS_DATE)
-- The first row's columns are named, since MariaDB refuses a union whose columns share a name (NULL, 1, ...).
SELECT 1001 ROUTE_ID, 'V10001' SUPPLIER_CODE, 'Acme Farms' SUPPLIER_NAME, 'P1001' PROJECT_NO, 'North Loop' PROJECT_NAME,
  'admin1' ORIGINATOR, '01.200.3.44.5.6' MATL_CODE_COMBO_DISPLAY, NULL WORK_ORDER_NO, NULL WO_DESC, 250.00 GRAND_TOTAL,
  '1001' CHECK_NO, DATE '2024-02-01' CHECK_DATE, 'AG001' AGENT_ID, 'Fisher, Frank' AGENT_NAME, 'OK' PROP_STATE,
  'Crop damage on tract 7' COMMENTS, 'Crop Damage' PAYMENT_TYPE, 'Owner' OWNER_TENANT, 'Crop damage' PAYMENT_FOR,
  '1' REPORTABLE_1099, '73-1111111' TAX_ID, 'Corporation' TAX_STATUS, 'ROW Check' PAYMENT_METHOD,
  'Standard' CHECK_AUTHORIZATION_TYPE, 'Pending' CHECK_STATUS, DATE '2024-02-01' PAYMENT_DATE, NULL INVOICE_CREATED,
  'SELSARIX' COMPANY, '1 Main St' SUPPLIER_ADDRESS, 'Tulsa' SUPPLIER_CITY, 'OK' SUPPLIER_STATE, '74101' SUPPLIER_ZIP_CODE,
  1 VENDOR_EXISTS, 1 ADDRESS_EXISTS, NULL APPROVED_BY, NULL SUPPORT_DOCS_DATE FROM DUAL
UNION ALL SELECT 1002, 'V10002', 'Baker Ranch', 'P1002', 'South Lateral', 'admin1', '01.200.3.44.5.7', 'WO-2001',
  'Valve replacement', 1200.50, '1002', DATE '2024-02-10', 'AG002', 'Green, Grace', 'TX', NULL, 'Easement Purchase',
  'Tenant', 'Easement', '0', '74-2222222', 'Individual', 'ROW Check', 'Standard', 'Issued', DATE '2024-02-10', NULL,
  'Enterprise', '9 Elm Rd', 'Austin', 'TX', '73301', 1, 1, NULL, DATE '2024-02-12' FROM DUAL
UNION ALL SELECT 1003, 'V10003', 'Cole Land Co', 'P1001', 'North Loop', 'admin1', '01.200.3.44.5.6', NULL, NULL, 75.25,
  '1003', DATE '2024-03-01', 'AG001', 'Fisher, Frank', 'OK', 'Paid on the day', 'Crop Damage', 'Owner', 'Crop damage', '1',
  '75-3333333', 'Individual', 'ROW Check', 'Emergency', 'Approved', DATE '2024-03-01', '0', 'SELSARIX', '5 Oak Ave',
  'Enid', 'OK', '73701', 1, 1, 'Baker, Bob', DATE '2024-03-02' FROM DUAL
UNION ALL SELECT 1004, 'V10001', 'Acme Farms', 'P1002', 'South Lateral', 'admin1', '01.200.3.44.5.7', NULL, NULL, 99.00,
  '1004', DATE '2024-03-05', 'AG002', 'Green, Grace', 'TX', 'Wrong payee', 'Crop Damage', 'Owner', 'Crop damage', '0',
  '73-1111111', 'Corporation', 'ROW Check', 'Standard', 'Void', DATE '2024-03-05', NULL, 'Enterprise', '1 Main St',
  'Tulsa', 'OK', '74101', 1, 1, 'Baker, Bob', DATE '2024-03-06' FROM DUAL
UNION ALL SELECT 1005, 'NEWV01', 'Dunn Family Trust', 'P1001', 'North Loop', 'admin1', '01.200.3.44.5.6', NULL, NULL,
  500.00, '1005', DATE '2024-03-10', 'AG001', 'Fisher, Frank', 'OK', NULL, 'Easement Purchase', 'Owner', 'Easement',
  '1', '76-4444444', 'Individual', 'ROW Check', 'Standard', 'Issued', DATE '2024-03-10', NULL, 'SELSARIX',
  '12 Pine Ln', 'Norman', 'OK', '73019', 0, 0, NULL, NULL FROM DUAL
UNION ALL SELECT 1006, 'V10002', 'Baker Ranch', 'P1002', 'South Lateral', 'admin1', '01.200.3.44.5.7', NULL, NULL, 310.00,
  '1006', DATE '2024-03-15', 'AG002', 'Green, Grace', 'TX', NULL, 'Easement Purchase', 'Tenant', 'Easement', '0',
  '74-2222222', 'Individual', 'ROW Check', 'Standard', 'Approved', DATE '2024-03-15', '1', 'Enterprise', '40 Ash Dr',
  'Waco', 'TX', '76701', 1, 0, 'Baker, Bob', DATE '2024-03-16' FROM DUAL;

INSERT INTO CHK_REG_APPROVAL VALUES (1001, NULL, NULL, NULL, 'pending', NULL, 'Check entered', TIMESTAMP '2024-02-01 09:00:00', 'admin1');
INSERT INTO CHK_REG_APPROVAL VALUES (1002, NULL, NULL, NULL, 'Issued', NULL, 'Check issued', TIMESTAMP '2024-02-10 09:00:00', 'admin1');
INSERT INTO CHK_REG_APPROVAL VALUES (1003, 'Bob', 'Baker', 'approver1@corp.example', 'Approved', TIMESTAMP '2024-03-02 10:00:00', 'Approved', TIMESTAMP '2024-03-02 10:00:00', 'approver1');
INSERT INTO CHK_REG_APPROVAL VALUES (1004, 'Bob', 'Baker', 'approver1@corp.example', 'Void', TIMESTAMP '2024-03-06 10:00:00', 'Wrong payee', TIMESTAMP '2024-03-06 10:00:00', 'approver1');
INSERT INTO CHK_REG_APPROVAL VALUES (1005, NULL, NULL, NULL, 'Issued', NULL, 'Check issued', TIMESTAMP '2024-03-10 09:00:00', 'admin1');
INSERT INTO CHK_REG_APPROVAL VALUES (1006, 'Bob', 'Baker', 'approver1@corp.example', 'Approved', TIMESTAMP '2024-03-16 10:00:00', 'Approved', TIMESTAMP '2024-03-16 10:00:00', 'approver1');
