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

-- == Bookkeeping (FrmAcc 경리관리, FrmAmt 적립금관리) ===============================================

ALTER TABLE N_COMPANY ADD F_BRAN_DEPNM nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_HPNO varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_TELNO varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDRDONGNM nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDR nvarchar(200) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDR_DETAIL nvarchar(200) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_CARDGB varchar(2) NULL
ALTER TABLE N_COMPANY ADD F_IDLOGIN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_DEPNO varchar(30) NULL
GO

ALTER TABLE N_KISA ADD F_KISA_JOBGB varchar(2) NULL
ALTER TABLE N_KISA ADD F_KISA_CARGB varchar(2) NULL
ALTER TABLE N_KISA ADD F_KISA_AMT numeric(18,0) NULL
ALTER TABLE N_KISA ADD F_KISA_KDEPNO varchar(30) NULL
GO

-- Customers and stores (F_CUST_CLASS '4' = 상점); card-terminal request (F_REQYN '0' 요청, '1' 완료).
CREATE TABLE N_CUSTOMER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_CUST_CLASS varchar(2) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_TELNO varchar(20) NULL,
    F_CUST_HPNO varchar(20) NULL,
    F_CUST_ADDR nvarchar(200) NULL,
    F_CUST_ADDR_DETAIL nvarchar(200) NULL,
    F_CUST_AMT numeric(18,0) NULL DEFAULT 0,
    F_CUST_DEPNO1 varchar(30) NULL,
    F_CUST_SAUPNO varchar(20) NULL,
    F_CUST_COMPNO varchar(20) NULL,
    F_CUST_UPT nvarchar(50) NULL,
    F_CUST_MOK nvarchar(50) NULL,
    F_CUST_MEMO nvarchar(500) NULL,
    F_TAX_GBN varchar(1) NULL,
    F_TAX_DEPNM nvarchar(50) NULL,
    F_BIRTH varchar(8) NULL,
    F_TID varchar(20) NULL,
    F_LOGIN varchar(30) NULL,
    F_PWD varchar(30) NULL,
    F_REQYN varchar(1) NULL,
    F_REQYNDTE varchar(8) NULL,
    F_REQYNDTEEND varchar(8) NULL,
    F_CARDRECV varchar(20) NULL,
    F_CARDRECV1 varchar(10) NULL
)
GO

-- Orders (F_STATUS 16 완료, 18 취소; F_ORDER_DTE/F_ORDER_TIME as yyyyMMdd/HHmm text).
CREATE TABLE N_ORDER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_STATUS varchar(2) NULL,
    F_ORDER_DTE varchar(8) NULL,
    F_ORDER_TIME varchar(6) NULL,
    F_DAY_SEQ int NULL,
    F_ETC1 varchar(2) NULL,
    F_ETC2 varchar(2) NULL,
    F_ETC3 varchar(2) NULL,
    F_ETC4 varchar(2) NULL,
    F_CREDIT varchar(1) NULL,
    F_CUSTOMER_SEQ int NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_DEPT nvarchar(50) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_HPNO varchar(20) NULL,
    F_CUST_TELNO varchar(20) NULL,
    F_CUST_ADDRDONG varchar(10) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(50) NULL,
    F_CUST_POSTNO varchar(7) NULL,
    F_CUST_ADDR nvarchar(200) NULL,
    F_CUST_YAKDO nvarchar(200) NULL,
    F_CUST_COMPNM1 nvarchar(100) NULL,
    F_CUST_DEPT1 nvarchar(50) NULL,
    F_CUST_PRS1 nvarchar(50) NULL,
    F_CUST_HPNO1 varchar(20) NULL,
    F_CUST_TELNO1 varchar(20) NULL,
    F_CUST_ADDRDONG1 varchar(10) NULL,
    F_CUST_ADDRDONG2 varchar(10) NULL,
    F_CUST_ADDRDONGNM2 nvarchar(50) NULL,
    F_CUST_POSTNO1 varchar(7) NULL,
    F_CUST_ADDR1 nvarchar(200) NULL,
    F_CUST_YAKDO1 nvarchar(200) NULL,
    F_ORDER_TONGB varchar(2) NULL,
    F_ORDER_DELV varchar(2) NULL,
    F_ORDER_FEETYPE varchar(2) NULL,
    F_ORDER_GBN varchar(2) NULL,
    F_ORDER_FEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_ADDFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_DISFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_CARDFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TOTFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_RATE numeric(18,0) NULL DEFAULT 0,
    F_KISA_FEE numeric(18,0) NULL DEFAULT 0,
    F_CUST_MILEAGE numeric(18,0) NULL DEFAULT 0,
    F_KISA_SEQ int NULL,
    F_KISA_GROUPCD varchar(10) NULL,
    F_RECV_SEQ varchar(10) NULL,
    F_ORDER_BIGO nvarchar(500) NULL,
    F_ORDER_BARCODE varchar(30) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- Area codes a branch serves.
