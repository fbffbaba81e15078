-- The database the program expects, in T-SQL (Microsoft SQL Server). Batches end at GO.
-- Each screen group adds its tables, columns, procedures and functions in its own section below.

-- == Login and main window =====================================================================

CREATE TABLE N_CODE (
    F_GB varchar(10) NOT NULL,
    F_CODE varchar(10) NOT NULL,
    F_CODENM nvarchar(100) NULL,
    PRIMARY KEY (F_GB, F_CODE)
)
GO

CREATE TABLE N_COMPANY (
    F_BRAN_CD varchar(10) NOT NULL PRIMARY KEY,
    F_BRAN_COMPNM nvarchar(100) NULL,
    F_BRAN_GB varchar(2) NULL,
    F_BRAN_CALLGB varchar(1) NULL,
    F_BRAN_STATUS varchar(1) NULL,
    F_BRAN_DELYN varchar(1) NULL,
    F_BRAN_AMT numeric(18,0) NULL DEFAULT 0,
    F_BRAN_AMT1 numeric(18,0) NULL DEFAULT 0,
    F_SMS_JAN numeric(18,0) NULL DEFAULT 0,
    F_CARGB varchar(2) NULL,
    F_B_CHK varchar(1) NULL,
    F_BRAN_COMPGB varchar(2) NULL,
    F_STOREAMTYN varchar(1) NULL,
    F_AMT_MODYN varchar(1) NULL,
    F_CALLCENTERCD varchar(10) NULL,
    F_CALLCENTERCD1 varchar(10) NULL,
    F_LTON_FEE numeric(18,0) NULL,
    F_DAMAS_FEE numeric(18,0) NULL,
    F_VAN_FEE numeric(18,0) NULL,
    F_STON_FEE numeric(18,0) NULL,
    F_SUBWAY_FEE numeric(18,0) NULL,
    F_AUTO_FEE numeric(18,0) NULL,
    F_ORDER_FEE numeric(18,0) NULL,
    F_SAVE_COMPAMT numeric(18,0) NULL,
    F_SAVE_KISAAMT numeric(18,0) NULL,
    F_KISA_AMTYN varchar(1) NULL,
    F_KISAAMT_YN varchar(1) NULL,
    F_ADDFEE_YN varchar(1) NULL,
    F_MEMOYN varchar(1) NULL,
    F_ORDERGBN varchar(1) NULL,
    F_MAIN_INQGBN varchar(1) NULL,
    F_AREA_CD varchar(10) NULL,
    F_ADDR_GBN varchar(1) NULL,
    F_MAP_YN varchar(1) NULL,
    F_YN varchar(1) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- A branch's partners for call sharing, its drop points and its groups.
CREATE TABLE N_COMPANY_CALL (
    F_BRAN_DPCD varchar(10) NOT NULL,
    F_BRAN_BDCD varchar(10) NOT NULL
)
GO

CREATE TABLE N_COMPANY_DP (
    F_BRAN_DPCD varchar(10) NOT NULL,
    F_BRAN_BDCD varchar(10) NOT NULL
)
GO

CREATE TABLE N_COMPANY_GP (
    F_BRAN_GPCD varchar(10) NOT NULL,
    F_BRAN_DPCD varchar(10) NOT NULL
)
GO

-- Receptionists (접수자): login id and password, branch, job type (N_CODE group 030).
CREATE TABLE N_RECV (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NOT NULL,
    F_RECV_ID varchar(30) NOT NULL,
    F_RECV_PWD varchar(50) NOT NULL,
    F_RECV_NM nvarchar(50) NULL,
    F_JOBTYPE varchar(2) NULL,
    F_DELYN varchar(1) NULL DEFAULT 'N'
)
GO

CREATE TABLE N_LOGIN (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_RECV_SEQ varchar(10) NULL,
    F_REGDTE varchar(8) NULL,
    F_MAC varchar(20) NULL,
    F_YN varchar(1) NULL,
    F_INDTE datetime NULL,
    F_OUTDTE datetime NULL
)
GO

CREATE TABLE N_KISA (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_KISA_BUN varchar(10) NULL,
    F_KISA_NM nvarchar(50) NULL,
    F_KISA_HPNO varchar(20) NULL,
    F_KISA_DELYN varchar(1) NULL DEFAULT '1'
)
GO

-- Driver chat: a driver's message (F_GBN 'K') waits with F_SEQ1 0 until a notice is sent to him;
-- notices sent from the office are F_GBN 'R' rows.
CREATE TABLE N_KISA_CHAT (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_KISA_SEQ int NULL,
    F_HPNO varchar(20) NULL,
    F_GBN varchar(1) NULL,
    F_TITLE nvarchar(50) NULL,
    F_TALK nvarchar(1000) NULL,
    F_SEQ1 int NULL DEFAULT 0,
    F_INPUTDTE datetime NULL DEFAULT getdate()
)
GO

-- Today's driver messages of a branch, newest first.
CREATE PROCEDURE pr_kong_chat
    @bran_cd varchar(10),
    @recv_seq varchar(10)
AS
    select a.F_SEQ1, convert(varchar, a.F_INPUTDTE, 108) as f_time, b.F_KISA_NM as F_KISANM, a.F_TALK as f_talk,
           a.F_INPUTDTE as f_inputdte, a.F_HPNO as f_hpno1
    from N_KISA_CHAT a
    left join N_KISA b on a.F_KISA_SEQ = b.F_SEQ
    where a.F_BRAN_CD = @bran_cd and a.F_GBN = 'K'
      and convert(varchar, a.F_INPUTDTE, 112) = convert(varchar, getdate(), 112)
    order by a.F_SEQ desc
GO

-- Drivers of a branch by name, number or phone.
CREATE PROCEDURE pr_kong_kisainq
    @bran_cd varchar(10),
    @text nvarchar(50)
AS
    select F_SEQ, F_KISA_NM as f_kisanm1, F_KISA_HPNO as f_hpno
    from N_KISA
    where F_BRAN_CD = @bran_cd and F_KISA_DELYN = '1'
      and (F_KISA_NM like '%' + @text + '%' or F_KISA_BUN like '%' + @text + '%' or F_KISA_HPNO like '%' + @text + '%')
    order by F_KISA_NM
GO

-- A notice to one driver (his phone) or, with no phone, to every driver of the branch; the
-- driver's waiting messages are marked answered.
CREATE PROCEDURE pr_kong_send
    @bran_cd varchar(10),
    @callgb varchar(1),
    @title nvarchar(50),
    @msg nvarchar(1000),
    @gbn varchar(1),
    @kisa_seq varchar(10),
    @hpno varchar(20)
AS
    insert into N_KISA_CHAT (F_BRAN_CD, F_KISA_SEQ, F_HPNO, F_GBN, F_TITLE, F_TALK, F_SEQ1, F_INPUTDTE)
    select F_BRAN_CD, F_SEQ, F_KISA_HPNO, 'R', @title, @msg, 0, getdate()
    from N_KISA
    where F_BRAN_CD = @bran_cd and F_KISA_DELYN = '1' and (@hpno = '' or F_KISA_HPNO = @hpno)
    update N_KISA_CHAT set F_SEQ1 = (select max(F_SEQ) from N_KISA_CHAT where F_GBN = 'R' and F_BRAN_CD = @bran_cd)
    where F_BRAN_CD = @bran_cd and F_GBN = 'K' and F_SEQ1 = 0 and (@hpno = '' or F_HPNO = @hpno)
GO

-- A branch's deposit, second balance and SMS credits.
CREATE PROCEDURE pr_bran_amt
    @bran_cd varchar(10),
    @sdate varchar(8) = '',
    @edate varchar(8) = ''
AS
    select isnull(F_BRAN_AMT, 0) as f_bran_amt, isnull(F_BRAN_AMT1, 0) as f_bran_amt1, isnull(F_SMS_JAN, 0) as F_SMS_JAN
    from N_COMPANY
    where F_BRAN_CD = @bran_cd
GO

-- == Settlement ================================================================================

ALTER TABLE N_KISA ADD F_KISA_CARGB varchar(2) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_STATUS varchar(2) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_AMT numeric(18,0) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_AMT1 numeric(18,0) NULL
GO
ALTER TABLE N_COMPANY ADD F_BRAN_HPNO varchar(20) NULL
GO

-- Customers and stores (F_CUST_CLASS '4' = store; F_CUST_AUTH '01' = department head).
CREATE TABLE N_CUSTOMER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_CUST_CD varchar(20) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_COMPNO varchar(20) NULL,
    F_CUST_DEPT nvarchar(100) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_HPNO varchar(20) NULL,
    F_CUST_TELNO varchar(20) NULL,
    F_CUST_ADDRDONGNM nvarchar(100) NULL,
    F_CUST_CLASS varchar(2) NULL,
    F_CUST_AUTH varchar(2) NULL,
    F_PAY_GBN varchar(2) NULL,
    F_CUST_AMT numeric(18,0) NULL DEFAULT 0,
    F_CUST_AMT1 numeric(18,0) NULL DEFAULT 0
)
GO

