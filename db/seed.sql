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

-- == Main window and small screens ===========================================================

-- A second active branch (the branch lists of FrmDistancefare start a head office at its second entry).
INSERT INTO N_COMPANY (F_BRAN_CD, F_BRAN_COMPNM, F_BRAN_GB, F_BRAN_CALLGB, F_BRAN_STATUS, F_BRAN_DELYN, F_BRAN_AMT, F_BRAN_AMT1, F_SMS_JAN, F_CARGB, F_ADDR_GBN, F_MAP_YN, F_YN, F_REGDTE)
VALUES ('00002', N'중구지사', '04', '2', '1', '1', 200000, 0, 0, '01', '1', 'N', 'N', '2020-01-02')
GO

INSERT INTO N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO) VALUES ('00001', '101', N'김기사', '01011112222')
INSERT INTO N_KISA (F_BRAN_CD, F_KISA_BUN, F_KISA_NM, F_KISA_HPNO) VALUES ('00001', '102', N'이기사', '01033334444')
GO

-- 024: fare classes (vehicle kinds).
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '01', N'오토바이')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '02', N'다마스')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '03', N'라보')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('024', '04', N'배달대행')
GO

-- A few addresses of one district (서울 중구), area A01, served by branch 00001.
INSERT INTO n_addr_code_1 (f_addr_cd, f_addr_name) VALUES ('11140', N'서울특별시 중구')
INSERT INTO N_ADDR_SIGU (f_seq, f_addr_code_1, f_addr_si_do, f_addr_gu_gun) VALUES (1, '11140', N'서울특별시', N'중구')
INSERT INTO n_area_code (f_bran_cd, f_area_cd, f_seq) VALUES ('00001', 'A01', 1)
INSERT INTO n_addr_code_2 (f_buildingbun, f_area_cd, f_addr_code_1, f_dong_name, f_addr_name_2, f_zip_code, f_lat, f_lng, f_test)
VALUES ('1114010100', 'A01', '11140', N'명동1가', N'서울특별시 중구 명동1가', '100-021', '37.5637', '126.9838', 1)
INSERT INTO n_addr_code_2 (f_buildingbun, f_area_cd, f_addr_code_1, f_dong_name, f_addr_name_2, f_zip_code, f_lat, f_lng, f_test)
VALUES ('1114010200', 'A01', '11140', N'명동2가', N'서울특별시 중구 명동2가', '100-022', '37.5609', '126.9856', 2)
INSERT INTO n_addr_code_2 (f_buildingbun, f_area_cd, f_addr_code_1, f_dong_name, f_addr_name_2, f_zip_code, f_lat, f_lng, f_test)
VALUES ('1114010300', 'A01', '11140', N'을지로1가', N'서울특별시 중구 을지로1가', '100-191', '37.5660', '126.9810', 3)
INSERT INTO n_newaddr (f_buildingbun, f_area_cd, f_addr_code_1, f_Sido, f_SiGunGu, f_bupjungupdong, f_roadnm, f_buildingb, f_buildingb1, f_buildingnm, f_postno, f_lat, f_lng)
VALUES ('1114010300100010000', 'A01', '11140', N'서울특별시', N'중구', N'태평로1가', N'세종대로', '110', '0', N'서울시청', '100744', '37.5663', '126.9779')
INSERT INTO n_newaddr (f_buildingbun, f_area_cd, f_addr_code_1, f_Sido, f_SiGunGu, f_bupjungupdong, f_roadnm, f_buildingb, f_buildingb1, f_buildingnm, f_postno, f_lat, f_lng)
VALUES ('1114010300100020000', 'A01', '11140', N'서울특별시', N'중구', N'태평로1가', N'세종대로', '124', '0', N'프레스센터', '100745', '37.5673', '126.9780')
INSERT INTO n_newaddr (f_buildingbun, f_area_cd, f_addr_code_1, f_Sido, f_SiGunGu, f_bupjungupdong, f_roadnm, f_buildingb, f_buildingb1, f_buildingnm, f_postno, f_lat, f_lng)
VALUES ('1114010100100030000', 'A01', '11140', N'서울특별시', N'중구', N'명동1가', N'명동길', '14', '0', N'명동빌딩', '100021', '37.5637', '126.9838')
GO
