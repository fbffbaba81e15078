/*
 * Empty form holding a public p_seq string and a window title.
 */
using System.Windows.Forms;

namespace ObnoRia
{
    public class FrmCustExl1 : Form
    {
        public string p_seq = "";

        public FrmCustExl1() { Text = "주소록엑셀등록"; }
    }
}
