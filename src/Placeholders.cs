using System.Windows.Forms;

namespace ObnoRia
{
    // One-line stand-ins for the screens whose designer code is not written yet; the issue that
    // brings each screen into the build deletes its line, and the last one deletes this file.
    public class FrmCalc : Form { public static void ExcelExport(System.Data.DataTable data, string fileName, bool openAfter) { throw new System.NotImplementedException("the export comes with settlement"); } } // until settlement lands
}
