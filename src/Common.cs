/*
 * Holds small calendar, label and amount helpers used by the screens, plus one static set of order
 * values. GetLastDayOfMonth and WeekDay wrap DateTime. Status maps a numeric code to a name by its
 * position in a fixed table. amtfn passes amount text through only when it parses as a number. The
 * order values live in the static nested class order_global, so all code in the application shares
 * one copy. order_global_null returns its text fields to empty; any field that is neither reset
 * nor reassigned keeps the previous order's value.
 */
using System;
using System.Globalization;

namespace ObnoRia
{
    // Shared helpers of the screens: month ends, day names, order status names, amounts, and the
    // order fields handed from the order list to the order popup.
    public class Common
    {
        /// <summary>
        /// Indexed by status code, so each name's position is its code: index 0 is code "00" and
        /// the last of the 19 entries is code "18". Inserting or reordering a name shifts every
        /// later code.
        /// </summary>
        private static readonly string[] StatusNames =
        {
            "대기", "접수", "공유", "오더배차", "오더픽업", "집하확인", "집하-지점도착", "집하-간선확인", "직권배송", "셔틀확인",
            "광역셔틀", "배송-지사도착", "배송-간선확인", "배송-지점도착", "배송확인", "배송픽업", "배송완료", "예약", "취소"
        };

        /// <summary>
        /// Number of days in the given month, leap years included: February gives 29 in a leap year
        /// and 28 otherwise, and April gives 30. A month outside 1..12 or a year outside 1..9999
        /// makes DateTime.DaysInMonth throw ArgumentOutOfRangeException.
        /// </summary>
        public static int GetLastDayOfMonth(int year, int month)
        {
            return DateTime.DaysInMonth(year, month);
        }

        /// <summary>
        /// Returns the weekday's one-character Korean initial wrapped in parentheses.
        /// </summary>
        public static string WeekDay(DateTime date)
        {
            // DayOfWeek numbers Sunday as 0 through Saturday as 6, which matches this
            // seven-character string starting at Sunday. A Monday picks index 1 and returns "(월)",
            // so the string must keep exactly this order and length.
            return "(" + "일월화수목금토".Substring((int)date.DayOfWeek, 1) + ")";
        }

        // Status code "00".."18" as the status menu writes it -> its menu name; "" for another code.
        public string Status(string status)
        {
            int code;
            // TryParse with the default integer style accepts surrounding spaces and a sign, so "
            // 7" and "+7" also map to index 7. "-1", "19", "abc", empty text or null each fail one
            // of the checks. Example: "05" parses to 5, which is within 0..18, so the sixth name
            // is returned.
            if (int.TryParse(status, out code) && code >= 0 && code < StatusNames.Length)
            {
                return StatusNames[code];
            }
            // Any code outside 0..18 or not a whole number lands here, so callers get an empty
            // label rather than an exception.
            return "";
        }

        // Amount text for Convert.ToDouble: "0" when empty or not a number.
        public string amtfn(string amount)
        {
            double value;
            // NumberStyles.Any with the current culture accepts group separators, a currency
            // symbol, parentheses and an exponent, so text like "1,200" passes. Null, empty or
            // non-numeric text fails TryParse.
            if (double.TryParse(amount, NumberStyles.Any, CultureInfo.CurrentCulture, out value))
            {
                // Returns the original text, not a reformatted number: "1,200" comes back as
                // "1,200", not "1200".
                return amount;
            }
            return "0";
        }

