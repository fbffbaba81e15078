using System.Windows.Forms;

namespace ObnoRia
{
    // Screens the menus open whose content is not in this program yet: each opens empty under its
    // menu title, with the members its callers set or read.
    public class FrmCompanyR : Form
    {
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
}
