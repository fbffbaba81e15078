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
