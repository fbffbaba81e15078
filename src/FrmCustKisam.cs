/*
 * Empty form holding public p_bran1 and p_seq1 strings and a title.
 */
using System.Windows.Forms;

namespace ObnoRia
{
    public class FrmCustKisam : Form
    {
        public string p_bran1 = "";
        public string p_seq1 = "";

        public FrmCustKisam() { Text = "상점지정기사(월)"; }
    }
}
