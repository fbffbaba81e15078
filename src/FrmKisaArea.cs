using System.Windows.Forms;

namespace ObnoRia
{
    // Drivers' service areas: its content is not in this program.
    public class FrmKisaArea : Form
    {
        public FrmKisaArea() { Name = "FrmKisaArea"; Text = "기사지역설정"; }
    }
}
