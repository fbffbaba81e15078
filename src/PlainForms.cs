/*
 * Defines window classes that the menus open; apart from two, each constructor only sets the
 * title, and any public string fields are left for callers to set or read. FrmKongGi copies two of
 * its fields into its title and a label when it loads, and FrmCidList builds a read-only grid in
 * code and fills it from a stored procedure for the login branch when it loads.
 */
using System.Windows.Forms;

namespace ObnoRia
{
    // Screens the menus open whose content is not in this program yet: each opens empty under its
    // menu title, with the members its callers set or read.
    public class FrmCompanyR : Form
    {
        /// <summary>
        /// Setting Text is the only work here: no controls are added, so the window opens blank.
        /// </summary>
        public FrmCompanyR() { Text = "접수자등록관리"; }
    }

    public class FrmConfig : Form
    {
        public FrmConfig() { Text = "본사환경설정"; }
    }

    public class FrmRebate : Form
    {
        public FrmRebate() { Text = "리베이트관리"; }
    }

    public class FrmMsg : Form
    {
        public FrmMsg() { Text = "회원사환경설정"; }
    }

    public class FrmCall : Form
    {
        public FrmCall() { Text = "CID"; }
    }

    public class FrmFare : Form
    {
        public FrmFare() { Text = "요금설정"; }
    }

    public class FrmAddAddr : Form
    {
        public FrmAddAddr() { Text = "주소추가"; }
    }

    public class FrmAddAddrdelv : Form
    {
        public FrmAddAddrdelv() { Text = "배달대행주소"; }
    }

    public class FrmAddExcel : Form
    {
        public FrmAddExcel() { Text = "엑셀접수(자이언트)"; }
    }

    public class FrmAddrdevl1 : Form
    {
        public string p_nm = "";
        /// <summary>
        /// p_nm is never read inside this class, so a value set by the opener does not change the
        /// blank window.
        /// </summary>
        public FrmAddrdevl1() { Text = "동별요금설정"; }
    }

    public class frmPassword : Form
    {
        public frmPassword() { Text = "비밀번호"; }
    }

    public class frmNote : Form
    {
        public frmNote() { Text = "메모"; }
    }

    public class FrmBranchset : Form
    {
        public FrmBranchset() { Text = "본사-지점"; }
    }

    public class FrmBranchsetB : Form
    {
        public FrmBranchsetB() { Text = "지사-집하점"; }
    }

    public class FrmCallcenter : Form
    {
        public FrmCallcenter() { Text = "콜센터운영"; }
    }

    public class FrmOrderpass : Form
    {
        public FrmOrderpass() { Text = "콜패스"; }
    }

    public class FrmAreaCenter : Form
    {
        public FrmAreaCenter() { Text = "지역통합"; }
    }

    public class FrmOrderflus : Form
    {
        public string p_bran = "";
        public FrmOrderflus() { Text = "오더공유"; }
    }

    public class FrmSmsKisa : Form
    {
        /// <summary>
        /// None of these seven fields is read inside the class, so filling them changes nothing the
        /// form shows.
        /// </summary>
        public string p_kisaseq = "", p_kisanm = "", p_hpno = "", p_telno = "", p_comp = "", p_BRAN_CD = "", p_Text = "";
        public FrmSmsKisa() { Text = "기사SMS"; }
    }

    public class FrmKongGi : Form
    {
        /// <summary>
        /// Only p_title and p_bigo are read, by the Load handler below; p_gubun and p_k_seq are not
        /// used here.
        /// </summary>
        public string p_title = "", p_bigo = "", p_gubun = "", p_k_seq = "";
        /// <summary>
        /// The Load handler runs when the form is first shown, so the title and label take the
        /// field values set after construction; the label is found again by its name, label1.
        /// </summary>
        public FrmKongGi() { Text = "공지사항"; Controls.Add(new Label { Name = "label1", Dock = DockStyle.Fill }); Load += (s, e) => { Text = p_title; Controls["label1"].Text = p_bigo; }; }
    }

    public class FrmKongstore : Form
    {
        public string p_cust_SEQ = "", p_cust_NM = "";
        public FrmKongstore() { Text = "고객/상점공지"; }
    }

    public class FrmKong : Form
    {
        public FrmKong() { Text = "공지"; }
    }

    public class FrmSms : Form
    {
        public FrmSms() { Text = "SMS"; }
    }

    public class frmEan13 : Form
    {
        public frmEan13() { Text = "바코드"; }
    }

    public class FrmAdjust : Form
    {
        public FrmAdjust() { Text = "정산조정"; }
    }

    public class FrmOrderinq : Form
    {
        public FrmOrderinq() { Text = "오더조회"; }
    }

    public class FrmOrderRsv : Form
    {
        public FrmOrderRsv() { Text = "예약오더"; }
    }

    public class Frmset : Form
    {
        public Frmset() { Text = "환경설정"; }
    }

    public class Frmtotalcac : Form
    {
        public Frmtotalcac() { Text = "통합정산"; }
    }

    // The day's incoming calls of the login branch (pr_cid_select).
    public class FrmCidList : Form
    {
        private DataGridView dataGridView1;

        public FrmCidList()
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Name = "dataGridView1";
            // Fill docking makes the grid track the client area, whose starting size is set below.
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            Controls.Add(dataGridView1);
            ClientSize = new System.Drawing.Size(760, 400);
            Text = "CID목록";
            Load += FrmCidList_Load;
        }

        private void FrmCidList_Load(object sender, System.EventArgs e)
        {
            DBCONN db = new DBCONN();
            db.Open();
            // A null login branch code is turned into an empty string by ?? before it is passed
            // with the query.
            dataGridView1.DataSource = db.GetDataSet("exec [dbo].[pr_cid_select] @p0", frmlogin.global.o_bran_cd ?? "").Tables[0];
            db.Close();
        }
    }
}
