using System.Windows.Forms;

namespace ObnoRia
{
    // One-line stand-ins for the screens whose designer code is not written yet; the issue that
    // brings each screen into the build deletes its line, and the last one deletes this file.
    public class frmOrder : Form { public Panel panel4 = new Panel(); public static string v_bonsacd = ""; }

    public class FrmCustInfo : Form { public string Order_cust_seq = "", Order_cust = "", Order_custnm = "", Order_company = "", p_CUST_COMPNM = "", p_lat = "", p_lng = "", p_CUST_COUPON = "", p_CUST_COUPON_STD = "", p_ADJUST_AMT = "", p_CUST_BIGO = "", p_CUST_PRS = "", p_CUST_DEPT = "", p_CUST_HPNO = "", p_CUST_TELNO = "", p_CUST_ADDRDONG = "", p_CUST_ADDRDONGNM = "", p_CUST_ADDR = "", p_CUST_ADDR_DETAIL = "", p_CUST_POSTNO = "", p_SEQ = "", p_CUST_BUNGI = "", p_CUST_YAKDO = "", p_CUST_B_GBN = "", p_CUST_E_GBN = "", p_CUST_AMT = "", p_PAY_GBN = ""; } // until Customers 1 lands

    public class FrmCustomer : Form { }

    public class FrmAcc : Form { }

    public class FrmAmt : Form { }
}
