using System.Windows.Forms;

namespace ObnoRia
{
    // One-line stand-ins for the screens whose designer code is not written yet; the issue that
    // brings each screen into the build deletes its line, and the last one deletes this file.

    public class FrmOrderPop : Form { public delegate void FormSendDataHandler(object obj); public event FormSendDataHandler FormSendEvent; public static event System.Action toform1; public string p_brancd = "", p_seq = "", p_seqnm = "", pf_seq = "", p_gbn = "", p_chkvoice = ""; }

    public class FrmOrderPops : FrmOrderPop { }

    public class FrmCustomer : Form { }

    public class FrmCalc : Form { public static void ExcelExport(System.Data.DataTable data, string fileName, bool openAfter) { throw new System.NotImplementedException("the export comes with settlement"); } } // until settlement lands

    public class LoadingForm : Form { } // until settlement lands

    public class FrmCustInfo : Form { public string Order_cust = "", Order_cust_seq = "", Order_company = ""; } // until customers lands

    public class FrmKisaInfo : Form { public string Order_kisa = "", Order_kisaseq = "", p_KISA_map = "", p_KISA_NM = ""; } // until drivers lands

    public class FrmKisa : Form { }

    public class FrmAcc : Form { }

    public class FrmAmt : Form { }

    public partial class DBCONN { public void RegisterCompany(params string[] values) { throw new System.NotImplementedException("member companies come with their own issue"); } }
}
