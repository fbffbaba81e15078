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

-- == Customers ====================================================================================

-- Customers and stores (고객/상점): contact, billing, fares and surcharges per store.
CREATE TABLE N_CUSTOMER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(50) NULL,
    F_CUST_CD varchar(50) NULL,
    F_CUST_GB varchar(50) NULL,
    F_CUST_ID varchar(50) NULL,
    F_CUST_PWD varchar(50) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_CLASS varchar(50) NULL,
    F_CUST_PRS nvarchar(100) NULL,
    F_CUST_DEPT nvarchar(100) NULL,
    F_CUST_TELNO varchar(50) NULL,
    F_CUST_TELNO_S varchar(50) NULL,
    F_CUST_HPNO varchar(50) NULL,
    F_CUST_FAXNO varchar(50) NULL,
    F_CUST_ADDRDONG varchar(50) NULL,
    F_CUST_ADDRDONGNM nvarchar(100) NULL,
    F_CUST_POSTNO varchar(50) NULL,
    F_CUST_ADDR nvarchar(500) NULL,
    F_CUST_YAKDO nvarchar(500) NULL,
    F_CUST_BIGO nvarchar(500) NULL,
    F_CUST_SUGUM varchar(50) NULL,
    F_CUST_MAGAMS varchar(50) NULL,
    F_CUST_MAGAME varchar(50) NULL,
    F_PAY_GBN varchar(50) NULL,
    F_TAX_YN nvarchar(100) NULL,
    F_ORDER_GBN varchar(50) NULL,
    F_CUST_EMAIL varchar(50) NULL,
    F_CUST_HP varchar(50) NULL,
    F_CUST_COUPON numeric(18,0) NULL,
    F_CUST_COUPON_STD numeric(18,0) NULL,
    F_CUST_DC varchar(50) NULL,
    F_CUST_DC_STD varchar(50) NULL,
    F_CUST_FEE varchar(50) NULL,
    F_CUST_MEMO nvarchar(500) NULL,
    F_CUST_B_GBN varchar(50) NULL,
    F_CUST_E_GBN varchar(50) NULL,
    F_DELYN varchar(50) NULL,
    F_CUST_BANKCD varchar(50) NULL,
    F_CUST_DEPNO varchar(50) NULL,
    F_CUST_DEPNO_NAME nvarchar(100) NULL,
    F_CUST_FEETYPE varchar(50) NULL,
    F_CUST_KOIL varchar(50) NULL,
    F_TAX_NM nvarchar(100) NULL,
    F_TAX_DEPNM nvarchar(100) NULL,
    F_CUST_SAUPNO varchar(50) NULL,
    F_CUST_COMPNO varchar(50) NULL,
    F_CUST_UPT nvarchar(100) NULL,
    F_CUST_MOK nvarchar(100) NULL,
    F_CUST_BUNGI varchar(50) NULL,
    F_CUST_AUTH varchar(50) NULL,
    F_CUST_DEPNO1 varchar(50) NULL,
    F_CUST_DEPNO_NAME1 nvarchar(100) NULL,
    F_CUST_BANKCD1 varchar(50) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(100) NULL,
    F_CUST_ADDR_DETAIL nvarchar(500) NULL,
    F_CUST_OUTREQ varchar(50) NULL,
    F_CUST_CARGB varchar(50) NULL,
    R_CONTRACT_CTD varchar(50) NULL,
    R_CONTRACT_CALLCNT varchar(50) NULL,
    R_CONTRACT_DTES varchar(50) NULL,
    R_CONTRACT_DTEE varchar(50) NULL,
    R_MON_FEE varchar(50) NULL,
    R_MINUS_DTE varchar(50) NULL,
    R_DELV_YN varchar(50) NULL,
    R_FEE_YN varchar(50) NULL,
    R_CONN_YN varchar(50) NULL,
    R_TIME_STD varchar(50) NULL,
    R_BASIC_AMT varchar(50) NULL,
    R_BASIC_DISTANCE varchar(50) NULL,
    R_SALE_METHOD varchar(50) NULL,
    R_AMT_HAL varchar(50) NULL,
    R_HAL_TIMEF varchar(50) NULL,
    R_HAL_TIMEE varchar(50) NULL,
    R_HAL_RAIN varchar(50) NULL,
    R_HAL_SNOW varchar(50) NULL,
    R_HAL_RSGBN varchar(50) NULL,
    R_OPEN_TIMEF varchar(50) NULL,
    R_OPEN_TIMEE varchar(50) NULL,
    R_HAL_K varchar(50) NULL,
    R_HAL_H varchar(50) NULL,
    R_HAL_KHGBN varchar(50) NULL,
    R_NHT1_TIMEF varchar(50) NULL,
    R_NHT1_TIMEE varchar(50) NULL,
    R_HAL_KONG varchar(50) NULL,
    R_HAL_NHT varchar(50) NULL,
    R_HAL_KNGBN varchar(50) NULL,
    R_HAL_W varchar(50) NULL,
    R_HAL_R varchar(50) NULL,
    R_HAL_WRGBN varchar(50) NULL,
    R_HAL_U varchar(50) NULL,
    R_HAL_UGBN varchar(50) NULL,
    R_ADD_METER varchar(50) NULL,
    R_ADD_AMT varchar(50) NULL,
    R_CONTRACT_AUTO varchar(50) NULL,
    R_BASIC_DISTANCEM numeric(18,0) NULL,
    M_AMT_YN varchar(50) NULL,
    VAT_YN varchar(50) NULL,
    F_STORE_ADMINAMT varchar(50) NULL,
    F_ONE varchar(50) NULL,
    R_HAL_C varchar(50) NULL,
    R_HAL_CGBN varchar(50) NULL,
    R_DAY_FEE varchar(50) NULL,
    F_CUST_DAYEND varchar(50) NULL,
    F_INTERNETSTOP_TIME1 varchar(50) NULL,
    R_BASIC_DISTANCEM1 numeric(18,0) NULL,
    R_TIME_STDCHK numeric(18,0) NULL,
    F_TID varchar(50) NULL,
    F_BIRTH varchar(50) NULL,
    F_REQYN varchar(50) NULL,
    F_LOGIN varchar(50) NULL,
    F_PWD varchar(50) NULL,
    F_ADDAMT varchar(50) NULL,
    F_ADDFEE varchar(50) NULL,
    F_SPC_CD varchar(50) NULL,
    F_STORE_ADMINAMT1 varchar(50) NULL,
    R_HAL_I varchar(50) NULL,
    R_HAL_IGBN varchar(50) NULL,
    F_VAT_CHK varchar(50) NULL,
    F_D_AMT varchar(50) NULL,
    F_VAT_CHK1 varchar(50) NULL,
    F_ADJUST_AMT varchar(50) NULL,
    f_cardpay_gbn varchar(50) NULL,
    f_cardpay_rate varchar(50) NULL,
    F_CUST_P_GBN varchar(50) NULL,
    R_MON_FEE1 varchar(50) NULL,
    R_MINUS_DTE1 varchar(50) NULL,
    F_BRAN_CD1 varchar(50) NULL,
    F_TAX_GBN nvarchar(100) NULL,
    F_CUST_AMT numeric(18,0) NULL DEFAULT 0,
    F_CUST_AMT1 numeric(18,0) NULL DEFAULT 0,
    F_LAT varchar(20) NULL,
    F_LNG varchar(20) NULL,
    F_BRAN_CDS varchar(10) NULL,
    R_CONTRACT_USECNT varchar(10) NULL,
    R_HAL_ICE varchar(10) NULL,
    F_INPUTDTE datetime NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