-- A department head's staff (both are N_CUSTOMER rows).
CREATE TABLE N_CUSTOMER_DEPT (
    F_ADMIN_SEQ int NOT NULL,
    F_SAWON_SEQ int NOT NULL
)
GO

-- Orders; F_STATUS '16' = completed.
CREATE TABLE N_ORDER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_STATUS varchar(2) NULL,
    F_ORDER_DTE varchar(8) NULL,
    F_ORDER_TIME varchar(6) NULL,
    F_DAY_SEQ int NULL,
    F_CUSTOMER_SEQ int NULL,
    F_ETC1 varchar(2) NULL,
    F_ETC2 varchar(2) NULL,
    F_ETC3 varchar(2) NULL,
    F_ETC4 varchar(2) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_DEPT nvarchar(100) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_HPNO varchar(20) NULL,
    F_CUST_TELNO varchar(20) NULL,
    F_CUST_ADDRDONG varchar(10) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(100) NULL,
    F_CUST_ADDRDONGNM2 nvarchar(100) NULL,
    F_CUST_POSTNO varchar(10) NULL,
    F_CUST_ADDR nvarchar(200) NULL,
    F_CUST_ADDR2 nvarchar(200) NULL,
    F_CUST_YAKDO nvarchar(200) NULL,
    F_CUST_COMPNM1 nvarchar(100) NULL,
    F_CUST_PRS1 nvarchar(50) NULL,
    F_CUST_HPNO1 varchar(20) NULL,
    F_CUST_DEPT1 nvarchar(100) NULL,
    F_CUST_TELNO1 varchar(20) NULL,
    F_CUST_ADDRDONG1 varchar(10) NULL,
    F_CUST_POSTNO1 varchar(10) NULL,
    F_CUST_ADDR1 nvarchar(200) NULL,
    F_CUST_YAKDO1 nvarchar(200) NULL,
    F_CUST_MILEAGE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TONGB varchar(2) NULL,
    F_ORDER_DELV varchar(2) NULL,
    F_ORDER_FEETYPE varchar(2) NULL,
    F_ORDER_FEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_ADDFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_DISFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_CARDFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TOTFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_RATE numeric(18,0) NULL DEFAULT 0,
    F_KISA_FEE numeric(18,0) NULL DEFAULT 0,
    F_KISA_TAXYN1 numeric(18,0) NULL DEFAULT 0,
    F_KISA_SEQ int NULL,
    F_KISA_NM nvarchar(50) NULL,
    F_KISA_PSEQ int NULL,
    F_KISA_GROUPCD varchar(10) NULL,
    F_ORDER_BARCODE varchar(30) NULL,
    F_ORDER_BIGO nvarchar(200) NULL,
    F_ORDER_GBN varchar(2) NULL,
    F_RECV_SEQ int NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- The fee rows of an order (F_SEQ = the order): F_GBN 'Y' charged, 'C' cancelled.
