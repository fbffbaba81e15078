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
    F_LTON_FEE numeric(18,4) NULL,
    F_DAMAS_FEE numeric(18,4) NULL,
    F_VAN_FEE numeric(18,4) NULL,
    F_STON_FEE numeric(18,4) NULL,
    F_SUBWAY_FEE numeric(18,4) NULL,
    F_AUTO_FEE numeric(18,4) NULL,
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

-- A branch's deposit, second balance and SMS credits, its surcharge flags, and the count and sum of
-- its orders by payment type (F_ETC4 1 cash, 2 credit, 3 card, 4 transfer) between the two dates.
CREATE PROCEDURE pr_bran_amt
    @bran_cd varchar(10),
    @sdate varchar(8) = '',
    @edate varchar(8) = ''
AS
    select isnull(a.F_BRAN_AMT, 0) as f_bran_amt, isnull(a.F_BRAN_AMT1, 0) as f_bran_amt1, isnull(a.F_SMS_JAN, 0) as F_SMS_JAN,
        isnull(c.R_HAL_SNOW, '0') as R_HAL_SNOW, isnull(c.R_HAL_NHT, '0') as R_HAL_NHT, isnull(c.R_HAL_H, '0') as R_HAL_H, isnull(c.R_HAL_C, '0') as R_HAL_C,
        (select count(*) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '1' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as cashcnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '1' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as cashamt,
        (select count(*) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '2' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as sincnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '2' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as sinamt,
        (select count(*) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '3' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as cardcnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '3' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as cardamt,
        (select count(*) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '4' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as suncnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_BRAN_CD = @bran_cd and o.F_ETC4 = '4' and (@sdate = '' or o.F_ORDER_DTE between @sdate and @edate)) as sunamt
    from N_COMPANY a
    left join N_CUST_CONFIG c on a.F_BRAN_CD = c.F_BRAN_CD
    where a.F_BRAN_CD = @bran_cd
GO

-- == Order popup ===============================================================================

-- N_ORDER: until the order screen's section lands
CREATE TABLE N_ORDER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    CARD_NUM varchar(50) NULL,
    CARD_NUM1 varchar(50) NULL,
    F_BLD nvarchar(200) NULL,
    F_BRAN_CD varchar(50) NULL,
    F_BUNGI varchar(50) NULL,
    F_CARDAMT numeric(18,0) NULL,
    F_CREDIT varchar(50) NULL,
    F_CUSTOMER_SEQ varchar(50) NULL,
    F_CUSTOMER_SEQ1 varchar(50) NULL,
    F_CUSTOMER_SEQ2 varchar(50) NULL,
    F_CUST_ADDR nvarchar(200) NULL,
    F_CUST_ADDR1 nvarchar(200) NULL,
    F_CUST_ADDR1_DETAIL nvarchar(200) NULL,
    F_CUST_ADDR2 nvarchar(200) NULL,
    F_CUST_ADDR2_DETAIL nvarchar(200) NULL,
    F_CUST_ADDRDONG nvarchar(200) NULL,
    F_CUST_ADDRDONG1 nvarchar(200) NULL,
    F_CUST_ADDRDONG2 nvarchar(200) NULL,
    F_CUST_ADDRDONGNM nvarchar(200) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(200) NULL,
    F_CUST_ADDRDONGNM2 nvarchar(200) NULL,
    F_CUST_ADDRDONGNM_O nvarchar(200) NULL,
    F_CUST_ADDRDONGNM_O1 nvarchar(200) NULL,
    F_CUST_ADDRDONGNM_O2 nvarchar(200) NULL,
    F_CUST_ADDR_DETAIL nvarchar(200) NULL,
    F_CUST_B_GBN varchar(50) NULL,
    F_CUST_COMPNM nvarchar(200) NULL,
    F_CUST_COMPNM1 nvarchar(200) NULL,
    F_CUST_COMPNM2 nvarchar(200) NULL,
    F_CUST_DEPT nvarchar(200) NULL,
    F_CUST_DEPT1 nvarchar(200) NULL,
    F_CUST_DEPT2 nvarchar(200) NULL,
    F_CUST_E_GBN varchar(50) NULL,
    F_CUST_FARE numeric(18,0) NULL,
    F_CUST_HPNO varchar(50) NULL,
    F_CUST_HPNO1 varchar(50) NULL,
    F_CUST_HPNO2 varchar(50) NULL,
    F_CUST_MILEAGE numeric(18,0) NULL DEFAULT 0,
    F_CUST_POSTNO varchar(50) NULL,
    F_CUST_POSTNO1 varchar(50) NULL,
    F_CUST_POSTNO2 varchar(50) NULL,
    F_CUST_PRS nvarchar(200) NULL,
    F_CUST_PRS1 nvarchar(200) NULL,
    F_CUST_PRS2 nvarchar(200) NULL,
    F_CUST_TELNO varchar(50) NULL,
    F_CUST_TELNO1 varchar(50) NULL,
    F_CUST_TELNO2 varchar(50) NULL,
    F_CUST_YAKDO nvarchar(200) NULL,
    F_CUST_YAKDO1 nvarchar(200) NULL,
    F_CUST_YAKDO2 nvarchar(200) NULL,
    F_DAY_SEQ varchar(50) NULL,
    F_DELV_GBN varchar(50) NULL,
    F_DISTANCE varchar(50) NULL,
    F_DISTANCEK varchar(50) NULL,
    F_DONGHO varchar(50) NULL,
    F_END_TIME varchar(4) NULL,
    F_ETC1 varchar(50) NULL,
    F_ETC2 varchar(50) NULL,
    F_ETC3 varchar(50) NULL,
    F_ETC4 varchar(50) NULL,
    F_FOOD_AMT numeric(18,0) NULL,
    F_FOOD_NM nvarchar(200) NULL,
    F_FOOD_PRICE numeric(18,0) NULL,
    F_INPUTDTE datetime NULL,
    F_KISA_FEE numeric(18,0) NULL DEFAULT 0,
    F_KISA_GROUPCD varchar(50) NULL,
    F_KISA_SEQ varchar(50) NULL,
    F_KISA_TAXYN1 varchar(50) NULL,
    F_LAT varchar(50) NULL,
    F_LNG varchar(50) NULL,
    F_ORDER_ADDFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_BARCODE varchar(50) NULL,
    F_ORDER_BIGO nvarchar(200) NULL,
    F_ORDER_BUNGI varchar(50) NULL,
    F_ORDER_BUNGI1 varchar(50) NULL,
    F_ORDER_BUNGI2 varchar(50) NULL,
    F_ORDER_CARDFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_DELV varchar(50) NULL,
    F_ORDER_DISFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_DTE varchar(8) NULL,
    F_ORDER_FEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_FEETYPE varchar(50) NULL,
    F_ORDER_GBN varchar(50) NULL,
    F_ORDER_HALFEE numeric(18,0) NULL,
    F_ORDER_RATE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_RSVCHK varchar(50) NULL,
    F_ORDER_RSVDTE varchar(8) NULL,
    F_ORDER_RSVMINUTE varchar(50) NULL,
    F_ORDER_RSVTIME varchar(4) NULL,
    F_ORDER_TFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_TIME varchar(4) NULL,
    F_ORDER_TONGB varchar(50) NULL,
    F_ORDER_TOTFEE numeric(18,0) NULL DEFAULT 0,
    F_PICK_TIME varchar(4) NULL,
    F_RECV_NM1 nvarchar(200) NULL,
    F_RECV_SEQ varchar(50) NULL,
    F_RECV_SEQ1 varchar(50) NULL,
    F_REGDTE datetime NULL DEFAULT getdate(),
    F_REQ_TIME varchar(4) NULL,
    F_SELECT_TIME varchar(4) NULL,
    F_SIGN varchar(50) NULL,
    F_STATUS varchar(50) NULL,
    G_LAT varchar(50) NULL,
    G_LNG varchar(50) NULL,
    OK_NUM varchar(50) NULL,
    OK_NUM1 varchar(50) NULL,
    O_BRAN_CD varchar(50) NULL
)
GO

-- N_CUSTOMER: until the customers' section lands
CREATE TABLE N_CUSTOMER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_DEPT nvarchar(50) NULL,
    F_CUST_HPNO varchar(20) NULL,
    F_CUST_TELNO varchar(20) NULL,
    F_CUST_ADDRDONG varchar(20) NULL,
    F_CUST_ADDRDONGNM nvarchar(50) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(50) NULL,
    F_CUST_ADDR nvarchar(200) NULL,
    F_CUST_ADDR_DETAIL nvarchar(200) NULL,
    F_CUST_YAKDO nvarchar(200) NULL,
    F_CUST_POSTNO varchar(10) NULL,
    F_CUST_BUNGI nvarchar(50) NULL,
    F_CUST_BIGO nvarchar(200) NULL,
    F_CUST_COUPON numeric(18,0) NULL,
    F_CUST_COUPON_STD numeric(18,0) NULL,
    F_CUST_B_GBN varchar(1) NULL,
    F_CUST_E_GBN varchar(1) NULL,
    F_CUST_AMT numeric(18,0) NULL,
    F_PAY_GBN varchar(2) NULL,
    F_REQ_TIME varchar(2) NULL,
    F_ADJUST_AMT numeric(18,0) NULL,
    F_LAT varchar(20) NULL,
    F_LNG varchar(20) NULL,
    F_DELYN varchar(1) NULL
)
GO

-- N_CUSTOMER_DTS: until the customers' section lands (a store's distance fares)
CREATE TABLE N_CUSTOMER_DTS (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ varchar(10) NULL,
    F_S_KM numeric(18,3) NULL,
    F_E_KM numeric(18,3) NULL,
    F_AMT numeric(18,0) NULL
)
GO

