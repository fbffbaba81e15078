using System.Windows.Forms;

namespace ObnoRia
{
    // The "please wait" window shown while a long query or export runs.
    public class LoadingForm : Form
    {
        public LoadingForm()
        {
            Text = "처리중";
            Controls.Add(new Label { Text = "처리중입니다. 잠시만 기다려 주세요.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Size = new System.Drawing.Size(300, 100);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
