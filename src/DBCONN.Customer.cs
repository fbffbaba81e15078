/*
 * Writes N_CUSTOMER rows from positional string arrays. RegisterCustomerDelv inserts or updates a
 * full customer record through placeholders @p1 to @p127. RegisterCustomer inserts a shorter copy.
 * Both hand the array to ExecuteSQL with placeholder @pN standing for values[N], and both give a
 * new row a code taken from its F_SEQ with a second statement. A few numeric columns are converted
 * in SQL so that empty text becomes null.
 */
using System;

namespace ObnoRia
{
    public partial class DBCONN
    {
        // Saves a customer/store from the customer screen: values in the order of
        // FrmCustomer.cmdSave_Click; an empty seq inserts a new customer (its code is its seq), any
        // other seq updates that customer.
        public void RegisterCustomerDelv(params string[] values)
        {
            // values[0] is the row's F_SEQ, used as @p0 in the update's where clause. The insert
            // never reads it, so positions 1 to 127 feed the same columns in both statements.
            if (values[0] == "")
            {
                // @p28, @p29, @p94, @p104 and @p105 turn empty text into null through nullif
                // before convert. @p120 only has its commas removed, so "1,500" is stored as 1500,
                // and it must otherwise hold digits.
                ExecuteSQL("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_CD, F_CUST_GB, F_CUST_ID, F_CUST_PWD, F_CUST_COMPNM, F_CUST_CLASS,"
                + " F_CUST_PRS, F_CUST_DEPT, F_CUST_TELNO, F_CUST_TELNO_S, F_CUST_HPNO, F_CUST_FAXNO, F_CUST_ADDRDONG,"
                + " F_CUST_ADDRDONGNM, F_CUST_POSTNO, F_CUST_ADDR, F_CUST_YAKDO, F_CUST_BIGO, F_CUST_SUGUM, F_CUST_MAGAMS,"
                + " F_CUST_MAGAME, F_PAY_GBN, F_TAX_YN, F_ORDER_GBN, F_CUST_EMAIL, F_CUST_HP, F_CUST_COUPON, F_CUST_COUPON_STD,"
                + " F_CUST_DC, F_CUST_DC_STD, F_CUST_FEE, F_CUST_MEMO, F_CUST_B_GBN, F_CUST_E_GBN, F_DELYN, F_CUST_BANKCD,"
                + " F_CUST_DEPNO, F_CUST_DEPNO_NAME, F_CUST_FEETYPE, F_CUST_KOIL, F_TAX_NM, F_TAX_DEPNM, F_CUST_SAUPNO,"
                + " F_CUST_COMPNO, F_CUST_UPT, F_CUST_MOK, F_CUST_BUNGI, F_CUST_AUTH, F_CUST_DEPNO1, F_CUST_DEPNO_NAME1,"
                + " F_CUST_BANKCD1, F_CUST_ADDRDONGNM1, F_CUST_ADDR_DETAIL, F_CUST_OUTREQ, F_CUST_CARGB, R_CONTRACT_CTD,"
                + " R_CONTRACT_CALLCNT, R_CONTRACT_DTES, R_CONTRACT_DTEE, R_MON_FEE, R_MINUS_DTE, R_DELV_YN, R_FEE_YN,"
                + " R_CONN_YN, R_TIME_STD, R_BASIC_AMT, R_BASIC_DISTANCE, R_SALE_METHOD, R_AMT_HAL, R_HAL_TIMEF, R_HAL_TIMEE,"
                + " R_HAL_RAIN, R_HAL_SNOW, R_HAL_RSGBN, R_OPEN_TIMEF, R_OPEN_TIMEE, R_HAL_K, R_HAL_H, R_HAL_KHGBN,"
                + " R_NHT1_TIMEF, R_NHT1_TIMEE, R_HAL_KONG, R_HAL_NHT, R_HAL_KNGBN, R_HAL_W, R_HAL_R, R_HAL_WRGBN, R_HAL_U,"
                + " R_HAL_UGBN, R_ADD_METER, R_ADD_AMT, R_CONTRACT_AUTO, R_BASIC_DISTANCEM, M_AMT_YN, VAT_YN, F_STORE_ADMINAMT,"
                + " F_ONE, R_HAL_C, R_HAL_CGBN, R_DAY_FEE, F_CUST_DAYEND, F_INTERNETSTOP_TIME1, R_BASIC_DISTANCEM1,"
                + " R_TIME_STDCHK, F_TID, F_BIRTH, F_REQYN, F_LOGIN, F_PWD, F_ADDAMT, F_ADDFEE, F_SPC_CD, F_STORE_ADMINAMT1,"
                + " R_HAL_I, R_HAL_IGBN, F_VAT_CHK, F_D_AMT, F_VAT_CHK1, F_ADJUST_AMT, f_cardpay_gbn, f_cardpay_rate,"
                + " F_CUST_P_GBN, R_MON_FEE1, R_MINUS_DTE1, F_BRAN_CD1, F_TAX_GBN)"
                + " values (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18,"
                + " @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, convert(numeric(18,0), nullif(@p28, '')),"
                + " convert(numeric(18,0), nullif(@p29, '')), @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40,"
                + " @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56, @p57, @p58,"
                + " @p59, @p60, @p61, @p62, @p63, @p64, @p65, @p66, @p67, @p68, @p69, @p70, @p71, @p72, @p73, @p74, @p75, @p76,"
                + " @p77, @p78, @p79, @p80, @p81, @p82, @p83, @p84, @p85, @p86, @p87, @p88, @p89, @p90, @p91, @p92, @p93,"
                + " convert(numeric(18,0), nullif(@p94, '')), @p95, @p96, @p97, @p98, @p99, @p100, @p101, @p102, @p103,"
                + " convert(numeric(18,0), nullif(@p104, '')), convert(numeric(18,0), nullif(@p105, '')), @p106, @p107, @p108,"
                + " @p109, @p110, @p111, @p112, @p113, @p114, @p115, @p116, @p117, @p118, @p119,"
                + " convert(numeric(18,0), replace(@p120, ',', '')), @p121, @p122, @p123, @p124, @p125, @p126, @p127)", values);
                // Gives a code to any row whose F_CUST_CD is null or empty, not only the one just
                // inserted. Each such row gets its own F_SEQ as text, so F_SEQ 42 gives '42'. A
                // customer inserted with a non-empty @p2 keeps that code.
                ExecuteSQL("update N_CUSTOMER set F_CUST_CD = convert(varchar, F_SEQ) where isnull(F_CUST_CD, '') = ''");
            }
            else
            {
                // Rewrites every listed column, F_BRAN_CD and F_CUST_CD included, from the array.
                // Fields left empty overwrite stored values with empty text, except the nullif
                // conversions, which store null. Since both statements share one numbering, a new
                // column must be added to each at the same position.
                ExecuteSQL("update N_CUSTOMER set F_BRAN_CD = @p1, F_CUST_CD = @p2, F_CUST_GB = @p3, F_CUST_ID = @p4, F_CUST_PWD = @p5,"
                + " F_CUST_COMPNM = @p6, F_CUST_CLASS = @p7, F_CUST_PRS = @p8, F_CUST_DEPT = @p9, F_CUST_TELNO = @p10,"
                + " F_CUST_TELNO_S = @p11, F_CUST_HPNO = @p12, F_CUST_FAXNO = @p13, F_CUST_ADDRDONG = @p14,"
                + " F_CUST_ADDRDONGNM = @p15, F_CUST_POSTNO = @p16, F_CUST_ADDR = @p17, F_CUST_YAKDO = @p18, F_CUST_BIGO = @p19,"
                + " F_CUST_SUGUM = @p20, F_CUST_MAGAMS = @p21, F_CUST_MAGAME = @p22, F_PAY_GBN = @p23, F_TAX_YN = @p24,"
                + " F_ORDER_GBN = @p25, F_CUST_EMAIL = @p26, F_CUST_HP = @p27,"
                + " F_CUST_COUPON = convert(numeric(18,0), nullif(@p28, '')),"
                + " F_CUST_COUPON_STD = convert(numeric(18,0), nullif(@p29, '')), F_CUST_DC = @p30, F_CUST_DC_STD = @p31,"
                + " F_CUST_FEE = @p32, F_CUST_MEMO = @p33, F_CUST_B_GBN = @p34, F_CUST_E_GBN = @p35, F_DELYN = @p36,"
                + " F_CUST_BANKCD = @p37, F_CUST_DEPNO = @p38, F_CUST_DEPNO_NAME = @p39, F_CUST_FEETYPE = @p40,"
                + " F_CUST_KOIL = @p41, F_TAX_NM = @p42, F_TAX_DEPNM = @p43, F_CUST_SAUPNO = @p44, F_CUST_COMPNO = @p45,"
                + " F_CUST_UPT = @p46, F_CUST_MOK = @p47, F_CUST_BUNGI = @p48, F_CUST_AUTH = @p49, F_CUST_DEPNO1 = @p50,"
                + " F_CUST_DEPNO_NAME1 = @p51, F_CUST_BANKCD1 = @p52, F_CUST_ADDRDONGNM1 = @p53, F_CUST_ADDR_DETAIL = @p54,"
                + " F_CUST_OUTREQ = @p55, F_CUST_CARGB = @p56, R_CONTRACT_CTD = @p57, R_CONTRACT_CALLCNT = @p58,"
                + " R_CONTRACT_DTES = @p59, R_CONTRACT_DTEE = @p60, R_MON_FEE = @p61, R_MINUS_DTE = @p62, R_DELV_YN = @p63,"
                + " R_FEE_YN = @p64, R_CONN_YN = @p65, R_TIME_STD = @p66, R_BASIC_AMT = @p67, R_BASIC_DISTANCE = @p68,"
                + " R_SALE_METHOD = @p69, R_AMT_HAL = @p70, R_HAL_TIMEF = @p71, R_HAL_TIMEE = @p72, R_HAL_RAIN = @p73,"
                + " R_HAL_SNOW = @p74, R_HAL_RSGBN = @p75, R_OPEN_TIMEF = @p76, R_OPEN_TIMEE = @p77, R_HAL_K = @p78,"
                + " R_HAL_H = @p79, R_HAL_KHGBN = @p80, R_NHT1_TIMEF = @p81, R_NHT1_TIMEE = @p82, R_HAL_KONG = @p83,"
                + " R_HAL_NHT = @p84, R_HAL_KNGBN = @p85, R_HAL_W = @p86, R_HAL_R = @p87, R_HAL_WRGBN = @p88, R_HAL_U = @p89,"
                + " R_HAL_UGBN = @p90, R_ADD_METER = @p91, R_ADD_AMT = @p92, R_CONTRACT_AUTO = @p93,"
                + " R_BASIC_DISTANCEM = convert(numeric(18,0), nullif(@p94, '')), M_AMT_YN = @p95, VAT_YN = @p96,"
                + " F_STORE_ADMINAMT = @p97, F_ONE = @p98, R_HAL_C = @p99, R_HAL_CGBN = @p100, R_DAY_FEE = @p101,"
                + " F_CUST_DAYEND = @p102, F_INTERNETSTOP_TIME1 = @p103,"
                + " R_BASIC_DISTANCEM1 = convert(numeric(18,0), nullif(@p104, '')),"
                + " R_TIME_STDCHK = convert(numeric(18,0), nullif(@p105, '')), F_TID = @p106, F_BIRTH = @p107, F_REQYN = @p108,"
                + " F_LOGIN = @p109, F_PWD = @p110, F_ADDAMT = @p111, F_ADDFEE = @p112, F_SPC_CD = @p113,"
                + " F_STORE_ADMINAMT1 = @p114, R_HAL_I = @p115, R_HAL_IGBN = @p116, F_VAT_CHK = @p117, F_D_AMT = @p118,"
                + " F_VAT_CHK1 = @p119, F_ADJUST_AMT = convert(numeric(18,0), replace(@p120, ',', '')),"
                + " f_cardpay_gbn = @p121, f_cardpay_rate = @p122,"
                + " F_CUST_P_GBN = @p123, R_MON_FEE1 = @p124, R_MINUS_DTE1 = @p125, F_BRAN_CD1 = @p126, F_TAX_GBN = @p127 where F_SEQ = @p0", values);
            }
        }

