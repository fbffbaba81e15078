using System.Drawing;
using System.Windows.Forms;

namespace ObnoRia
{
    // The "please wait" window shown while a long query runs (settlement, customers, orders).
    public class LoadingForm : Form
    {
        public LoadingForm()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = "조회중입니다. 잠시만 기다려 주세요...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(300, 100);
            Text = "조회중";
        }
    }
}
