-- The rows a fresh database starts with: one head-office branch 00001, one receptionist login
-- (id admin, password 1234) and the code groups the screens read.

-- == Login and main window =====================================================================

INSERT INTO N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_STATUS, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_AMT1, F_SMS_JAN, F_CARGB,
    F_LTON_FEE, F_DAMAS_FEE, F_VAN_FEE, F_STON_FEE, F_SUBWAY_FEE, F_AUTO_FEE, F_ORDER_FEE, F_SAVE_COMPAMT, F_SAVE_KISAAMT, F_ADDR_GBN, F_MAP_YN, F_YN)
VALUES ('00001', N'본사', '01', '2', '1', '1', 1000000, 0, 500, '01',
    0, 0, 0, 0, 0, 0, 0, 0, 0, '1', 'N', 'N')
GO

INSERT INTO N_RECV (F_BRAN_CD, F_RECV_ID, F_RECV_PWD, F_RECV_NM, F_JOBTYPE) VALUES ('00001', 'admin', '1234', N'관리자', '1')
GO

-- 030: receptionist job types.
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('030', '1', N'관리자')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('030', '2', N'접수자')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('030', '3', N'상담원')
GO

-- == Bookkeeping (FrmAcc 경리관리, FrmAmt 적립금관리) ===============================================

-- 016: driver job types; 026: order kinds; 022: order status names; 008: payment kinds.
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('016', '1', N'지입')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('016', '2', N'일반')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('026', '1', N'일반')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('026', '2', N'제휴')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('022', '16', N'완료')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('022', '18', N'취소')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '1', N'현금')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '2', N'신용')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '3', N'카드')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '7', N'송금')
GO

-- A member branch with a card terminal contract, a store of it and a driver with a deposit.
INSERT INTO N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_DEPNM, F_BRAN_HPNO, F_BRAN_TELNO, F_BRAN_CARDGB, F_BRAN_COMPGB)
VALUES ('10001', N'한빛퀵', '04', '2', '1', 300000, N'김대표', '01012345678', '0212345678', '4', '1')
GO

INSERT INTO N_CUSTOMER (F_BRAN_CD, F_CUST_CLASS, F_CUST_COMPNM, F_CUST_PRS, F_CUST_HPNO, F_CUST_AMT, F_TAX_GBN)
VALUES ('10001', '4', N'가나상회', N'이상점', '01022223333', 0, '1')
GO

INSERT INTO N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_JOBGB, F_KISA_AMT)
VALUES ('10001', '101', N'박기사', '01044445555', '1', 0)
GO
