/*
 * Empty Windows form whose only setup is its window title.
 */
using System.Windows.Forms;

namespace ObnoRia
{
    public class FrmCustExl : Form
    {
        public FrmCustExl() { Text = "고객엑셀등록"; }
    }
}
