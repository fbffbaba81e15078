using System.Windows.Forms;

namespace ObnoRia
{
    // One-line stand-ins for the screens whose designer code is not written yet; the issue that
    // brings each screen into the build deletes its line, and the last one deletes this file.
    public class frmOrder : Form { public Panel panel4 = new Panel(); public static string v_bonsacd = ""; }
}