CREATE TABLE N_BANK (
    F_BANKCD varchar(10) NOT NULL PRIMARY KEY,
    F_BANKNM nvarchar(50) NULL
)
GO

-- Reserve ledger: F_GBN '2' a customer's reserve (F_SEQ = N_CUSTOMER.F_SEQ), '3' a branch's; F_REGDTE yyyyMMdd.
CREATE TABLE N_ALLOWANCE (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_GBN varchar(2) NULL,
    F_SEQ varchar(10) NULL,
    F_AMT numeric(18,0) NULL,
    F_BIGO nvarchar(200) NULL,
    F_REGDTE varchar(8) NULL,
    f_delvgbn varchar(2) NULL,
    F_VAT numeric(18,0) NULL,
    F_FEE numeric(18,0) NULL,
    F_SAMT numeric(18,0) NULL,
    F_CURAMT numeric(18,0) NULL,
    F_RECVSEQ varchar(10) NULL,
    F_RECVNM nvarchar(50) NULL,
    F_INPUTDTE datetime NULL DEFAULT getdate()
)
GO

-- A store's distance bands, weight fares and monthly contract counts.
CREATE TABLE N_CUSTOMER_DTS (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ int NULL,
    F_S_KM numeric(18,3) NULL,
    F_E_KM numeric(18,3) NULL,
    F_AMT numeric(18,0) NULL,
    F_INPUTDTE datetime NULL DEFAULT getdate()
)
GO

CREATE TABLE N_CUSTOMER_WHT (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ int NULL,
    F_WHT numeric(18,0) NULL,
    F_AMT numeric(18,0) NULL
)
GO

CREATE TABLE N_STORE_CONTRACTCNT (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ int NULL,
    F_MON_AMT numeric(18,0) NULL,
    F_CONTRACT_CNT numeric(18,0) NULL
)
GO

