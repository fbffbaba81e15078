/*
 * Empty form holding public p_bran and p_seq strings and a title.
 */
using System.Windows.Forms;

namespace ObnoRia
{
    public class FrmCustKisa : Form
    {
        public string p_bran = "";
        public string p_seq = "";

        public FrmCustKisa() { Text = "상점지정기사"; }
    }
}