CREATE TABLE N_ORDER1 (
    F_NO int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ int NOT NULL,
    F_GBN varchar(1) NULL,
    F_BRAN_CD varchar(10) NULL,
    F_KISA_SEQ int NULL,
    F_ORDER_DTE varchar(8) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate(),
    F_ETC1 varchar(2) NULL,
    F_ETC2 varchar(2) NULL,
    F_ETC4 varchar(2) NULL,
    F_CREDIT varchar(1) NULL,
    R_SALE_METHOD varchar(1) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(100) NULL,
    F_CUST_ADDRDONGNM2 nvarchar(100) NULL,
    F_KISA_FEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_RATE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_ADDFEE numeric(18,0) NULL DEFAULT 0,
    F_CUST_MILEAGE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_GBN varchar(2) NULL,
    F_BIGO nvarchar(200) NULL
)
GO

-- Daily closing balances: branches (N_COMP_ACC), drivers (N_KISA_ACC), stores (N_CUSTOMER_ACC).
CREATE TABLE N_COMP_ACC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_BRAN_CD varchar(10) NOT NULL,
    F_BRAN_AMT numeric(18,0) NULL DEFAULT 0
)
GO

CREATE TABLE N_KISA_ACC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_KISA_SEQ int NOT NULL,
    F_KISA_AMT numeric(18,0) NULL DEFAULT 0
)
GO