CREATE TABLE N_COMPANY_AREA (
    F_BRAN_CD varchar(10) NOT NULL,
    F_ADDR_CODE varchar(10) NOT NULL
)
GO

-- Settlements: per driver and per branch, one row per settled order.
CREATE TABLE N_KISA_CAC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_KISA_SEQ int NOT NULL,
    F_SEQ int NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_ORDER_AMT numeric(18,0) NULL DEFAULT 0
)
GO

CREATE TABLE N_COMP_CAC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_BRAN_CD varchar(10) NOT NULL,
    F_SEQ int NULL,
    F_ORDER_DTE varchar(8) NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_ORDER_AMT numeric(18,0) NULL DEFAULT 0
)
GO

-- A driver's deposit balance at the end of each day.
CREATE TABLE N_KISA_ACC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_KISA_SEQ int NOT NULL,
    F_KISA_AMT numeric(18,0) NULL DEFAULT 0
)
GO

-- Fee charges booked on a driver's deposit (F_ETC4 '9').
CREATE TABLE N_KISA_AMTHIS (
    F_SEQ int NOT NULL,
    F_ORDER_DTE varchar(8) NULL,
    F_KISA_FEE numeric(18,0) NULL DEFAULT 0,
    F_ETC4 varchar(2) NULL,
    F_BIGO nvarchar(200) NULL
)
GO

-- Manual deposits/withdrawals (F_GBN 1 기사, 2 고객/상점, 3 회원사; F_SEQ the driver, customer or branch key).
CREATE TABLE N_ALLOWANCE (
    F_GBN varchar(1) NOT NULL,
    F_SEQ varchar(10) NOT NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_REGDTE varchar(8) NULL,
    F_REG_DTE datetime NULL DEFAULT getdate(),
    F_ORDER_SEQ varchar(10) NULL,
    F_BIGO nvarchar(200) NULL
)
GO

-- Withdrawal requests of customers (F_SEQ customer), drivers (F_SEQ driver) and branches; F_YN 'Y' = paid.
CREATE TABLE N_MILEOUT (
    F_SEQ int NOT NULL,
    F_REG_DTE datetime NOT NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_BANKNM nvarchar(30) NULL,
    F_DEPNO varchar(30) NULL,
    F_DEPNONM nvarchar(30) NULL,
    F_BIGO nvarchar(200) NULL,
    F_YN varchar(1) NULL DEFAULT 'N'
)
GO

CREATE TABLE N_KISAAMT_OUT (
    F_SEQ int NOT NULL,
    F_REG_DTE datetime NOT NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_BANKNM nvarchar(30) NULL,
    F_DEPNO varchar(30) NULL,
    F_DEPNONM nvarchar(30) NULL,
    F_BIGO nvarchar(200) NULL,
    F_YN varchar(1) NULL DEFAULT 'N'
)
GO