        /// <summary>
        /// Resets the shared order values between orders. Every string field of order_global is set
        /// back to "", the value each starts with, while the int P_ORDERPOP_POS keeps its current
        /// value. Because the fields are static, the reset is seen everywhere at once, whichever
        /// Common instance calls it. A field added to order_global needs its own line here, or it
        /// carries over from the previous order.
        /// </summary>
        public void order_global_null()
        {
            order_global.GO_BRAN_CD = "";
            order_global.G_ADDR_AMT = "";
            order_global.G_AUTO_FEE = "";
            order_global.G_BRAN_CD = "";
            order_global.G_BRAN_CDNM = "";
            order_global.G_CREDIT = "";
            order_global.G_CUSTOMER_AMT = "";
            order_global.G_CUSTOMER_SEQ = "";
            order_global.G_CUSTOMER_SEQ1 = "";
            order_global.G_CUSTOMER_SEQ2 = "";
            order_global.G_CUST_ADDR = "";
            order_global.G_CUST_ADDR1 = "";
            order_global.G_CUST_ADDR1_DETAIL = "";
            order_global.G_CUST_ADDR2 = "";
            order_global.G_CUST_ADDR2_DETAIL = "";
            order_global.G_CUST_ADDRDONG = "";
            order_global.G_CUST_ADDRDONG1 = "";
            order_global.G_CUST_ADDRDONG2 = "";
            order_global.G_CUST_ADDRDONGNM = "";
            order_global.G_CUST_ADDRDONGNM1 = "";
            order_global.G_CUST_ADDRDONGNM2 = "";
            order_global.G_CUST_ADDRDONGNM_O = "";
            order_global.G_CUST_ADDRDONGNM_O1 = "";
            order_global.G_CUST_ADDRDONGNM_O2 = "";
            order_global.G_CUST_ADDR_DETAIL = "";
            order_global.G_CUST_B_GBN = "";
            order_global.G_CUST_COMPNM = "";
            order_global.G_CUST_COMPNM1 = "";
            order_global.G_CUST_COMPNM2 = "";
            order_global.G_CUST_DEPT = "";
            order_global.G_CUST_DEPT1 = "";
            order_global.G_CUST_DEPT2 = "";
            order_global.G_CUST_E_GBN = "";
            order_global.G_CUST_FARE = "";
            order_global.G_CUST_HPNO = "";
            order_global.G_CUST_HPNO1 = "";
            order_global.G_CUST_HPNO2 = "";
            order_global.G_CUST_MILEAGE = "";
            order_global.G_CUST_POSTNO = "";
            order_global.G_CUST_POSTNO1 = "";
            order_global.G_CUST_POSTNO2 = "";
            order_global.G_CUST_PRS = "";
            order_global.G_CUST_PRS1 = "";
            order_global.G_CUST_PRS2 = "";
            order_global.G_CUST_TELNO = "";
            order_global.G_CUST_TELNO1 = "";
            order_global.G_CUST_TELNO2 = "";
            order_global.G_CUST_YAKDO = "";
            order_global.G_CUST_YAKDO1 = "";
            order_global.G_CUST_YAKDO2 = "";
            order_global.G_CYCLE_FEE = "";
            order_global.G_DAERI_FEE = "";
            order_global.G_DAMAS_FEE = "";
            order_global.G_DAYDELV_FEE = "";
            order_global.G_DAY_SEQ = "";
            order_global.G_DELV_GBN = "";
            order_global.G_DELV_GBNNM = "";
            order_global.G_DEPART_FEE = "";
            order_global.G_DISTANCE = "";
            order_global.G_DISTANCEK = "";
            order_global.G_DOCU_FEE = "";
            order_global.G_ETC1 = "";
            order_global.G_ETC2 = "";
            order_global.G_ETC3 = "";
            order_global.G_ETC4 = "";
            order_global.G_FLOWER_FEE = "";
            order_global.G_FOOD_AMT = "";
            order_global.G_FOOD_FEE = "";
            order_global.G_FOOD_NM = "";
            order_global.G_FOOD_PRICE = "";
            order_global.G_FOREGIN_FEE = "";
            order_global.G_F_BLD = "";
            order_global.G_F_BUNGI = "";
            order_global.G_F_DONGHO = "";
            order_global.G_HANG_FEE = "";
            order_global.G_KISA_CARGBNM = "";
            order_global.G_KISA_FEE = "";
            order_global.G_KISA_GROUPCD = "";
            order_global.G_KISA_JOBGBNM = "";
            order_global.G_KISA_NM = "";
            order_global.G_KISA_SEQ = "";
            order_global.G_LTON_FEE = "";
            order_global.G_MOVE_FEE = "";
            order_global.G_ORDER_ADDFEE = "";
            order_global.G_ORDER_BARCODE = "";
            order_global.G_ORDER_BIGO = "";
            order_global.G_ORDER_BUNGI = "";
            order_global.G_ORDER_BUNGI1 = "";
            order_global.G_ORDER_BUNGI2 = "";
            order_global.G_ORDER_CARDFEE = "";
            order_global.G_ORDER_DELV = "";
            order_global.G_ORDER_DISFEE = "";
            order_global.G_ORDER_DTE = "";
            order_global.G_ORDER_FEE = "";
            order_global.G_ORDER_FEETYPE = "";
            order_global.G_ORDER_GBN = "";
            order_global.G_ORDER_HALFEE = "";
            order_global.G_ORDER_RATE = "";
            order_global.G_ORDER_RSVCHK = "";
            order_global.G_ORDER_RSVDTE = "";
            order_global.G_ORDER_RSVMINUTE = "";
            order_global.G_ORDER_RSVTIME = "";
            order_global.G_ORDER_SEQ = "";
            order_global.G_ORDER_TFEE = "";
            order_global.G_ORDER_TIME = "";
            order_global.G_ORDER_TONGB = "";
            order_global.G_ORDER_TOTFEE = "";
            order_global.G_PROV_FEE = "";
            order_global.G_QUICK_FEE = "";
            order_global.G_REQ_TIME = "";
            order_global.G_REQ_TIMENM = "";
            order_global.G_STATUS = "";
            order_global.G_STON_FEE = "";
            order_global.G_SUBWAY_FEE = "";
            order_global.G_VAN_FEE = "";
            order_global.G_kisa_hpno = "";
            order_global.K_BRAN_CDNM = "";
            order_global.O_BRAN_NM = "";
        }