CREATE TABLE N_CUSTOMER_ACC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_SEQ int NOT NULL,
    F_BRAN_AMT numeric(18,0) NULL DEFAULT 0
)
GO

-- A branch's settled order fees (F_SEQ = the order).
CREATE TABLE N_COMP_CAC (
    F_SEQ int NOT NULL,
    F_BRAN_CD varchar(10) NULL,
    F_CAC_DTE varchar(8) NULL,
    F_ORDER_DTE varchar(8) NULL,
    F_ORDER_AMT numeric(18,0) NULL DEFAULT 0,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_BIGO nvarchar(200) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- A branch's deposit movements (O_SEQ = the order, 0 for none; F_ETC4 'x' = store reserve).
CREATE TABLE N_BRAN_AMTHIS (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    O_SEQ int NULL DEFAULT 0,
    F_ORDER_DTE varchar(8) NULL,
    F_ORDER_RATE numeric(18,0) NULL DEFAULT 0,
    F_ETC4 varchar(2) NULL,
    F_BIGO nvarchar(200) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate()
)
GO

-- A driver's deposit movements by order (F_SEQ = the driver).
CREATE TABLE N_KISA_AMTHIS (
    F_NO int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ int NULL,
    O_SEQ int NULL DEFAULT 0,
    F_ORDER_DTE varchar(8) NULL,
    F_KISA_FEE numeric(18,0) NULL DEFAULT 0,
    F_ETC4 varchar(2) NULL,
    F_BIGO nvarchar(200) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate()
)
GO

-- Reserve deposits/withdrawals: F_GBN 1 driver, 2 store, 3 branch; F_SEQ = driver, customer or branch code.
CREATE TABLE N_ALLOWANCE (
    F_NO int IDENTITY(1,1) PRIMARY KEY,
    F_GBN varchar(1) NULL,
    F_SEQ varchar(10) NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_REGDTE varchar(8) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate(),
    F_ORDER_SEQ varchar(10) NULL,
    F_DELVGBN varchar(1) NULL,
    F_BIGO nvarchar(200) NULL
)
GO

-- Withdrawal requests of branches (N_COMPANYAMT_OUT) and drivers (N_KISAAMT_OUT, F_SEQ = the driver).
CREATE TABLE N_COMPANYAMT_OUT (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_BIGO nvarchar(200) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate()
)
GO

CREATE TABLE N_KISAAMT_OUT (
    F_NO int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ int NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    BIGO nvarchar(200) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate()
)
GO

-- Head-office quick settlement: an order's fee split among up to four companies.
CREATE TABLE N_EXTRA_CAC (
    F_SEQ int NOT NULL,
    F_CAC_DTE varchar(8) NULL,
    F_ETC2 varchar(2) NULL,
    F_FEE_AMT numeric(18,0) NULL DEFAULT 0,
    F_COMP1 varchar(10) NULL,
    F_COMP1_AMT numeric(18,0) NULL DEFAULT 0,
    F_COMP2 varchar(10) NULL,
    F_COMP2_AMT numeric(18,0) NULL DEFAULT 0,
    F_COMP3 varchar(10) NULL,
    F_COMP3_AMT numeric(18,0) NULL DEFAULT 0,
    F_COMP4 varchar(10) NULL,
    F_COMP4_AMT numeric(18,0) NULL DEFAULT 0
)
GO

-- 'yyyyMMdd' -> 'yyyy-MM-dd'.
CREATE FUNCTION dbo.FN_CONDTE(@dte varchar(8)) RETURNS varchar(10) AS BEGIN RETURN (select substring(@dte, 1, 4) + '-' + substring(@dte, 5, 2) + '-' + substring(@dte, 7, 2)) END
GO

CREATE FUNCTION dbo.FN_CODENM(@gb varchar(10), @code varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_CODENM from N_CODE where F_GB = @gb and F_CODE = @code) END
GO

CREATE FUNCTION dbo.FN_BRANNM(@bran_cd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @bran_cd) END
GO

-- A phone number as it is shown (stored as it was typed).
CREATE FUNCTION dbo.FN_HANDPH(@hpno varchar(20)) RETURNS varchar(20) AS BEGIN RETURN (select @hpno) END
GO

CREATE FUNCTION dbo.FN_KISANM(@kisa_seq int) RETURNS nvarchar(50) AS BEGIN RETURN (select F_KISA_NM from N_KISA where F_SEQ = @kisa_seq) END
GO

CREATE FUNCTION dbo.FN_RECVNM(@recv_seq int) RETURNS nvarchar(50) AS BEGIN RETURN (select F_RECV_NM from N_RECV where F_SEQ = @recv_seq) END
GO

-- The VAT charged on a store's order: a tenth of its delivery fee.
CREATE FUNCTION dbo.FN_f_vatamt(@order_seq int) RETURNS numeric(18,0) AS BEGIN RETURN (select round(F_ORDER_TFEE / 10, 0) from N_ORDER where F_SEQ = @order_seq) END
GO

-- Driver settlement: today's closing balance of every driver.
CREATE PROCEDURE pr_kisa_cac_j
AS
    delete from N_KISA_ACC where F_CAC_DTE = convert(varchar, getdate(), 112)
    insert into N_KISA_ACC (F_CAC_DTE, F_KISA_SEQ, F_KISA_AMT)
    select convert(varchar, getdate(), 112), F_SEQ, isnull(F_KISA_AMT, 0) from N_KISA
GO

-- Branch settlement of a day: the closing balance of every branch.
CREATE PROCEDURE pr_qn_jungsan
    @cac_dte varchar(8)
AS
    delete from N_COMP_ACC where F_CAC_DTE = @cac_dte
    insert into N_COMP_ACC (F_CAC_DTE, F_BRAN_CD, F_BRAN_AMT)
    select @cac_dte, F_BRAN_CD, isnull(F_BRAN_AMT, 0) from N_COMPANY
GO

-- Head-office quick settlement of today's completed quick orders (car type other than 01): the
-- fee goes to the receiving branch and the driver's branch, half each.
CREATE PROCEDURE pr_extra_cac
AS
    delete from N_EXTRA_CAC where F_CAC_DTE = convert(varchar, getdate(), 112)
    insert into N_EXTRA_CAC (F_SEQ, F_CAC_DTE, F_ETC2, F_FEE_AMT, F_COMP1, F_COMP1_AMT, F_COMP2, F_COMP2_AMT, F_COMP3, F_COMP3_AMT, F_COMP4, F_COMP4_AMT)
    select a.F_SEQ, convert(varchar, getdate(), 112), a.F_ETC2, isnull(a.F_ORDER_RATE, 0),
           a.F_BRAN_CD, round(isnull(a.F_ORDER_RATE, 0) / 2, 0), b.F_BRAN_CD, isnull(a.F_ORDER_RATE, 0) - round(isnull(a.F_ORDER_RATE, 0) / 2, 0), '', 0, '', 0
    from N_ORDER a
    left join N_KISA b on a.F_KISA_SEQ = b.F_SEQ
    where a.F_STATUS = '16' and a.F_ETC2 <> '01' and a.F_ORDER_DTE = convert(varchar, getdate(), 112)
GO

-- A driver's counts in a date range: completed orders, charged and cancelled fee rows.
CREATE PROCEDURE pr_kisa_inoutamt
    @kisa_seq varchar(10),
    @sdate varchar(8),
    @edate varchar(8)
AS
    select (select count(*) from N_ORDER where F_KISA_SEQ = @kisa_seq and F_STATUS = '16' and F_ORDER_DTE between @sdate and @edate) as cnt,
           (select count(*) from N_ORDER1 where F_KISA_SEQ = @kisa_seq and F_GBN = 'Y' and F_ORDER_DTE between @sdate and @edate) as cnt1,
           (select count(*) from N_ORDER1 where F_KISA_SEQ = @kisa_seq and F_GBN = 'C' and F_ORDER_DTE between @sdate and @edate) as cnt2
GO

-- A branch's deposits by day and payment type (N_CODE 008: f_amt = 1 .. f_amt7 = 8).
CREATE PROCEDURE pr_daily_inamt
    @bran_cd varchar(10),
    @sdate varchar(8),
    @edate varchar(8)
AS
    select convert(varchar, F_REG_DTE, 112) as f_dte,
           sum(case when F_ETC4 = '1' then F_ORDER_RATE else 0 end) as f_amt,
           sum(case when F_ETC4 = '2' then F_ORDER_RATE else 0 end) as f_amt1,
           sum(case when F_ETC4 = '3' then F_ORDER_RATE else 0 end) as f_amt2,
           sum(case when F_ETC4 = '4' then F_ORDER_RATE else 0 end) as f_amt3,
           sum(case when F_ETC4 = '5' then F_ORDER_RATE else 0 end) as f_amt4,
           sum(case when F_ETC4 = '6' then F_ORDER_RATE else 0 end) as f_amt5,
           sum(case when F_ETC4 = '7' then F_ORDER_RATE else 0 end) as f_amt6,
           sum(case when F_ETC4 = '8' then F_ORDER_RATE else 0 end) as f_amt7
    from N_BRAN_AMTHIS
    where F_BRAN_CD = @bran_cd and F_ORDER_RATE > 0 and convert(varchar, F_REG_DTE, 112) between @sdate and @edate
    group by convert(varchar, F_REG_DTE, 112)
    order by 1
GO

-- A branch's withdrawals by day and payment type (s_amt = 1 .. s_amt5 = 6).
CREATE PROCEDURE pr_daily_outamt
    @bran_cd varchar(10),
    @sdate varchar(8),
    @edate varchar(8)
AS
    select convert(varchar, F_REG_DTE, 112) as s_dte,
           sum(case when F_ETC4 = '1' then F_ORDER_RATE * -1 else 0 end) as s_amt,
           sum(case when F_ETC4 = '2' then F_ORDER_RATE * -1 else 0 end) as s_amt1,
           sum(case when F_ETC4 = '3' then F_ORDER_RATE * -1 else 0 end) as s_amt2,
           sum(case when F_ETC4 = '4' then F_ORDER_RATE * -1 else 0 end) as s_amt3,
           sum(case when F_ETC4 = '5' then F_ORDER_RATE * -1 else 0 end) as s_amt4,
           sum(case when F_ETC4 = '6' then F_ORDER_RATE * -1 else 0 end) as s_amt5
    from N_BRAN_AMTHIS
    where F_BRAN_CD = @bran_cd and F_ORDER_RATE < 0 and convert(varchar, F_REG_DTE, 112) between @sdate and @edate
    group by convert(varchar, F_REG_DTE, 112)
    order by 1
GO
