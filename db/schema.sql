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

-- == Order screen =============================================================================

-- Orders (오더): one row a delivery; dates 'yyyyMMdd', times 'HHmm', amounts in won.
CREATE TABLE N_ORDER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL, F_BRAN_CD1 varchar(10) NULL, O_BRAN_CD varchar(10) NULL, F_STATUS varchar(2) NULL,
    F_ORDER_DTE varchar(8) NULL, F_ORDER_TIME varchar(4) NULL, F_SELECT_TIME varchar(4) NULL, F_PICK_TIME varchar(4) NULL, F_END_TIME varchar(4) NULL,
    F_DAY_SEQ varchar(10) NULL, F_CUSTOMER_SEQ varchar(10) NULL, F_CUSTOMER_SEQ1 varchar(10) NULL, F_CUSTOMER_SEQ2 varchar(10) NULL,
    F_CUST_COMPNM nvarchar(100) NULL, F_CUST_DEPT nvarchar(50) NULL, F_CUST_PRS nvarchar(50) NULL, F_CUST_HPNO varchar(20) NULL, F_CUST_TELNO varchar(20) NULL,
    F_CUST_ADDRDONG varchar(10) NULL, F_CUST_POSTNO varchar(10) NULL, F_CUST_ADDR nvarchar(200) NULL, F_CUST_YAKDO nvarchar(200) NULL, F_CUST_ADDRDONGNM nvarchar(50) NULL,
    F_CUST_ADDRDONGNM1 nvarchar(50) NULL, F_CUST_ADDRDONGNM2 nvarchar(50) NULL,
    F_CUST_COMPNM1 nvarchar(100) NULL, F_CUST_PRS1 nvarchar(50) NULL, F_CUST_HPNO1 varchar(20) NULL, F_CUST_DEPT1 nvarchar(50) NULL, F_CUST_TELNO1 varchar(20) NULL,
    F_CUST_ADDRDONG1 varchar(10) NULL, F_CUST_POSTNO1 varchar(10) NULL, F_CUST_ADDR1 nvarchar(200) NULL, F_CUST_YAKDO1 nvarchar(200) NULL,
    F_CUST_COMPNM2 nvarchar(100) NULL, F_CUST_PRS2 nvarchar(50) NULL, F_CUST_HPNO2 varchar(20) NULL, F_CUST_DEPT2 nvarchar(50) NULL, F_CUST_TELNO2 varchar(20) NULL,
    F_CUST_ADDRDONG2 varchar(10) NULL, F_CUST_POSTNO2 varchar(10) NULL, F_CUST_ADDR2 nvarchar(200) NULL, F_CUST_YAKDO2 nvarchar(200) NULL,
    F_CUST_ADDRDONGNM_O nvarchar(50) NULL, F_CUST_ADDRDONGNM_O1 nvarchar(50) NULL, F_CUST_ADDRDONGNM_O2 nvarchar(50) NULL,
    F_CUST_ADDR_DETAIL nvarchar(200) NULL, F_CUST_ADDR1_DETAIL nvarchar(200) NULL, F_CUST_ADDR2_DETAIL nvarchar(200) NULL,
    F_ORDER_BUNGI nvarchar(50) NULL, F_ORDER_BUNGI1 nvarchar(50) NULL, F_ORDER_BUNGI2 nvarchar(50) NULL,
    F_ORDER_TONGB nvarchar(50) NULL, F_ORDER_DELV varchar(2) NULL, F_ORDER_FEETYPE varchar(2) NULL, F_ORDER_GBN varchar(2) NULL, F_ORDER_BIGO nvarchar(500) NULL,
    F_ORDER_FEE numeric(18,0) NULL DEFAULT 0, F_ORDER_ADDFEE numeric(18,0) NULL DEFAULT 0, F_ORDER_TFEE numeric(18,0) NULL DEFAULT 0, F_ORDER_DISFEE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_CARDFEE numeric(18,0) NULL DEFAULT 0, F_ORDER_HALFEE numeric(18,0) NULL DEFAULT 0, F_ORDER_TOTFEE numeric(18,0) NULL DEFAULT 0, F_KISA_FEE numeric(18,0) NULL DEFAULT 0, F_ORDER_RATE numeric(18,0) NULL DEFAULT 0,
    F_ORDER_BARCODE varchar(50) NULL, F_ORDER_RSVCHK varchar(1) NULL, F_ORDER_RSVDTE varchar(8) NULL, F_ORDER_RSVTIME varchar(4) NULL, F_ORDER_RSVMINUTE varchar(4) NULL,
    F_KISA_SEQ varchar(10) NULL, F_KISA_NM nvarchar(50) NULL, F_KISA_PNM nvarchar(50) NULL, F_KISA_PSEQ varchar(10) NULL, F_KISA_GROUPCD varchar(10) NULL, F_KISA_TAXYN1 varchar(10) NULL DEFAULT '0',
    F_ETC1 varchar(10) NULL, F_ETC2 varchar(10) NULL, F_ETC3 varchar(10) NULL, F_ETC4 varchar(10) NULL,
    F_RECV_SEQ varchar(10) NULL, F_RECV_SEQ1 varchar(10) NULL, F_RECV_NM1 nvarchar(50) NULL,
    F_CUST_MILEAGE numeric(18,0) NULL DEFAULT 0, F_SIGN nvarchar(max) NULL, F_CUST_FARE numeric(18,0) NULL DEFAULT 0, F_CREDIT varchar(10) NULL,
    F_CUST_B_GBN varchar(1) NULL, F_CUST_E_GBN varchar(1) NULL, F_DISTANCE varchar(20) NULL, F_DISTANCEK varchar(20) NULL,
    F_FOOD_AMT numeric(18,0) NULL DEFAULT 0, F_REQ_TIME varchar(4) NULL, F_DELV_GBN varchar(1) NULL, F_FOOD_NM nvarchar(100) NULL, F_FOOD_PRICE numeric(18,0) NULL DEFAULT 0,
    f_cardamt numeric(18,0) NULL DEFAULT 0, ok_num varchar(30) NULL, card_num varchar(30) NULL, ok_num1 varchar(30) NULL, card_num1 varchar(30) NULL,
    F_LAT varchar(20) NULL, F_LNG varchar(20) NULL, G_LAT varchar(20) NULL, G_LNG varchar(20) NULL, F_BUNGI nvarchar(50) NULL, F_DONGHO nvarchar(50) NULL, F_BLD nvarchar(100) NULL,
    F_MYSQL_DELV varchar(1) NULL, F_INPUTDTE datetime NULL DEFAULT getdate(), F_REGDTE datetime NULL DEFAULT getdate()
)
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

