/*
 * Decodes p_sign from base64 into image bytes when the form loads and shows the image zoomed to
 * fit the picture box, so p_sign must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObnoRia
{
    // Shows the delivery signature p_sign (the image as base64 text).
    public class FrmSign : Form
    {
        public string p_sign = "";

        public PictureBox pictureBox1;

        public FrmSign()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FrmSign
            // 
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FrmSign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "서명보기";
            this.Load += new System.EventHandler(this.FrmSign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmSign_Load(object sender, EventArgs e)
        {
            pictureBox1.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(p_sign)));
        }
    }
}
