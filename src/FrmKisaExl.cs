using System.Windows.Forms;

namespace ObnoRia
{
    // Bulk driver import: its content is not in this program.
    public class FrmKisaExl : Form
    {
        public FrmKisaExl() { Name = "FrmKisaExl"; Text = "기사일괄등록"; }
    }
}