-- Admin customer -> staff customer links.
CREATE TABLE N_CUSTOMER_DEPT (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_ADMIN_SEQ varchar(10) NULL,
    F_SAWON_SEQ varchar(10) NULL
)
GO

-- Dong fares: a branch's dongs for a store, their details and the store's own copy.
CREATE TABLE N_DELV_DONG (
    F_BRAN_CD varchar(10) NULL,
    F_CUSTSEQ varchar(10) NULL,
    F_BUN varchar(20) NULL,
    F_BUILDINGBUN varchar(30) NULL
)
GO

CREATE TABLE N_DELV_DONGDETAIL (
    F_BUNHO varchar(20) NULL,
    F_BUN varchar(20) NULL,
    F_BRAN_CD varchar(10) NULL,
    F_ADDR_CODE_1 varchar(20) NULL,
    F_ADDR_CODE_2 varchar(20) NULL,
    F_DONG_NAME nvarchar(50) NULL,
    F_ADDR_CODE varchar(20) NULL,
    F_LAT varchar(20) NULL,
    F_LNG varchar(20) NULL,
    F_BUILDINGBUN varchar(30) NULL,
    F_GBN varchar(2) NULL,
    F_ADDR nvarchar(200) NULL,
    F_BUNGI varchar(30) NULL,
    F_EXTRA nvarchar(100) NULL,
    F_REG_DTE datetime NULL,
    F_AMT numeric(18,0) NULL
)
GO

CREATE TABLE N_DELV_DONGDETAILCUST (
    F_BUNHO varchar(20) NULL,
    F_BUN varchar(20) NULL,
    F_BRAN_CD varchar(10) NULL,
    F_ADDR_CODE_1 varchar(20) NULL,
    F_ADDR_CODE_2 varchar(20) NULL,
    F_DONG_NAME nvarchar(50) NULL,
    F_ADDR_CODE varchar(20) NULL,
    F_LAT varchar(20) NULL,
    F_LNG varchar(20) NULL,
    F_BUILDINGBUN varchar(30) NULL,
    F_GBN varchar(2) NULL,
    F_ADDR nvarchar(200) NULL,
    F_BUNGI varchar(30) NULL,
    F_EXTRA nvarchar(100) NULL,
    F_REG_DTE datetime NULL,
    F_AMT numeric(18,0) NULL,
    F_CUSTSEQ varchar(10) NULL
)
GO

CREATE FUNCTION dbo.FN_CODENM(@gb varchar(10), @code varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_CODENM from N_CODE where F_GB = @gb and F_CODE = @code) END
GO

CREATE FUNCTION dbo.FN_BRANNM(@bran_cd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @bran_cd) END
GO

CREATE FUNCTION dbo.FN_BANKNM(@bankcd varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_BANKNM from N_BANK where F_BANKCD = @bankcd) END
GO

-- A phone number as written: 010-1234-5678.
CREATE FUNCTION dbo.FN_HANDPH(@hp varchar(20)) RETURNS varchar(20) AS BEGIN RETURN (select case when len(@hp) = 11 then substring(@hp, 1, 3) + '-' + substring(@hp, 4, 4) + '-' + substring(@hp, 8, 4) when len(@hp) = 10 then substring(@hp, 1, 3) + '-' + substring(@hp, 4, 3) + '-' + substring(@hp, 7, 4) else @hp end) END
GO

-- yyyyMMdd text as yyyy-MM-dd.
CREATE FUNCTION dbo.FN_CONDTE(@dte varchar(10)) RETURNS varchar(10) AS BEGIN RETURN (select case when len(@dte) = 8 then substring(@dte, 1, 4) + '-' + substring(@dte, 5, 2) + '-' + substring(@dte, 7, 2) else @dte end) END
GO

-- Number of staff linked to an admin customer.
CREATE FUNCTION dbo.FN_CUSTOMERDEPT_CNT(@seq varchar(10)) RETURNS int AS BEGIN RETURN (select count(*) from N_CUSTOMER_DEPT where F_ADMIN_SEQ = @seq) END
GO

-- 'N' for a customer that no longer takes orders (F_DELYN '0'), else 'Y'.
CREATE FUNCTION dbo.FN_CUST_ORDER(@seq varchar(10)) RETURNS varchar(1) AS BEGIN RETURN (select case when isnull(F_DELYN, '1') = '0' then 'N' else 'Y' end from N_CUSTOMER where F_SEQ = @seq) END
GO

-- The admin customer's own seq.
CREATE FUNCTION dbo.FN_ADMINSEQ(@seq varchar(10)) RETURNS varchar(10) AS BEGIN RETURN (select @seq) END
GO