-- == Member companies ==========================================================================

-- The member editor's fields (FrmCompany, frmcomp): contact, address, accounts, tax-invoice data,
-- options and fees. Amounts are numeric; codes, flags and yyyyMMdd dates are text.
ALTER TABLE N_COMPANY ADD F_BRAN_DEPNM nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ID varchar(30) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_PWD varchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_HPNO varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_TELNO varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_FAXNO varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_EMAIL varchar(100) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_HOMEPAGE varchar(100) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDRDONG varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDRDONGNM nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDRDONGNM1 nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_POSTNO varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDR nvarchar(200) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_ADDR_DETAIL nvarchar(200) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_YAKDO nvarchar(200) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_BIGO nvarchar(500) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MEMO nvarchar(1000) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_DEPNO varchar(30) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_BANKCD varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_DEPNO_NAME nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_DEPNO1 varchar(30) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_BANKCD1 varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_DEPNO_NAME1 nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_OUTMONEYGB varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MANAGEGB varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_FEE varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_CALL_CD varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_CALL_FEE varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_FEEOPT varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_KONGYN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_CARDGB varchar(2) NULL
ALTER TABLE N_COMPANY ADD F_DOMAIN_CD varchar(20) NULL
ALTER TABLE N_COMPANY ADD F_PRGDTE varchar(8) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_DEPNM nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_COMPNM nvarchar(100) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_ADDR nvarchar(200) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_BANKCD varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_DEPNO varchar(30) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_DEPNO_NAME nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_COMPNO varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_COMPNO1 varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_COMPNO2 varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_CORPNO varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_CORPNO1 varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_CORPNO2 varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_UPT nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_TAXBRAN_MOK nvarchar(50) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER1 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER2 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER3 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER4 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER5 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER6 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER7 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER8 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER9 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_BRAN_MORDER10 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_DELV_FEE numeric(18,0) NULL
ALTER TABLE N_COMPANY ADD F_KISA_CANCELYN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_KISA_CANCELYN1 varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_KISA_CARDYN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_TOTAL_FEE numeric(18,0) NULL
ALTER TABLE N_COMPANY ADD F_TOTAL_FEEW varchar(2) NULL
ALTER TABLE N_COMPANY ADD F_STORE_FEE numeric(18,0) NULL
ALTER TABLE N_COMPANY ADD F_STORE_FEEW varchar(2) NULL
ALTER TABLE N_COMPANY ADD F_KISACENTERCD varchar(10) NULL
ALTER TABLE N_COMPANY ADD F_STORE_MAMTYN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_DEPNO_YN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_CUSTOMER_LIMITAMT numeric(18,0) NULL DEFAULT 0
ALTER TABLE N_COMPANY ADD F_STORE_AREA nvarchar(100) NULL
ALTER TABLE N_COMPANY ADD F_LOGIN_YN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_ORDERYN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_IDLOGIN varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_STORE_VIEW varchar(1) NULL
ALTER TABLE N_COMPANY ADD F_STORECAC_VIEWYN varchar(1) NULL
ALTER TABLE N_COMPANY ADD f_compv varchar(1) NULL
ALTER TABLE N_COMPANY ADD f_custv varchar(1) NULL
ALTER TABLE N_COMPANY ADD f_kisav varchar(1) NULL
ALTER TABLE N_COMPANY ADD f_kisa_outchkyn varchar(1) NULL
GO

CREATE TABLE N_BANK (
    f_bankcd varchar(10) NOT NULL PRIMARY KEY,
    f_banknm nvarchar(50) NULL
)
GO

-- A member company's withdrawal requests and their fees.
CREATE TABLE N_COMPANYAMT_OUT (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_REG_DTE datetime NULL,
    F_AMT numeric(18,0) NULL,
    F_BIGO nvarchar(100) NULL,
    F_YN varchar(1) NULL
)
GO