        /// <summary>
        /// One shared set of order values, all held as text, fees, amounts, distances and codes
        /// alike, so any numeric use needs a conversion where the value is read. Readers see
        /// whatever the last writer stored, since there is only this one copy.
        /// </summary>
        public static class order_global
        {
            /// <summary>
            /// This is the only int field, and the only field order_global_null does not reset, so
            /// a value set here survives from one order to the next.
            /// </summary>
            public static int P_ORDERPOP_POS = 10;
            public static string GO_BRAN_CD = "";
            public static string G_ADDR_AMT = "";
            public static string G_AUTO_FEE = "";
            public static string G_BRAN_CD = "";
            public static string G_BRAN_CDNM = "";
            public static string G_CREDIT = "";
            public static string G_CUSTOMER_AMT = "";
            /// <summary>
            /// Several fields come as a bare name with 1 and 2 variants beside it. Each is a
            /// separate value, and the reset clears all three of a group.
            /// </summary>
            public static string G_CUSTOMER_SEQ = "";
            public static string G_CUSTOMER_SEQ1 = "";
            public static string G_CUSTOMER_SEQ2 = "";
            public static string G_CUST_ADDR = "";
            public static string G_CUST_ADDR1 = "";
            public static string G_CUST_ADDR1_DETAIL = "";
            public static string G_CUST_ADDR2 = "";
            public static string G_CUST_ADDR2_DETAIL = "";
            public static string G_CUST_ADDRDONG = "";
            public static string G_CUST_ADDRDONG1 = "";
            public static string G_CUST_ADDRDONG2 = "";
            public static string G_CUST_ADDRDONGNM = "";
            public static string G_CUST_ADDRDONGNM1 = "";
            public static string G_CUST_ADDRDONGNM2 = "";
            public static string G_CUST_ADDRDONGNM_O = "";
            public static string G_CUST_ADDRDONGNM_O1 = "";
            public static string G_CUST_ADDRDONGNM_O2 = "";
            public static string G_CUST_ADDR_DETAIL = "";
            public static string G_CUST_B_GBN = "";
            public static string G_CUST_COMPNM = "";
            public static string G_CUST_COMPNM1 = "";
            public static string G_CUST_COMPNM2 = "";
            public static string G_CUST_DEPT = "";
            public static string G_CUST_DEPT1 = "";
            public static string G_CUST_DEPT2 = "";
            public static string G_CUST_E_GBN = "";
            public static string G_CUST_FARE = "";
            public static string G_CUST_HPNO = "";
            public static string G_CUST_HPNO1 = "";
            public static string G_CUST_HPNO2 = "";
            public static string G_CUST_MILEAGE = "";
            public static string G_CUST_POSTNO = "";
            public static string G_CUST_POSTNO1 = "";
            public static string G_CUST_POSTNO2 = "";
            public static string G_CUST_PRS = "";
            public static string G_CUST_PRS1 = "";
            public static string G_CUST_PRS2 = "";
            public static string G_CUST_TELNO = "";
            public static string G_CUST_TELNO1 = "";
            public static string G_CUST_TELNO2 = "";
            public static string G_CUST_YAKDO = "";
            public static string G_CUST_YAKDO1 = "";
            public static string G_CUST_YAKDO2 = "";
            public static string G_CYCLE_FEE = "";
            public static string G_DAERI_FEE = "";
            public static string G_DAMAS_FEE = "";
            public static string G_DAYDELV_FEE = "";
            public static string G_DAY_SEQ = "";
            public static string G_DELV_GBN = "";
            public static string G_DELV_GBNNM = "";
            public static string G_DEPART_FEE = "";
            public static string G_DISTANCE = "";
            public static string G_DISTANCEK = "";
            public static string G_DOCU_FEE = "";
            public static string G_ETC1 = "";
            public static string G_ETC2 = "";
            public static string G_ETC3 = "";
            public static string G_ETC4 = "";
            public static string G_FLOWER_FEE = "";
            public static string G_FOOD_AMT = "";
            public static string G_FOOD_FEE = "";
            public static string G_FOOD_NM = "";
            public static string G_FOOD_PRICE = "";
            public static string G_FOREGIN_FEE = "";
            public static string G_F_BLD = "";
            public static string G_F_BUNGI = "";
            public static string G_F_DONGHO = "";
            public static string G_HANG_FEE = "";
            public static string G_KISA_CARGBNM = "";
            public static string G_KISA_FEE = "";
            public static string G_KISA_GROUPCD = "";
            public static string G_KISA_JOBGBNM = "";
            public static string G_KISA_NM = "";
            public static string G_KISA_SEQ = "";
            public static string G_LTON_FEE = "";
            public static string G_MOVE_FEE = "";
            public static string G_ORDER_ADDFEE = "";
            public static string G_ORDER_BARCODE = "";
            public static string G_ORDER_BIGO = "";
            public static string G_ORDER_BUNGI = "";
            public static string G_ORDER_BUNGI1 = "";
            public static string G_ORDER_BUNGI2 = "";
            public static string G_ORDER_CARDFEE = "";
            public static string G_ORDER_DELV = "";
            public static string G_ORDER_DISFEE = "";
            public static string G_ORDER_DTE = "";
            public static string G_ORDER_FEE = "";
            public static string G_ORDER_FEETYPE = "";
            public static string G_ORDER_GBN = "";
            public static string G_ORDER_HALFEE = "";
            public static string G_ORDER_RATE = "";
            public static string G_ORDER_RSVCHK = "";
            public static string G_ORDER_RSVDTE = "";
            public static string G_ORDER_RSVMINUTE = "";
            public static string G_ORDER_RSVTIME = "";
            public static string G_ORDER_SEQ = "";
            public static string G_ORDER_TFEE = "";
            public static string G_ORDER_TIME = "";
            public static string G_ORDER_TONGB = "";
            public static string G_ORDER_TOTFEE = "";
            public static string G_PROV_FEE = "";
            public static string G_QUICK_FEE = "";
            public static string G_REQ_TIME = "";
            public static string G_REQ_TIMENM = "";
            public static string G_STATUS = "";
            public static string G_STON_FEE = "";
            public static string G_SUBWAY_FEE = "";
            public static string G_VAN_FEE = "";
            public static string G_kisa_hpno = "";
            public static string K_BRAN_CDNM = "";
            public static string O_BRAN_NM = "";
        }
    }
}