-- Districts (시군구) for the region tree, and the addresses (동) under them.
CREATE TABLE N_ADDR_SIGU (
    F_SEQ int NOT NULL PRIMARY KEY,
    F_ADDR_SI_DO nvarchar(20) NULL,
    F_ADDR_GU_GUN nvarchar(20) NULL,
    F_ADDR_CODE_1 varchar(10) NULL
)
GO

CREATE TABLE N_NEWADDR (
    F_BUILDINGBUN varchar(30) NULL,
    F_ADDR_CODE_1 varchar(10) NULL,
    F_BUPJUNGDONGCD varchar(10) NULL,
    F_BUPJUNGUPDONG nvarchar(30) NULL
)
GO

-- Virtual accounts (가상계좌): the pool a head office hands out; a free account has no F_SEQ.
CREATE TABLE N_DEPNOW (
    F_DEPNO varchar(30) NOT NULL PRIMARY KEY,
    F_SEQ varchar(10) NULL,
    F_GBN varchar(2) NULL
)
GO

CREATE TABLE N_DEPNOW1 (
    F_DEPNO varchar(30) NOT NULL PRIMARY KEY,
    F_SEQ varchar(10) NULL,
    F_GBN varchar(2) NULL
)
GO

CREATE TABLE N_DEPNO (
    F_DEPNO varchar(30) NOT NULL PRIMARY KEY,
    F_SEQ varchar(10) NULL,
    F_GBN varchar(2) NULL
)
GO

-- Gives the customer the first free account of the pool and returns it.
CREATE PROCEDURE pr_customer_kdepnow
    @seq varchar(10)
AS
    update N_DEPNOW set F_SEQ = @seq, F_GBN = '1'
    where F_DEPNO = (select min(F_DEPNO) from N_DEPNOW where isnull(F_SEQ, '') = '')
    update N_CUSTOMER set F_CUST_DEPNO1 = (select min(F_DEPNO) from N_DEPNOW where F_SEQ = @seq)
    where F_SEQ = @seq
    select F_CUST_DEPNO1 from N_CUSTOMER where F_SEQ = @seq
GO

CREATE PROCEDURE pr_customer_kdepnow1
    @seq varchar(10)
AS
    update N_DEPNOW1 set F_SEQ = @seq, F_GBN = '1'
    where F_DEPNO = (select min(F_DEPNO) from N_DEPNOW1 where isnull(F_SEQ, '') = '')
    update N_CUSTOMER set F_CUST_DEPNO1 = (select min(F_DEPNO) from N_DEPNOW1 where F_SEQ = @seq)
    where F_SEQ = @seq
    select F_CUST_DEPNO1 from N_CUSTOMER where F_SEQ = @seq
GO

-- Gives every store of the branch without an account a free one, newest store first; gbn '1'.
CREATE PROCEDURE pr_customer_kdepnoallw
    @bran_cd varchar(10)
AS
    update N_DEPNOW set F_SEQ = convert(varchar, c.F_SEQ), F_GBN = '1'
    from (select F_SEQ, row_number() over (order by F_SEQ desc) as rn from N_CUSTOMER where F_BRAN_CD = @bran_cd and isnull(F_CUST_DEPNO1, '') = '') c
    join (select F_DEPNO, row_number() over (order by F_DEPNO) as rn from N_DEPNOW where isnull(F_SEQ, '') = '') d on c.rn = d.rn
    where N_DEPNOW.F_DEPNO = d.F_DEPNO
    update N_CUSTOMER set F_CUST_DEPNO1 = (select min(F_DEPNO) from N_DEPNOW where N_DEPNOW.F_SEQ = convert(varchar, N_CUSTOMER.F_SEQ))
    where F_BRAN_CD = @bran_cd and isnull(F_CUST_DEPNO1, '') = ''
    select '1' as gbn
GO

CREATE PROCEDURE pr_customer_kdepnoallw1
    @bran_cd varchar(10)
AS
    update N_DEPNOW1 set F_SEQ = convert(varchar, c.F_SEQ), F_GBN = '1'
    from (select F_SEQ, row_number() over (order by F_SEQ desc) as rn from N_CUSTOMER where F_BRAN_CD = @bran_cd and isnull(F_CUST_DEPNO1, '') = '') c
    join (select F_DEPNO, row_number() over (order by F_DEPNO) as rn from N_DEPNOW1 where isnull(F_SEQ, '') = '') d on c.rn = d.rn
    where N_DEPNOW1.F_DEPNO = d.F_DEPNO
    update N_CUSTOMER set F_CUST_DEPNO1 = (select min(F_DEPNO) from N_DEPNOW1 where N_DEPNOW1.F_SEQ = convert(varchar, N_CUSTOMER.F_SEQ))
    where F_BRAN_CD = @bran_cd and isnull(F_CUST_DEPNO1, '') = ''
    select '1' as gbn
GO