ALTER TABLE N_KISA ADD F_KISA_AMT numeric(18,0) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_JFEE numeric(18,2) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_JFEE1 numeric(18,2) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_JFEEYN varchar(1) NULL
GO
ALTER TABLE N_KISA ADD F_ONE varchar(1) NULL
GO
ALTER TABLE N_KISA ADD F_ONE1 varchar(1) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_CARGB varchar(10) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_JOBGB varchar(10) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_STATUS varchar(2) NULL
GO
ALTER TABLE N_KISA ADD F_KISA_CNT int NULL DEFAULT 0
GO
ALTER TABLE N_KISA ADD F_KISA_CNT1 int NULL DEFAULT 0
GO
ALTER TABLE N_KISA ADD F_ORDER_TOTFEE numeric(18,0) NULL DEFAULT 0
GO
ALTER TABLE N_COMPANY ADD F_BRAN_TELNO varchar(20) NULL
GO
ALTER TABLE N_COMPANY ADD F_STOREKONGI varchar(10) NULL
GO
ALTER TABLE N_COMPANY ADD F_ORDERWAIT varchar(10) NULL
GO
ALTER TABLE N_COMPANY ADD F_ADD_DELAY varchar(10) NULL
GO

CREATE FUNCTION dbo.FN_CODENM(@gb varchar(10), @code varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_CODENM from N_CODE where F_GB = @gb and F_CODE = @code) END
GO
CREATE FUNCTION dbo.FN_HANDPH(@no varchar(20)) RETURNS varchar(20) AS BEGIN RETURN (select @no) END
GO
CREATE FUNCTION dbo.FN_BRANNM(@cd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @cd) END
GO
CREATE FUNCTION dbo.FN_OBRANNM(@cd varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select F_BRAN_COMPNM from N_COMPANY where F_BRAN_CD = @cd) END
GO
CREATE FUNCTION dbo.FN_CONDTE(@dte varchar(8)) RETURNS varchar(10) AS BEGIN RETURN (select substring(@dte, 1, 4) + '-' + substring(@dte, 5, 2) + '-' + substring(@dte, 7, 2)) END
GO
CREATE FUNCTION dbo.FN_CALLCENTERCD(@cd varchar(10)) RETURNS varchar(10) AS BEGIN RETURN (select F_CALLCENTERCD from N_COMPANY where F_BRAN_CD = @cd) END
GO
CREATE FUNCTION dbo.FN_BONSACD(@cd varchar(10)) RETURNS varchar(10) AS BEGIN RETURN (select isnull(max(F_BRAN_GPCD), @cd) from N_COMPANY_GP where F_BRAN_DPCD = @cd) END
GO
CREATE FUNCTION dbo.FN_KISANM(@seq varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_KISA_NM from N_KISA where convert(varchar, F_SEQ) = @seq) END
GO
CREATE FUNCTION dbo.FN_KISANM1(@seq varchar(10)) RETURNS nvarchar(70) AS BEGIN RETURN (select F_KISA_BUN + '-' + F_KISA_NM from N_KISA where convert(varchar, F_SEQ) = @seq) END
GO
CREATE FUNCTION dbo.FN_KISA_JOBGBNM(@seq varchar(10)) RETURNS nvarchar(100) AS BEGIN RETURN (select b.F_CODENM from N_KISA a join N_CODE b on b.F_GB = '016' and b.F_CODE = a.F_KISA_JOBGB where convert(varchar, a.F_SEQ) = @seq) END
GO
CREATE FUNCTION dbo.FN_REQ_TIMENM(@code varchar(4)) RETURNS nvarchar(10) AS BEGIN RETURN (select case when isnull(@code, '') = '' or @code = '00' then N'즉' else @code end) END
GO
CREATE FUNCTION dbo.FN_RECVNM(@seq varchar(10)) RETURNS nvarchar(50) AS BEGIN RETURN (select F_RECV_NM from N_RECV where convert(varchar, F_SEQ) = @seq) END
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