        // Copies a customer as a new customer of the branch given second: values in the order of
        // FrmCustomer.cmdCopy_Click.
        public void RegisterCustomer(params string[] values)
        {
            // Each placeholder feeds the same column as in RegisterCustomerDelv, but positions 36,
            // 50 and 55 are not read. That method writes them to F_DELYN, F_CUST_DEPNO1 and
            // F_CUST_OUTREQ; here F_DELYN is fixed to '1' and the other two are left out. F_TAX_YN
            // keeps only the first character of @p24, and nothing past @p56 is used.
            ExecuteSQL("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_CD, F_CUST_GB, F_CUST_ID, F_CUST_PWD, F_CUST_COMPNM, F_CUST_CLASS,"
                + " F_CUST_PRS, F_CUST_DEPT, F_CUST_TELNO, F_CUST_TELNO_S, F_CUST_HPNO, F_CUST_FAXNO, F_CUST_ADDRDONG,"
                + " F_CUST_ADDRDONGNM, F_CUST_POSTNO, F_CUST_ADDR, F_CUST_YAKDO, F_CUST_BIGO, F_CUST_SUGUM, F_CUST_MAGAMS,"
                + " F_CUST_MAGAME, F_PAY_GBN, F_TAX_YN, F_ORDER_GBN, F_CUST_EMAIL, F_CUST_HP, F_CUST_COUPON, F_CUST_COUPON_STD,"
                + " F_CUST_DC, F_CUST_DC_STD, F_CUST_FEE, F_CUST_MEMO, F_CUST_B_GBN, F_CUST_E_GBN, F_CUST_BANKCD, F_CUST_DEPNO,"
                + " F_CUST_DEPNO_NAME, F_CUST_FEETYPE, F_CUST_KOIL, F_TAX_NM, F_TAX_DEPNM, F_CUST_SAUPNO, F_CUST_COMPNO,"
                + " F_CUST_UPT, F_CUST_MOK, F_CUST_BUNGI, F_CUST_AUTH, F_CUST_DEPNO_NAME1, F_CUST_BANKCD1, F_CUST_ADDRDONGNM1,"
                + " F_CUST_ADDR_DETAIL, F_CUST_CARGB, F_DELYN)"
            + " values (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18,"
                + " @p19, @p20, @p21, @p22, @p23, left(@p24, 1), @p25, @p26, @p27, convert(numeric(18,0), nullif(@p28, '')),"
                + " convert(numeric(18,0), nullif(@p29, '')), @p30, @p31, @p32, @p33, @p34, @p35, @p37, @p38, @p39, @p40, @p41,"
                + " @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p51, @p52, @p53, @p54, @p56, '1')", values);
            // Treats the row with the highest F_SEQ as the one just inserted and sets its code to
            // that F_SEQ as text, replacing whatever @p2 held. A new row with F_SEQ 57 gets '57'.
            ExecuteSQL("update N_CUSTOMER set F_CUST_CD = convert(varchar, F_SEQ) where F_SEQ = (select max(F_SEQ) from N_CUSTOMER)");
        }
    }
}
