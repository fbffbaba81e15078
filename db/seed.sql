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

-- == Settlement ================================================================================

-- 008 payment types, 024 car types, 004 driver/customer status, 016 order kinds, 022 order
-- status, 023 run types, 025 goods, 009 order channels.
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '1', N'현금')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '2', N'신용')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '3', N'카드')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '4', N'송금')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('008', '5', N'선불')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '01', N'오토바이')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '02', N'다마스')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '03', N'라보')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '04', N'1톤')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('004', '1', N'정상')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('004', '2', N'퇴사')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('016', '1', N'일반')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('022', '01', N'접수')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('022', '16', N'완료')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('023', '1', N'편도')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('025', '1', N'서류')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('009', '1', N'전화')
GO

-- A driver, a customer and a store of the head office, with one completed order of each.
INSERT INTO N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO, F_KISA_DELYN, F_KISA_CARGB, F_KISA_STATUS, F_KISA_AMT, F_KISA_AMT1) VALUES ('00001', '101', N'김기사', '01011112222', '1', '01', '1', 50000, 30000)
INSERT INTO N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_DEPT, F_CUST_PRS, F_CUST_HPNO, F_CUST_CLASS, F_CUST_AUTH) VALUES ('00001', N'한빛상사', N'총무부', N'이대리', '01033334444', '1', '01')
INSERT INTO N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_HPNO, F_CUST_CLASS, F_CUST_AMT) VALUES ('00001', N'꽃집상점', N'박사장', '01055556666', '4', 20000)
GO
