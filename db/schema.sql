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

-- The order a card payment belongs to (FrmCardpay reads its branch, customer and company) and the
-- card payments and refunds the payment page books.
CREATE TABLE N_ORDER (
    f_seq int IDENTITY(1,1) PRIMARY KEY,
    f_bran_cd varchar(10) NULL,
    f_customer_seq varchar(10) NULL,
    f_cust_compnm nvarchar(100) NULL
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
