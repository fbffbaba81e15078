/*
 * Empty form holding a public p_brancd string and a window title.
 */
using System.Windows.Forms;

namespace ObnoRia
{
    public class FrmFarconfig : Form
    {
        public string p_brancd = "";

        public FrmFarconfig() { Text = "가맹거리요금설정"; }
    }
}