-- Withdrawals waiting to be paid out: F_GBN 'C' = member company (F_SEQ its code).
CREATE TABLE N_KISAAMT_OUT_W (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ varchar(10) NULL,
    F_AMT numeric(18,0) NULL,
    F_GBN varchar(1) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

CREATE FUNCTION dbo.FN_CODENM(@gb varchar(10), @code varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_CODENM from N_CODE where F_GB = @gb and F_CODE = @code) END
GO

CREATE FUNCTION dbo.FN_BANKNM(@bankcd varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select f_banknm from N_BANK where f_bankcd = @bankcd) END
GO

CREATE FUNCTION dbo.FN_BRANNM(@brancd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @brancd) END
GO

-- 01012345678 -> 010-1234-5678, 0212345678 -> 02-1234-5678; other text as it is.
CREATE FUNCTION dbo.FN_HANDPH(@hpno varchar(20)) RETURNS varchar(20) AS BEGIN RETURN (select case when len(@hpno) = 11 then substring(@hpno, 1, 3) + '-' + substring(@hpno, 4, 4) + '-' + substring(@hpno, 8, 4) when len(@hpno) = 10 and substring(@hpno, 1, 2) = '02' then substring(@hpno, 1, 2) + '-' + substring(@hpno, 3, 4) + '-' + substring(@hpno, 7, 4) when len(@hpno) = 10 then substring(@hpno, 1, 3) + '-' + substring(@hpno, 4, 3) + '-' + substring(@hpno, 7, 4) else @hpno end) END
GO

-- yyyyMMdd -> yyyy-MM-dd.
CREATE FUNCTION dbo.FN_CONDTE(@dte varchar(20)) RETURNS varchar(20) AS BEGIN RETURN (select case when len(@dte) = 8 then substring(@dte, 1, 4) + '-' + substring(@dte, 5, 2) + '-' + substring(@dte, 7, 2) else @dte end) END
GO

-- Driver-limit sync: every member company takes the head office's driver reserve limit.
CREATE PROCEDURE pr_kisalimit_equal
AS
    update N_COMPANY set F_SAVE_KISAAMT = (select F_SAVE_KISAAMT from N_COMPANY where F_BRAN_CD = '00001')
    where F_BRAN_CD <> '00001'
GO

-- The members a branch may transfer reserve to: itself and the members under it (N_COMPANY_DP).
CREATE PROCEDURE pr_call_bran
    @bran_cd varchar(10)
AS
    select F_BRAN_CD, F_BRAN_COMPNM, F_REGDTE from N_COMPANY where F_BRAN_CD = @bran_cd
    union all
    select b.F_BRAN_CD, b.F_BRAN_COMPNM, b.F_REGDTE from N_COMPANY_DP a join N_COMPANY b on a.F_BRAN_BDCD = b.F_BRAN_CD
    where a.F_BRAN_DPCD = @bran_cd
    order by 3
GO

-- == Drivers =====================================================================================

-- Driver (기사) details the driver screen (FrmKisa) reads and saves. Dates are 'yyyyMMdd' text;
-- rates are fractions (0.03 = 3 %); F_KISA_STATUS is N_CODE group 004 ('8' 퇴사), F_DELYN group 012.
ALTER TABLE N_KISA ADD F_KISA_ID varchar(30) NULL, F_KISA_PWD varchar(50) NULL, F_KISA_HPNO1 varchar(20) NULL,
    F_KISA_TELNO varchar(20) NULL, F_KISA_TELNO1 varchar(20) NULL, F_KISA_JUMIN1 varchar(20) NULL, F_KISA_JUMIN2 varchar(20) NULL,
    F_KISA_GROUP nvarchar(50) NULL, F_KISA_DRVGB varchar(10) NULL, F_KISA_JOBGB varchar(10) NULL, F_KISA_CARGB varchar(10) NULL,
    F_KISA_JOBTYPE varchar(10) NULL, F_KISA_POSTNO varchar(10) NULL, F_KISA_ADDR nvarchar(200) NULL, F_KISA_ADDRDONG varchar(20) NULL,
    F_KISA_ADDRDONGNM nvarchar(100) NULL, F_KISA_ADDRDONGNM1 nvarchar(100) NULL, F_KISA_BIGO nvarchar(500) NULL,
    F_KISA_DEPNO varchar(30) NULL, F_KISA_DEPNONM nvarchar(50) NULL, F_KISA_BANKCD varchar(10) NULL, F_KISA_BANKCD1 varchar(10) NULL,
    F_KISA_DEPNO_NAME1 nvarchar(50) NULL, F_KISA_FEE numeric(18,0) NULL DEFAULT 0, F_KISA_OUTREQ varchar(10) NULL, F_KISA_KDEPNO varchar(30) NULL,
    F_KISA_AMT numeric(18,0) NULL DEFAULT 0, F_KISA_AMT1 numeric(18,0) NULL DEFAULT 0, F_KISA_MEMO nvarchar(500) NULL,
    F_KISA_RETIREDTE varchar(8) NULL, F_KISA_STOPDTE varchar(8) NULL, F_KISA_IPSADTE varchar(8) NULL, F_KISA_CARNUM nvarchar(20) NULL,
    F_KISA_DEGREE varchar(10) NULL, F_KISA_INS varchar(10) NULL, F_KISA_SHINCARD varchar(30) NULL, F_KISA_STOPCD varchar(10) NULL,
    F_KISA_JUNGGP varchar(10) NULL, F_KISA_DAYAMT numeric(18,0) NULL DEFAULT 0, F_KISA_DAYAMT1 varchar(20) NULL, F_KISA_DAYEND varchar(8) NULL,
    F_KISA_DAYEND1 varchar(20) NULL, F_KISA_ADDAMT numeric(18,0) NULL, F_KISA_ADDAMT1 varchar(20) NULL, F_KISA_ADDEND varchar(8) NULL,
    F_KISA_ADDEND1 varchar(20) NULL, F_KISA_SEX varchar(10) NULL, F_KISA_CERTI varchar(1) NULL, F_KISA_STATUS varchar(10) NULL,
    F_KISA_KFEE numeric(18,4) NULL, F_KISA_JFEE numeric(18,4) NULL, F_KISA_JFEE1 numeric(18,4) NULL, F_KISA_JFEEYN varchar(1) NULL,
    F_KISA_JFEEFLUS numeric(18,4) NULL, F_KISA_JFEEFLUSA numeric(18,0) NULL, F_KISA_KMIN varchar(10) NULL, F_KISA_KCNT varchar(10) NULL,
    F_KISA_JMIN varchar(10) NULL, F_KISA_JCNT varchar(10) NULL, F_KISA_ORDER1 varchar(1) NULL, F_KISA_ORDER2 varchar(1) NULL,
    F_KISA_ORDER3 varchar(1) NULL, F_KISA_ORDER4 varchar(1) NULL, F_KISA_ORDER5 varchar(1) NULL, F_KISA_ORDER6 varchar(1) NULL,
    F_KISA_ORDER7 varchar(1) NULL, F_KISA_ORDER8 varchar(1) NULL, F_KISA_ORDER9 varchar(1) NULL, F_KISA_ORDER10 varchar(1) NULL,
    F_KISA_ORDER11 varchar(1) NULL, F_KISA_ORDER12 varchar(1) NULL, F_KISA_MFEE numeric(18,0) NULL DEFAULT 0, F_KISA_INSDTE varchar(8) NULL,
    F_KISA_CONTENTDTE varchar(8) NULL, F_KISA_ORDERYN varchar(1) NULL, F_KISA_SCORE varchar(10) NULL, F_KISA_TAXYN varchar(1) NULL,
    F_KISA_TAXYN1 varchar(1) NULL, F_KISA_TAXYN2 varchar(1) NULL, F_KISA_LIMITAMT numeric(18,0) NULL, F_KISA_BADYN varchar(1) NULL,
    F_DELYN varchar(10) NULL, F_REGDTE datetime NULL DEFAULT getdate(), F_ONE varchar(1) NULL, F_ONE1 varchar(1) NULL, F_ONE2 varchar(1) NULL,
    f_stime1 varchar(10) NULL, f_etime1 varchar(10) NULL, f_cnt1 varchar(10) NULL, f_stime2 varchar(10) NULL, f_etime2 varchar(10) NULL,
    f_cnt2 varchar(10) NULL, F_DAY_CANCELCNT varchar(10) NULL, F_CANCEL_TIMEF varchar(10) NULL, F_CANCEL_TIMEE varchar(10) NULL,
    F_CANCEL_CNT varchar(10) NULL, F_CANCEL_TIMEF1 varchar(10) NULL, F_CANCEL_TIMEE1 varchar(10) NULL, F_CANCEL_CNT1 varchar(10) NULL,
    F_CANCEL_TIMEF2 varchar(10) NULL, F_CANCEL_TIMEE2 varchar(10) NULL, F_CANCEL_CNT2 varchar(10) NULL, F_MINUS_DTE varchar(8) NULL,
    F_PAY_UPNO varchar(1) NULL, F_ORDERLIMT_TIMEF varchar(10) NULL, F_ORDERLIMT_TIMEE varchar(10) NULL, F_ORDERLIMT_TIMEF1 varchar(10) NULL,
    F_ORDERLIMT_TIMEE1 varchar(10) NULL, F_GPSON varchar(1) NULL
GO

-- Service areas of a driver.
CREATE TABLE N_KISA_SIGU (
    F_SEQ int NOT NULL,
    F_ADDR_NAME_2 nvarchar(50) NULL
)
GO

-- Reserve (적립금) moves: F_GBN '1' a driver's (F_SEQ = driver seq), '3' a member company's (F_SEQ = branch code).
CREATE TABLE N_ALLOWANCE (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_GBN varchar(1) NULL,
    F_SEQ varchar(10) NULL,
    F_AMT numeric(18,0) NULL,
    F_BIGO nvarchar(500) NULL,
    F_REGDTE varchar(8) NULL,
    f_reg_dte datetime NULL DEFAULT getdate(),
    F_RECVSEQ varchar(10) NULL,
    F_RECVNM nvarchar(50) NULL,
    f_delvgbn varchar(2) NULL,
    F_VAT numeric(18,0) NULL,
    F_FEE numeric(18,0) NULL,
    F_SAMT numeric(18,0) NULL,
    F_TAX numeric(18,0) NULL,
    F_TAX1 numeric(18,0) NULL,
    F_CURAMT numeric(18,0) NULL
)
GO

-- Memo changes of a reserve move.
CREATE TABLE N_ALLOWANCE_HIS (
    F_HSEQ int IDENTITY(1,1) PRIMARY KEY,
    SEQ varchar(10) NULL,
    F_RECVSEQ varchar(10) NULL,
    F_RECVNM nvarchar(50) NULL,
    F_BIGO nvarchar(500) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- Virtual-account pools, one per head office; F_SEQ is the driver holding the account ('' = free).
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

-- A branch's money history (extra fees and daily deductions of its drivers among them).
CREATE TABLE N_BRAN_AMTHIS (
    F_HSEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_BIGO nvarchar(500) NULL,
    F_ORDER_RATE numeric(18,0) NULL,
    F_ORDER_DTE varchar(8) NULL,
    f_reg_dte datetime NULL DEFAULT getdate()
)
GO

-- Adjustment-fee shares: driver F_SEQ gives driver S_SEQ an amount and a fee.
CREATE TABLE N_KISA_GIVEAMT (
    F_SEQ int NOT NULL,
    S_SEQ int NOT NULL,
    F_ADDAMT numeric(18,0) NULL,
    F_FEE numeric(18,0) NULL
)
GO

-- Driver attendance: one row per driver and day.
CREATE TABLE N_KISA_INOUT (
    F_HSEQ int IDENTITY(1,1) PRIMARY KEY,
    F_KISA_SEQ int NOT NULL,
    F_BRAN_CD varchar(10) NULL,
    F_INOUT_DTE varchar(8) NULL,
    F_AMT numeric(18,0) NULL
)
GO

-- Virtual accounts: the driver takes the lowest free account of the pool; the account comes back as F_CUST_DEPNO1.
CREATE PROCEDURE pr_kisa_kdepnow
    @kisa_seq varchar(10)
AS
    update N_DEPNOW set F_SEQ = @kisa_seq, F_GBN = 'K'
    where F_DEPNO = (select min(F_DEPNO) from N_DEPNOW where isnull(F_SEQ, '') = '')
      and not exists (select 1 from N_DEPNOW where F_SEQ = @kisa_seq)
    update N_KISA set F_KISA_KDEPNO = (select min(F_DEPNO) from N_DEPNOW where F_SEQ = @kisa_seq)
    where F_SEQ = @kisa_seq and exists (select 1 from N_DEPNOW where F_SEQ = @kisa_seq)
    select F_DEPNO as F_CUST_DEPNO1 from N_DEPNOW where F_SEQ = @kisa_seq
GO

CREATE PROCEDURE pr_kisa_kdepnow1
    @kisa_seq varchar(10)
AS
    update N_DEPNOW1 set F_SEQ = @kisa_seq, F_GBN = 'K'
    where F_DEPNO = (select min(F_DEPNO) from N_DEPNOW1 where isnull(F_SEQ, '') = '')
      and not exists (select 1 from N_DEPNOW1 where F_SEQ = @kisa_seq)
    update N_KISA set F_KISA_KDEPNO = (select min(F_DEPNO) from N_DEPNOW1 where F_SEQ = @kisa_seq)
    where F_SEQ = @kisa_seq and exists (select 1 from N_DEPNOW1 where F_SEQ = @kisa_seq)
    select F_DEPNO as F_CUST_DEPNO1 from N_DEPNOW1 where F_SEQ = @kisa_seq
GO

CREATE PROCEDURE pr_kisa_kdepno
    @kisa_seq varchar(10)
AS
    update N_DEPNO set F_SEQ = @kisa_seq, F_GBN = 'K'
    where F_DEPNO = (select min(F_DEPNO) from N_DEPNO where isnull(F_SEQ, '') = '')
      and not exists (select 1 from N_DEPNO where F_SEQ = @kisa_seq)
    update N_KISA set F_KISA_KDEPNO = (select min(F_DEPNO) from N_DEPNO where F_SEQ = @kisa_seq)
    where F_SEQ = @kisa_seq and exists (select 1 from N_DEPNO where F_SEQ = @kisa_seq)
    select F_DEPNO as F_CUST_DEPNO1 from N_DEPNO where F_SEQ = @kisa_seq
GO

-- Attendance of a branch's drivers in one month ('yyyyMM'), by name or number: days and amount.
CREATE PROCEDURE pr_kisa_inoutcacinq
    @bran_cd varchar(10),
    @month varchar(6),
    @text nvarchar(50)
AS
    select a.F_KISA_BUN as f_kisa_bun, a.F_KISA_NM as f_kisa_nm, dbo.FN_HANDPH(a.F_KISA_HPNO) as f_kisa_hpno,
           count(b.F_HSEQ) as totcnt, isnull(sum(b.F_AMT), 0) as totamt
    from N_KISA a
    join N_KISA_INOUT b on b.F_KISA_SEQ = a.F_SEQ and substring(b.F_INOUT_DTE, 1, 6) = @month
    where a.F_BRAN_CD = @bran_cd
      and (a.F_KISA_NM like '%' + @text + '%' or a.F_KISA_BUN = @text)
    group by a.F_KISA_BUN, a.F_KISA_NM, a.F_KISA_HPNO
    order by a.F_KISA_BUN
GO

-- == Main window and small screens ===========================================================

-- SMS credits bought from a branch's deposit (FrmCompSms).
CREATE TABLE N_COMPANY_SMSM (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NOT NULL,
    F_JANGO numeric(18,0) NULL,
    F_SMSJANGO numeric(18,0) NULL,
    F_BUYCNT numeric(18,0) NULL,
    F_BUYDANGA numeric(18,0) NULL,
    F_TOTAL numeric(18,0) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- Distance bands of a branch per fare class (N_CODE 024), surcharges, mileage and amount bands (FrmDistancefare).
CREATE TABLE N_BRAN_dts (
    seq int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NOT NULL,
    F_ETC1 varchar(10) NULL,
    F_S_KM numeric(18,3) NULL,
    F_E_KM numeric(18,3) NULL,
    F_AMT numeric(18,0) NULL,
    F_MILE numeric(18,0) NULL
)
GO

CREATE TABLE N_BRAN_DTS_H (
    F_BRAN_CD varchar(10) NOT NULL,
    F_EARLY numeric(18,0) NULL,
    F_DAYOFF numeric(18,0) NULL,
    F_NIGHT numeric(18,0) NULL,
    F_SNOW numeric(18,0) NULL,
    F_EARLYCHK varchar(1) NULL,
    F_DAYOFFCHK varchar(1) NULL,
    F_NIGHTCHK varchar(1) NULL,
    F_SNOWCHK varchar(1) NULL
)
GO

CREATE TABLE N_BRAN_MILE (
    F_BRAN_CD varchar(10) NOT NULL,
    F_CUST_MILE numeric(18,0) NULL,
    F_CUST_MILEC varchar(1) NULL,
    F_REC_MILE numeric(18,0) NULL,
    F_REC_MILEC varchar(1) NULL,
    F_DEPNO_MILE numeric(18,0) NULL,
    F_DEPNO_MILEC varchar(1) NULL,
    F_CUST_CALLMILE numeric(18,0) NULL,
    F_REC_CALLMILE numeric(18,0) NULL,
    F_CALL_MILEC varchar(1) NULL
)
GO

CREATE TABLE N_BRAN_AMTMILE (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NOT NULL,
    F_S_AMT numeric(18,0) NULL,
    F_E_AMT numeric(18,0) NULL,
    F_MILE numeric(18,0) NULL
)
GO

-- Address tables: lot addresses (n_addr_code_2) and road addresses (n_newaddr) by area, the areas a
-- branch serves (n_area_code), the city/district codes (n_addr_code_1, N_ADDR_SIGU), a customer's saved
-- delivery addresses (N_DELV_DONGDETAILCUST) and a branch's sales area (N_COMPANY_AREA).
CREATE TABLE n_addr_code_1 (
    f_addr_cd varchar(10) NOT NULL PRIMARY KEY,
    f_addr_name nvarchar(100) NULL
)
GO

CREATE TABLE N_ADDR_SIGU (
    f_seq int NOT NULL,
    f_addr_code_1 varchar(10) NOT NULL,
    f_addr_si_do nvarchar(50) NULL,
    f_addr_gu_gun nvarchar(50) NULL
)
GO

CREATE TABLE n_addr_code_2 (
    f_buildingbun varchar(30) NOT NULL,
    f_area_cd varchar(10) NULL,
    f_addr_code_1 varchar(10) NULL,
    f_dong_name nvarchar(50) NULL,
    f_addr_name_2 nvarchar(200) NULL,
    f_zip_code varchar(10) NULL,
    f_lat varchar(20) NULL,
    f_lng varchar(20) NULL,
    f_test int NULL
)
GO

CREATE TABLE n_newaddr (
    f_buildingbun varchar(30) NOT NULL,
    f_area_cd varchar(10) NULL,
    f_addr_code_1 varchar(10) NULL,
    f_Sido nvarchar(50) NULL,
    f_SiGunGu nvarchar(50) NULL,
    f_bupjungupdong nvarchar(50) NULL,
    f_roadnm nvarchar(50) NULL,
    f_buildingb varchar(10) NULL,
    f_buildingb1 varchar(10) NULL,
    f_buildingnm nvarchar(100) NULL,
    f_postno varchar(6) NULL,
    f_lat varchar(20) NULL,
    f_lng varchar(20) NULL
)
GO

CREATE TABLE n_area_code (
    f_bran_cd varchar(10) NOT NULL,
    f_area_cd varchar(10) NOT NULL,
    f_seq int NULL
)
GO

CREATE TABLE N_DELV_DONGDETAILCUST (
    f_seq int IDENTITY(1,1) PRIMARY KEY,
    f_bran_cd varchar(10) NULL,
    f_custseq varchar(10) NULL,
    f_addr_code_1 varchar(10) NULL,
    f_buildingbun varchar(30) NULL,
    f_dong_name nvarchar(50) NULL,
    f_bungi nvarchar(20) NULL,
    f_addr nvarchar(100) NULL,
    f_lat varchar(20) NULL,
    f_lng varchar(20) NULL,
    f_amt numeric(18,0) NULL
)
GO

CREATE TABLE N_COMPANY_AREA (
    f_bran_cd varchar(10) NOT NULL,
    f_addr_code varchar(30) NOT NULL,
    f_dong_name nvarchar(200) NULL
)
GO

CREATE TABLE N_CARDPAY (
    f_cseq int IDENTITY(1,1) PRIMARY KEY,
    f_seq varchar(10) NULL,
    f_customer_seq varchar(10) NULL,
    f_gbn varchar(1) NULL,
    resultCd varchar(10) NULL,
    transactionDate varchar(20) NULL,
    authCd varchar(20) NULL,
    trackId varchar(50) NULL,
    amount numeric(18,0) NULL,
    f_nm nvarchar(50) NULL,
    f_goods nvarchar(100) NULL,
    f_email varchar(100) NULL,
    f_hpno varchar(20) NULL,
    f_card varchar(20) NULL,
    f_yymm varchar(4) NULL,
    f_regdte varchar(8) NULL
)
GO

-- == Bookkeeping (FrmAcc 경리관리, FrmAmt 적립금관리) ===============================================

ALTER TABLE N_CUSTOMER ADD F_CUST_CLASS varchar(2) NULL, F_CUST_DEPNO1 varchar(30) NULL, F_CUST_SAUPNO varchar(20) NULL, F_CUST_COMPNO varchar(20) NULL, F_CUST_UPT nvarchar(50) NULL, F_CUST_MOK nvarchar(50) NULL, F_CUST_MEMO nvarchar(500) NULL, F_TAX_GBN varchar(1) NULL, F_TAX_DEPNM nvarchar(50) NULL, F_BIRTH varchar(8) NULL, F_TID varchar(20) NULL, F_LOGIN varchar(30) NULL, F_PWD varchar(30) NULL, F_REQYN varchar(1) NULL, F_REQYNDTE varchar(8) NULL, F_REQYNDTEEND varchar(8) NULL, F_CARDRECV varchar(20) NULL, F_CARDRECV1 varchar(10) NULL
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
ALTER TABLE N_ALLOWANCE ADD F_ORDER_SEQ varchar(10) NULL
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
ALTER TABLE N_COMPANYAMT_OUT ADD F_BANKNM nvarchar(30) NULL, F_DEPNO varchar(30) NULL, F_DEPNONM nvarchar(30) NULL
GO


CREATE FUNCTION dbo.FN_KISANM(@seq varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_KISA_NM from N_KISA where convert(varchar(10), F_SEQ) = @seq) END
GO

CREATE FUNCTION dbo.FN_RECVNM(@seq varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_RECV_NM from N_RECV where convert(varchar(10), F_SEQ) = @seq) END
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
-- == Customers ====================================================================================
ALTER TABLE N_CUSTOMER ADD F_CUST_CD varchar(50) NULL, F_CUST_GB varchar(50) NULL, F_CUST_ID varchar(50) NULL, F_CUST_PWD varchar(50) NULL, F_CUST_TELNO_S varchar(50) NULL, F_CUST_FAXNO varchar(50) NULL, F_CUST_SUGUM varchar(50) NULL, F_CUST_MAGAMS varchar(50) NULL, F_CUST_MAGAME varchar(50) NULL, F_TAX_YN nvarchar(100) NULL, F_ORDER_GBN varchar(50) NULL, F_CUST_EMAIL varchar(50) NULL, F_CUST_HP varchar(50) NULL, F_CUST_DC varchar(50) NULL, F_CUST_DC_STD varchar(50) NULL, F_CUST_FEE varchar(50) NULL, F_CUST_BANKCD varchar(50) NULL, F_CUST_DEPNO varchar(50) NULL, F_CUST_DEPNO_NAME nvarchar(100) NULL, F_CUST_FEETYPE varchar(50) NULL, F_CUST_KOIL varchar(50) NULL, F_TAX_NM nvarchar(100) NULL, F_CUST_AUTH varchar(50) NULL, F_CUST_DEPNO_NAME1 nvarchar(100) NULL, F_CUST_BANKCD1 varchar(50) NULL, F_CUST_OUTREQ varchar(50) NULL, F_CUST_CARGB varchar(50) NULL, R_CONTRACT_CTD varchar(50) NULL, R_CONTRACT_CALLCNT varchar(50) NULL, R_CONTRACT_DTES varchar(50) NULL, R_CONTRACT_DTEE varchar(50) NULL, R_MON_FEE varchar(50) NULL, R_MINUS_DTE varchar(50) NULL, R_DELV_YN varchar(50) NULL, R_FEE_YN varchar(50) NULL, R_CONN_YN varchar(50) NULL, R_TIME_STD varchar(50) NULL, R_BASIC_AMT varchar(50) NULL, R_BASIC_DISTANCE varchar(50) NULL, R_SALE_METHOD varchar(50) NULL, R_AMT_HAL varchar(50) NULL, R_HAL_TIMEF varchar(50) NULL, R_HAL_TIMEE varchar(50) NULL, R_HAL_RAIN varchar(50) NULL, R_HAL_SNOW varchar(50) NULL, R_HAL_RSGBN varchar(50) NULL, R_OPEN_TIMEF varchar(50) NULL, R_OPEN_TIMEE varchar(50) NULL, R_HAL_K varchar(50) NULL, R_HAL_H varchar(50) NULL, R_HAL_KHGBN varchar(50) NULL, R_NHT1_TIMEF varchar(50) NULL, R_NHT1_TIMEE varchar(50) NULL, R_HAL_KONG varchar(50) NULL, R_HAL_NHT varchar(50) NULL, R_HAL_KNGBN varchar(50) NULL, R_HAL_W varchar(50) NULL, R_HAL_R varchar(50) NULL, R_HAL_WRGBN varchar(50) NULL, R_HAL_U varchar(50) NULL, R_HAL_UGBN varchar(50) NULL, R_ADD_METER varchar(50) NULL, R_ADD_AMT varchar(50) NULL, R_CONTRACT_AUTO varchar(50) NULL, R_BASIC_DISTANCEM numeric(18,0) NULL, M_AMT_YN varchar(50) NULL, VAT_YN varchar(50) NULL, F_STORE_ADMINAMT varchar(50) NULL, F_ONE varchar(50) NULL, R_HAL_C varchar(50) NULL, R_HAL_CGBN varchar(50) NULL, R_DAY_FEE varchar(50) NULL, F_CUST_DAYEND varchar(50) NULL, F_INTERNETSTOP_TIME1 varchar(50) NULL, R_BASIC_DISTANCEM1 numeric(18,0) NULL, R_TIME_STDCHK numeric(18,0) NULL, F_ADDAMT varchar(50) NULL, F_ADDFEE varchar(50) NULL, F_SPC_CD varchar(50) NULL, F_STORE_ADMINAMT1 varchar(50) NULL, R_HAL_I varchar(50) NULL, R_HAL_IGBN varchar(50) NULL, F_VAT_CHK varchar(50) NULL, F_D_AMT varchar(50) NULL, F_VAT_CHK1 varchar(50) NULL, f_cardpay_gbn varchar(50) NULL, f_cardpay_rate varchar(50) NULL, F_CUST_P_GBN varchar(50) NULL, R_MON_FEE1 varchar(50) NULL, R_MINUS_DTE1 varchar(50) NULL, F_BRAN_CD1 varchar(50) NULL, F_CUST_AMT1 numeric(18,0) NULL DEFAULT 0, F_BRAN_CDS varchar(10) NULL, R_CONTRACT_USECNT varchar(10) NULL, R_HAL_ICE varchar(10) NULL, F_INPUTDTE datetime NULL, F_REGDTE datetime NULL DEFAULT getdate()
GO

ALTER TABLE N_ALLOWANCE ADD F_INPUTDTE datetime NULL DEFAULT getdate()
GO

ALTER TABLE N_CUSTOMER_DTS ADD F_INPUTDTE datetime NULL DEFAULT getdate()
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
ALTER TABLE N_DELV_DONGDETAILCUST ADD F_BUNHO varchar(20) NULL, F_BUN varchar(20) NULL, F_ADDR_CODE_2 varchar(20) NULL, F_ADDR_CODE varchar(20) NULL, F_GBN varchar(2) NULL, F_EXTRA nvarchar(100) NULL, F_REG_DTE datetime NULL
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
ALTER TABLE N_NEWADDR ADD F_BUPJUNGDONGCD varchar(10) NULL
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
-- == Order screen =============================================================================
ALTER TABLE N_ORDER ADD F_BRAN_CD1 varchar(10) NULL, F_KISA_NM nvarchar(50) NULL, F_KISA_PNM nvarchar(50) NULL, F_KISA_PSEQ varchar(10) NULL, F_MYSQL_DELV varchar(1) NULL
GO


-- Per-branch driver fees by vehicle type (copied onto an order's driver fee when dispatched).
CREATE TABLE N_COMPANY_BRANFEE (
    F_BRAN_CD varchar(10) NOT NULL PRIMARY KEY,
    f_SUBWAY_FEE numeric(18,0) NULL, f_AUTO_FEE numeric(18,0) NULL, f_DAMAS_FEE numeric(18,0) NULL, f_VAN_FEE numeric(18,0) NULL, f_STON_FEE numeric(18,0) NULL,
    f_LTON_FEE numeric(18,0) NULL, f_QUICK_FEE numeric(18,0) NULL, F_FOOD_FEE numeric(18,0) NULL, F_DEPART_FEE numeric(18,0) NULL, F_DAERI_FEE numeric(18,0) NULL,
    F_CYCLE_FEE numeric(18,0) NULL, F_PROV_FEE numeric(18,0) NULL, F_DOCU_FEE numeric(18,0) NULL, F_DAYDELV_FEE numeric(18,0) NULL, F_HANG_FEE numeric(18,0) NULL,
    F_FOREGIN_FEE numeric(18,0) NULL, F_MOVE_FEE numeric(18,0) NULL, F_FLOWER_FEE numeric(18,0) NULL
)
GO

-- An order open for editing (edit lock) and who opened it: also the order's change history.
CREATE TABLE N_ORDER_MOD (
    f_seq varchar(10) NOT NULL,
    f_recvseq varchar(10) NULL,
    f_recvnm nvarchar(50) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

-- Drivers a store does not want (direct dispatch asks before giving them the order).
CREATE TABLE N_STORE_KISALIMIT (
    f_store_seq varchar(10) NOT NULL,
    f_kisa_seq varchar(10) NOT NULL
)
GO

-- Notices: to receptionists (N_KONGI_CONFIRM marks one read), from drivers and customers.
CREATE TABLE N_KONGI (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_TITLE nvarchar(100) NULL,
    F_BIGO nvarchar(1000) NULL,
    F_REGDTE datetime NULL DEFAULT getdate()
)
GO

CREATE TABLE N_KONGI_CONFIRM (
    f_seq varchar(10) NOT NULL,
    s_seq varchar(10) NOT NULL
)
GO

CREATE TABLE N_KISAKONGI (
    f_seq int IDENTITY(1,1) PRIMARY KEY,
    f_recvseq varchar(10) NULL,
    f_title nvarchar(100) NULL,
    f_bigo nvarchar(1000) NULL,
    f_gbn varchar(1) NULL DEFAULT 'N'
)
GO

CREATE TABLE N_CUSTKONGI (
    f_seq int IDENTITY(1,1) PRIMARY KEY,
    f_bran_cd varchar(10) NULL,
    f_custseq varchar(10) NULL,
    f_title nvarchar(100) NULL,
    f_bigo nvarchar(1000) NULL,
    f_gbn varchar(1) NULL DEFAULT 'N'
)
GO
GO
GO
GO
GO
GO
GO
GO
GO
GO
ALTER TABLE N_KISA ADD F_KISA_CNT int NULL DEFAULT 0
GO
ALTER TABLE N_KISA ADD F_KISA_CNT1 int NULL DEFAULT 0
GO
ALTER TABLE N_KISA ADD F_ORDER_TOTFEE numeric(18,0) NULL DEFAULT 0
GO
GO
ALTER TABLE N_COMPANY ADD F_STOREKONGI varchar(10) NULL
GO
ALTER TABLE N_COMPANY ADD F_ORDERWAIT varchar(10) NULL
GO
ALTER TABLE N_COMPANY ADD F_ADD_DELAY varchar(10) NULL, F_INPUTDTE datetime NULL
GO
CREATE FUNCTION dbo.FN_OBRANNM(@cd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @cd) END
GO
CREATE FUNCTION dbo.FN_CALLCENTERCD(@cd varchar(10)) RETURNS varchar(10) AS BEGIN RETURN (select F_CALLCENTERCD from N_COMPANY where F_BRAN_CD = @cd) END
GO
CREATE FUNCTION dbo.FN_BONSACD(@cd varchar(10)) RETURNS varchar(10) AS BEGIN RETURN (select isnull(max(F_BRAN_GPCD), @cd) from N_COMPANY_GP where F_BRAN_DPCD = @cd) END
GO
CREATE FUNCTION dbo.FN_KISANM1(@seq varchar(10)) RETURNS nvarchar(70) AS BEGIN RETURN (select F_KISA_BUN + '-' + F_KISA_NM from N_KISA where convert(varchar, F_SEQ) = @seq) END
GO
CREATE FUNCTION dbo.FN_KISA_JOBGBNM(@seq varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select b.F_CODENM from N_KISA a join N_CODE b on b.F_GB = '016' and b.F_CODE = a.F_KISA_JOBGB where convert(varchar, a.F_SEQ) = @seq) END
GO
CREATE FUNCTION dbo.FN_REQ_TIMENM(@code varchar(4)) RETURNS nvarchar(10) AS BEGIN RETURN (select case when isnull(@code, '') = '' or @code = '00' then N'즉' else @code end) END
GO
CREATE FUNCTION dbo.FN_CUSTOMER_AMT(@seq varchar(10)) RETURNS numeric(18,0) AS BEGIN RETURN (select 0) END
GO
CREATE FUNCTION dbo.FN_CUST_CLASS(@seq varchar(10)) RETURNS varchar(50) AS BEGIN RETURN (select '') END
GO
CREATE FUNCTION dbo.FN_durtime(@inputdte datetime, @req varchar(4)) RETURNS varchar(10) AS BEGIN RETURN (select convert(varchar, datediff(mi, @inputdte, getdate()))) END
GO
CREATE FUNCTION dbo.FN_durtimeend(@regdte datetime, @inputdte datetime) RETURNS varchar(10) AS BEGIN RETURN (select convert(varchar, datediff(mi, @inputdte, @regdte))) END
GO

-- The call-center totals of the day range: count, fares, commissions, delivery fees.
CREATE PROCEDURE pr_callcenter_total1
    @cc varchar(10),
    @sdate varchar(8),
    @edate varchar(8)
AS
    select count(*) as cnt, isnull(sum(a.F_ORDER_TOTFEE), 0) as f_order_totfee, isnull(sum(a.F_ORDER_RATE), 0) as f_order_rate, isnull(sum(a.F_ORDER_TFEE), 0) as F_ORDER_TFEE
    from N_ORDER a join N_COMPANY b on a.F_BRAN_CD = b.F_BRAN_CD
    where b.F_CALLCENTERCD1 = @cc and a.F_ORDER_DTE between @sdate and @edate
GO

-- Notices the receptionist has not seen: office notices (gubun 1, s_seq 0 = unread), driver
-- notices (2) and customer notices (3) not yet marked read.
CREATE PROCEDURE pr_mainorder_konginq
    @recv_seq varchar(10),
    @bran_cd varchar(10)
AS
    select '1' as gubun, convert(varchar, a.F_SEQ) as f_seq, convert(varchar, (select count(*) from N_KONGI_CONFIRM c where c.f_seq = convert(varchar, a.F_SEQ) and c.s_seq = @recv_seq)) as s_seq,
        a.F_TITLE as f_title, a.F_BIGO as f_bigo, '' as f_custseq
    from N_KONGI a where a.F_BRAN_CD = @bran_cd
    union all
    select '2', convert(varchar, f_seq), '0', f_title, f_bigo, '' from N_KISAKONGI where f_recvseq = @recv_seq and f_gbn = 'N'
    union all
    select '3', convert(varchar, f_seq), '0', f_title, f_bigo, f_custseq from N_CUSTKONGI where f_bran_cd = @bran_cd and f_gbn = 'N'
GO

-- A copy of the order as a new waiting order taken by the receptionist.
CREATE PROCEDURE pr_ordercopy_proc
    @seq varchar(10),
    @recv_seq varchar(10)
AS
    insert into N_ORDER (F_BRAN_CD, F_STATUS, F_ORDER_DTE, F_ORDER_TIME, F_DAY_SEQ, F_CUSTOMER_SEQ, F_CUSTOMER_SEQ1, F_CUSTOMER_SEQ2,
        F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_HPNO, F_CUST_TELNO, F_CUST_ADDRDONG, F_CUST_ADDR, F_CUST_ADDRDONGNM, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2,
        F_CUST_COMPNM1, F_CUST_PRS1, F_CUST_HPNO1, F_CUST_TELNO1, F_CUST_ADDRDONG1, F_CUST_ADDR1, F_ORDER_TONGB, F_ORDER_GBN, F_ORDER_BIGO,
        F_ORDER_FEE, F_ORDER_ADDFEE, F_ORDER_TFEE, F_ORDER_DISFEE, F_ORDER_HALFEE, F_ORDER_TOTFEE, F_KISA_FEE, F_ORDER_RATE,
        F_ETC1, F_ETC2, F_ETC3, F_ETC4, F_DELV_GBN, F_RECV_SEQ, F_RECV_SEQ1, F_RECV_NM1)
    select F_BRAN_CD, '00', convert(varchar, getdate(), 112), substring(replace(convert(varchar, getdate(), 114), ':', ''), 1, 4), F_DAY_SEQ, F_CUSTOMER_SEQ, F_CUSTOMER_SEQ1, F_CUSTOMER_SEQ2,
        F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_HPNO, F_CUST_TELNO, F_CUST_ADDRDONG, F_CUST_ADDR, F_CUST_ADDRDONGNM, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2,
        F_CUST_COMPNM1, F_CUST_PRS1, F_CUST_HPNO1, F_CUST_TELNO1, F_CUST_ADDRDONG1, F_CUST_ADDR1, F_ORDER_TONGB, F_ORDER_GBN, F_ORDER_BIGO,
        F_ORDER_FEE, F_ORDER_ADDFEE, F_ORDER_TFEE, F_ORDER_DISFEE, F_ORDER_HALFEE, F_ORDER_TOTFEE, F_KISA_FEE, F_ORDER_RATE,
        F_ETC1, F_ETC2, F_ETC3, F_ETC4, F_DELV_GBN, @recv_seq, @recv_seq, (select F_RECV_NM from N_RECV where convert(varchar, F_SEQ) = @recv_seq)
    from N_ORDER where convert(varchar, F_SEQ) = @seq
GO

-- Surcharge flags a branch applies (rain/snow, night, holiday, card) and the branches it lists
-- for them.
CREATE TABLE N_CUST_CONFIG (
    F_BRAN_CD varchar(10) NOT NULL,
    R_HAL_SNOW varchar(1) NULL, R_HAL_NHT varchar(1) NULL, R_HAL_H varchar(1) NULL, R_HAL_C varchar(1) NULL,
    F_RECVSEQ varchar(10) NULL, F_RECVNM nvarchar(50) NULL
)
GO

CREATE TABLE N_CUST_CONFIGB (
    F_BRAN_CD varchar(10) NOT NULL,
    S_BRAN_CD varchar(10) NOT NULL
)
GO

-- A branch's run settings: when internet orders stop (N_CODE 006).
CREATE TABLE N_COMPANY_MANAGE (
    F_BRAN_CD varchar(10) NOT NULL PRIMARY KEY,
    F_INTERNETSTOP_TIME1 varchar(2) NULL
)
GO

-- The branch's balances, SMS credits, surcharge flags and the day range's counts and amounts by
-- payment (F_ETC4: 1 cash, 2 credit, 3 card, 4 prepaid) over the branch and its call partners.
CREATE PROCEDURE pr_bran_amt_all
    @bran_cd varchar(10),
    @obran_cd varchar(10),
    @sdate varchar(8),
    @edate varchar(8)
AS
    select isnull(a.F_BRAN_AMT, 0) as f_bran_amt, isnull(a.F_BRAN_AMT1, 0) as f_bran_amt1, isnull(a.F_SMS_JAN, 0) as F_SMS_JAN,
        isnull(c.R_HAL_SNOW, '0') as R_HAL_SNOW, isnull(c.R_HAL_NHT, '0') as R_HAL_NHT, isnull(c.R_HAL_H, '0') as R_HAL_H, isnull(c.R_HAL_C, '0') as R_HAL_C,
        (select count(*) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '1' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as cashcnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '1' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as cashamt,
        (select count(*) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '2' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as sincnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '2' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as sinamt,
        (select count(*) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '3' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as cardcnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '3' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as cardamt,
        (select count(*) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '4' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as suncnt,
        (select isnull(sum(o.F_ORDER_TOTFEE), 0) from N_ORDER o where o.F_ORDER_DTE between @sdate and @edate and o.F_ETC4 = '4' and (o.F_BRAN_CD = @obran_cd or o.F_BRAN_CD in (select F_BRAN_BDCD from N_COMPANY_CALL where F_BRAN_DPCD = @obran_cd))) as sunamt
    from N_COMPANY a
    left join N_CUST_CONFIG c on a.F_BRAN_CD = c.F_BRAN_CD
    where a.F_BRAN_CD = @bran_cd
GO

-- Incoming calls (caller ID) of the day; pr_cid_select lists a branch's, newest first. f_seq is the
-- caller's customer or driver seq.
CREATE TABLE N_CID (
    F_NUM int IDENTITY(1,1) PRIMARY KEY,
    f_seq int NULL,
    f_order_dte varchar(8) NULL, f_dte varchar(20) NULL, f_hpno varchar(20) NULL, f_nbun varchar(10) NULL, f_nbun1 varchar(10) NULL, f_bun varchar(10) NULL,
    f_bran_cd varchar(10) NULL, F_BRAN_COMPNM nvarchar(100) NULL, f_obran_cd varchar(10) NULL, gbn varchar(2) NULL, gbnnm nvarchar(20) NULL, seq varchar(10) NULL,
    f_cust_compnm nvarchar(100) NULL, f_cust_prs nvarchar(50) NULL, f_cust_dept nvarchar(50) NULL, f_cust_telno varchar(20) NULL, f_cust_telno_s varchar(20) NULL,
    f_cust_addrdongnm nvarchar(50) NULL, f_cust_email varchar(100) NULL, f_recv_seq varchar(10) NULL, f_recv_nm nvarchar(50) NULL,
    UNIQUEID varchar(50) NULL, UNIQUEID1 varchar(50) NULL
)
GO

CREATE PROCEDURE pr_cid_select
    @bran_cd varchar(10)
AS
    select F_NUM as NUM, f_seq, f_dte, f_hpno, f_nbun, f_bun, f_bran_cd, F_BRAN_COMPNM, gbn, gbnnm, seq, f_cust_compnm, f_cust_prs, f_cust_dept,
        f_cust_telno, f_cust_telno_s, f_cust_addrdongnm, f_cust_email, f_recv_nm, UNIQUEID, UNIQUEID1
    from N_CID
    where f_bran_cd = @bran_cd and f_order_dte = convert(varchar, getdate(), 112)
    order by f_seq desc
GO

-- == Settlement ================================================================================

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

CREATE TABLE N_CUSTOMER_ACC (
    F_CAC_DTE varchar(8) NOT NULL,
    F_SEQ int NOT NULL,
    F_BRAN_AMT numeric(18,0) NULL DEFAULT 0
)
GO

-- A branch's settled order fees (F_SEQ = the order).
ALTER TABLE N_COMP_CAC ADD F_BIGO nvarchar(200) NULL
GO
ALTER TABLE N_COMP_CAC ADD F_REGDTE datetime NULL DEFAULT getdate()
GO

-- A branch's deposit movements (O_SEQ = the order, 0 for none; F_ETC4 'x' = store reserve).
ALTER TABLE N_BRAN_AMTHIS ADD O_SEQ int NULL DEFAULT 0
GO
ALTER TABLE N_BRAN_AMTHIS ADD F_ETC4 varchar(2) NULL
GO

-- A driver's deposit movements by order (F_SEQ = the driver).
ALTER TABLE N_KISA_AMTHIS ADD O_SEQ int NULL DEFAULT 0
GO
ALTER TABLE N_KISA_AMTHIS ADD F_REG_DTE datetime NULL DEFAULT getdate()
GO

-- Drivers' withdrawal requests (F_SEQ = the driver).
ALTER TABLE N_KISAAMT_OUT ADD BIGO nvarchar(200) NULL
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

-- == Customers 2 ===============================================================================

-- Admin-staff links: the day a link was made ('yyyyMMdd').
ALTER TABLE N_CUSTOMER_DEPT ADD F_REGDTE varchar(8) NULL
GO

-- An admin customer's address book (F_SEQ = the admin's or a linked staff member's customer seq).
CREATE TABLE N_CUSTOMER_CUST (
    SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_SEQ varchar(10) NULL,
    F_CUST_COMPNM nvarchar(100) NULL,
    F_CUST_PRS nvarchar(50) NULL,
    F_CUST_DEPT nvarchar(50) NULL,
    F_CUST_HPNO varchar(20) NULL,
    F_CUST_TELNO varchar(20) NULL,
    F_CUST_EMAIL varchar(50) NULL,
    F_CUST_ADDRDONG varchar(20) NULL,
    F_CUST_ADDRDONGNM nvarchar(50) NULL,
    F_CUST_ADDR nvarchar(200) NULL,
    F_CUST_ADDR_DETAIL nvarchar(200) NULL,
    F_CUST_POSTNO varchar(10) NULL,
    F_LAT varchar(20) NULL,
    F_LNG varchar(20) NULL
)
GO
ALTER TABLE N_COMPANY_MANAGE ADD F_SAVE_COMPAMT numeric(18,0) NULL
GO


-- Store daily stats: per order day (a1) and store (a2) of the branch between two 'yyyyMMdd' days,
-- stores by name: orders, total fare, fare, extra fee, discount, card fee, branch fee, driver fee.
CREATE PROCEDURE pr_store_daycacinq
    @bran_cd varchar(10),
    @sdte varchar(8),
    @edte varchar(8),
    @text nvarchar(50)
AS
    select b.F_ORDER_DTE as a1, a.F_CUST_COMPNM as a2, count(b.F_SEQ) as a3,
           isnull(sum(b.F_ORDER_TOTFEE), 0) as a4, isnull(sum(b.F_ORDER_FEE), 0) as a5,
           isnull(sum(b.F_ORDER_ADDFEE), 0) as a6, isnull(sum(b.F_ORDER_DISFEE), 0) as a7,
           isnull(sum(b.F_ORDER_CARDFEE), 0) as a8, isnull(sum(b.F_ORDER_RATE), 0) as a9,
           isnull(sum(b.F_KISA_FEE), 0) as a10
    from N_CUSTOMER a
    join N_ORDER b on a.F_SEQ = b.F_CUSTOMER_SEQ
    where a.F_BRAN_CD = @bran_cd
      and b.F_ORDER_DTE between @sdte and @edte
      and a.F_CUST_COMPNM like '%' + @text + '%'
    group by b.F_ORDER_DTE, a.F_CUST_COMPNM
    order by b.F_ORDER_DTE, a.F_CUST_COMPNM
GO

-- == Caller ID =================================================================================

-- The telephony server's lines: which branch owns a dialled line (f_kuk_bun) of a callee branch code.
CREATE TABLE N_LG_CALL (
    f_bran_cd varchar(10) NULL,
    f_obran_cd varchar(10) NULL,
    f_kuk_bun varchar(10) NULL
)
GO

-- Records an incoming call of a branch: a known customer (gbn 1) or driver (gbn 2) by the caller's number.
-- The caller-ID box passes '' as @uniqueid (brumi_pop stamps it); the telephony server passes its call id.
CREATE PROCEDURE pr_cid_insert_brumi
    @cid varchar(20),
    @bran_cd varchar(10),
    @uniqueid varchar(50),
    @nbun varchar(10)
AS
    insert into N_CID (f_seq, f_order_dte, f_dte, f_hpno, f_nbun, f_bran_cd, F_BRAN_COMPNM, f_obran_cd, gbn, gbnnm, seq,
        f_cust_compnm, f_cust_prs, f_cust_dept, f_cust_telno, f_cust_telno_s, f_cust_addrdongnm, f_cust_email, f_bun, UNIQUEID, UNIQUEID1)
    select isnull((select top 1 F_SEQ from N_CUSTOMER where (F_CUST_HPNO = @cid or F_CUST_TELNO = @cid)), (select top 1 F_SEQ from N_KISA where F_KISA_HPNO = @cid)),
        convert(varchar, getdate(), 112), convert(varchar, getdate(), 108), @cid, @nbun, @bran_cd,
        (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @bran_cd),
        (select isnull(F_CALLCENTERCD, '') from N_COMPANY where F_BRAN_CD = @bran_cd),
        case when exists (select 1 from N_CUSTOMER where (F_CUST_HPNO = @cid or F_CUST_TELNO = @cid)) then '1' when exists (select 1 from N_KISA where F_KISA_HPNO = @cid) then '2' else '3' end,
        case when exists (select 1 from N_CUSTOMER where (F_CUST_HPNO = @cid or F_CUST_TELNO = @cid)) then N'고객' when exists (select 1 from N_KISA where F_KISA_HPNO = @cid) then N'기사' else N'신규' end,
        convert(varchar, (select count(*) + 1 from N_CID)),
        isnull((select top 1 F_CUST_COMPNM from N_CUSTOMER where (F_CUST_HPNO = @cid or F_CUST_TELNO = @cid)), (select top 1 F_KISA_NM from N_KISA where F_KISA_HPNO = @cid)),
        isnull((select top 1 F_CUST_PRS from N_CUSTOMER where (F_CUST_HPNO = @cid or F_CUST_TELNO = @cid)), (select top 1 F_KISA_NM from N_KISA where F_KISA_HPNO = @cid)),
        (select top 1 F_CUST_DEPT from N_CUSTOMER where (F_CUST_HPNO = @cid or F_CUST_TELNO = @cid)), @cid, '', '', '',
        (select top 1 F_KISA_BUN from N_KISA where F_KISA_HPNO = @cid), @uniqueid, ''
GO