-- A branch's delivery areas (address codes).
CREATE TABLE N_COMPANY_AREA (
    F_BRAN_CD varchar(10) NOT NULL,
    F_ADDR_CODE varchar(10) NOT NULL
)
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

-- Customers and stores: the order screen reads a store's credit (sale method 1 = prepaid credit
-- F_CUST_AMT1) before a status change, and writes the surcharges R_HAL_*.
CREATE TABLE N_CUSTOMER (
    F_SEQ int IDENTITY(1,1) PRIMARY KEY,
    F_BRAN_CD varchar(10) NULL,
    F_CUST_COMPNM nvarchar(100) NULL, F_CUST_PRS nvarchar(50) NULL, F_CUST_HPNO varchar(20) NULL, F_CUST_TELNO varchar(20) NULL,
    F_CUST_GB varchar(2) NULL, F_CUST_CLASS varchar(10) NULL, F_CUST_AMT numeric(18,0) NULL, F_CUST_AMT1 numeric(18,0) NULL,
    R_SALE_METHOD varchar(1) NULL, M_AMT_YN varchar(1) NULL,
    R_HAL_SNOW varchar(1) NULL, R_HAL_NHT varchar(1) NULL, R_HAL_H varchar(1) NULL, R_HAL_C varchar(1) NULL, R_HAL_ICE varchar(1) NULL,
    R_HAL_RAIN numeric(18,0) NULL, R_HAL_K numeric(18,0) NULL, R_HAL_KONG numeric(18,0) NULL,
    R_HAL_RSGBN varchar(1) NULL, R_HAL_KHGBN varchar(1) NULL, R_HAL_KNGBN varchar(1) NULL,
    F_DELYN varchar(1) NULL DEFAULT '1', F_INPUTDTE datetime NULL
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

-- Incoming calls (caller ID) of the day; pr_cid_select lists a branch's, newest first.
CREATE TABLE N_CID (
    f_seq int IDENTITY(1,1) PRIMARY KEY,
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
    select f_seq as NUM, f_seq, f_dte, f_hpno, f_nbun, f_bun, f_bran_cd, F_BRAN_COMPNM, gbn, gbnnm, seq, f_cust_compnm, f_cust_prs, f_cust_dept,
        f_cust_telno, f_cust_telno_s, f_cust_addrdongnm, f_cust_email, f_recv_nm, UNIQUEID, UNIQUEID1
    from N_CID
    where f_bran_cd = @bran_cd and f_order_dte = convert(varchar, getdate(), 112)
    order by f_seq desc
GO
