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

-- == Order popup ===============================================================================

-- req1: request times of an order (the order popup's T_REQ_TIME items).
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('req1', '01', N'즉시')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('req1', '02', N'30분')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('req1', '03', N'1시간')
INSERT INTO N_CODE (F_GB, F_CODE, F_CODENM) VALUES ('req1', '04', N'2시간')
GO

-- One customer of branch 00001 at 강남역, credit payment (3), coupons at their standard.
INSERT INTO N_CUSTOMER (F_BRAN_CD, F_CUST_COMPNM, F_CUST_PRS, F_CUST_DEPT, F_CUST_HPNO, F_CUST_TELNO, F_CUST_ADDRDONG, F_CUST_ADDRDONGNM, F_CUST_ADDRDONGNM1,
    F_CUST_ADDR, F_CUST_ADDR_DETAIL, F_CUST_YAKDO, F_CUST_POSTNO, F_CUST_BUNGI, F_CUST_BIGO, F_CUST_COUPON, F_CUST_COUPON_STD, F_CUST_B_GBN, F_CUST_E_GBN,
    F_CUST_AMT, F_PAY_GBN, F_REQ_TIME, F_ADJUST_AMT, F_LAT, F_LNG, F_DELYN)
VALUES ('00001', N'한빛상사', N'김담당', N'총무', '01011112222', '0212345678', '1168010100', N'역삼동', N'역삼1동',
    N'서울 강남구 역삼동 823', N'5층', N'강남역 11번 출구', '06232', '823', N'정기고객', 10, 10, '1', '0',
    15000, '3', '02', 1000, '37.4979', '127.0276', '1')
GO

-- Dong addresses of two districts, both areas of branch 00001.
INSERT INTO n_addr_code_2 (f_buildingbun, f_dong_name, f_addr_name_2, f_zip_code, f_area_cd, f_lat, f_lng, f_test) VALUES ('1168010100', N'역삼동', N'서울 강남구 역삼동', '06234', '1168', '37.5007', '127.0365', '1')
INSERT INTO n_addr_code_2 (f_buildingbun, f_dong_name, f_addr_name_2, f_zip_code, f_area_cd, f_lat, f_lng, f_test) VALUES ('1168010500', N'삼성동', N'서울 강남구 삼성동', '06164', '1168', '37.5145', '127.0566', '2')
INSERT INTO n_addr_code_2 (f_buildingbun, f_dong_name, f_addr_name_2, f_zip_code, f_area_cd, f_lat, f_lng, f_test) VALUES ('1171010100', N'잠실동', N'서울 송파구 잠실동', '05551', '1171', '37.5133', '127.0830', '1')
INSERT INTO n_area_code (f_bran_cd, f_area_cd, f_seq) VALUES ('00001', '1168', 1)
INSERT INTO n_area_code (f_bran_cd, f_area_cd, f_seq) VALUES ('00001', '1171', 2)
GO

-- Branch 00001 (they apply while its N_COMPANY.F_YN is 'Y'): motorbike (03) 0~5 km 5,000 and 5~10 km 8,000, 1-ton (08) 0~5 km 30,000;
-- mileage 200 for fares of 5,000~7,999 and 500 for 8,000~19,999.
INSERT INTO N_BRAN_dts (F_BRAN_CD, F_ETC1, F_S_KM, F_E_KM, F_AMT, F_MILE) VALUES ('00001', '03', 0, 5, 5000, 0)
INSERT INTO N_BRAN_dts (F_BRAN_CD, F_ETC1, F_S_KM, F_E_KM, F_AMT, F_MILE) VALUES ('00001', '03', 5.001, 10, 8000, 0)
INSERT INTO N_BRAN_dts (F_BRAN_CD, F_ETC1, F_S_KM, F_E_KM, F_AMT, F_MILE) VALUES ('00001', '08', 0, 5, 30000, 0)
INSERT INTO N_BRAN_AMTMILE (F_BRAN_CD, F_S_AMT, F_E_AMT, F_MILE) VALUES ('00001', 5000, 7999, 200)
INSERT INTO N_BRAN_AMTMILE (F_BRAN_CD, F_S_AMT, F_E_AMT, F_MILE) VALUES ('00001', 8000, 19999, 500)
GO