CREATE TABLE N_COMPANYAMT_OUT (
    F_BRAN_CD varchar(10) NOT NULL,
    F_REG_DTE datetime NOT NULL,
    F_AMT numeric(18,0) NULL DEFAULT 0,
    F_BANKNM nvarchar(30) NULL,
    F_DEPNO varchar(30) NULL,
    F_DEPNONM nvarchar(30) NULL,
    F_BIGO nvarchar(200) NULL,
    F_YN varchar(1) NULL DEFAULT 'N'
)
GO

-- 'yyyyMMdd' -> 'yyyy-MM-dd'.
CREATE FUNCTION dbo.FN_CONDTE(@dte varchar(8)) RETURNS varchar(10) AS BEGIN RETURN (select substring(@dte, 1, 4) + '-' + substring(@dte, 5, 2) + '-' + substring(@dte, 7, 2)) END
GO

CREATE FUNCTION dbo.FN_CODENM(@gb varchar(10), @code varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_CODENM from N_CODE where F_GB = @gb and F_CODE = @code) END
GO

CREATE FUNCTION dbo.FN_HANDPH(@hpno varchar(20)) RETURNS varchar(20) AS BEGIN RETURN (select @hpno) END
GO

CREATE FUNCTION dbo.FN_KISANM(@seq varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_KISA_NM from N_KISA where convert(varchar(10), F_SEQ) = @seq) END
GO

CREATE FUNCTION dbo.FN_RECVNM(@seq varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_RECV_NM from N_RECV where convert(varchar(10), F_SEQ) = @seq) END
GO

CREATE FUNCTION dbo.FN_BRANNM(@bran_cd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @bran_cd) END
GO

-- Card-terminal requests still open: first row today's, second row those requested in the range.
CREATE PROCEDURE pr_card_reqinq
    @sdate varchar(8),
    @edate varchar(8),
    @bran_cd varchar(10),
    @gbn varchar(1)
AS
    select 1 as f_no, count(*) as cnt from N_CUSTOMER
    where F_REQYN = '0' and F_REQYNDTE = convert(varchar(8), getdate(), 112) and (@bran_cd = '' or F_BRAN_CD = @bran_cd)
    union all
    select 2 as f_no, count(*) as cnt from N_CUSTOMER
    where F_REQYN = '0' and F_REQYNDTE between @sdate and @edate and (@bran_cd = '' or F_BRAN_CD = @bran_cd)
    order by 1
GO

-- Commission statement of a customer's completed orders: fare, commission, driver's share, withholding
-- (income tax 3%, local tax 0.3%) and the amount paid.
CREATE PROCEDURE pr_kisawontaxinq
    @cust_seq varchar(10),
    @sdate varchar(8),
    @edate varchar(8),
    @name nvarchar(100)
AS
    select dbo.FN_CONDTE(a.F_ORDER_DTE) as b, dbo.FN_KISANM(a.F_KISA_SEQ) as c, a.F_CUST_ADDRDONGNM2 as d,
           a.F_ORDER_TOTFEE as e, a.F_ORDER_RATE as f, a.F_ORDER_TOTFEE - a.F_ORDER_RATE as g,
           convert(int, (a.F_ORDER_TOTFEE - a.F_ORDER_RATE) * 3 / 100) as h,
           convert(int, (a.F_ORDER_TOTFEE - a.F_ORDER_RATE) * 3 / 1000) as i,
           convert(int, (a.F_ORDER_TOTFEE - a.F_ORDER_RATE) * 3 / 100) + convert(int, (a.F_ORDER_TOTFEE - a.F_ORDER_RATE) * 3 / 1000) as j,
           a.F_ORDER_TOTFEE - a.F_ORDER_RATE - convert(int, (a.F_ORDER_TOTFEE - a.F_ORDER_RATE) * 3 / 100) - convert(int, (a.F_ORDER_TOTFEE - a.F_ORDER_RATE) * 3 / 1000) as k
    from N_ORDER a
    where convert(varchar(10), a.F_CUSTOMER_SEQ) = @cust_seq and a.F_STATUS = '16'
      and a.F_ORDER_DTE between @sdate and @edate
      and a.F_CUST_COMPNM like '%' + @name + '%'
    order by a.F_ORDER_DTE, a.F_SEQ
GO
