/*
 * Lets the user pick which addresses are assigned to the branch in p_Brancd, stored as rows in
 * N_COMPANY_AREA. The constructor fills the area combo. dataview builds one SQL query from the
 * combo, the road/dong box and the building-number box, then refills the grid. button1_Click turns
 * the grid's tick boxes into one batch of deletes and inserts, then calls dataview again. User and
 * row values are placed into the SQL text with single quotes doubled, except the saved address
 * text, whose quotes are dropped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObnoRia
{
    /// <summary>
    /// Lets a branch (p_Brancd) pick its sales-area addresses. Saving replaces the branch's
    /// N_COMPANY_AREA rows of the addresses in the grid with the rows ticked there.
    /// </summary>
    public class FrmArea : Form
    {
       
        
        private IContainer components = null;


        private TextBox t_dong;

        private Label label17;

        private Button cmdInq;

        private Label label138;

        private TextBox txtbun;

        private ComboBox cbosigun1;

        private Label label136;

        private Button button1;

        private DataGridView dataGridView1;

        private DataGridViewCheckBoxColumn v_chk;

        private DataGridViewTextBoxColumn f_zip_code;

        private DataGridViewTextBoxColumn f_dong_name;

        private DataGridViewTextBoxColumn f_addr_name_2;

        private DataGridViewTextBoxColumn f_addr_code;

        /// <summary>
        /// Branch code that every query filters on and that the save writes into f_bran_cd; SqlText
        /// turns a null value into an empty string.
        /// </summary>
        public string p_Brancd { get; set; }
        public string p_Post { get; set; }
        public string p_Addr { get; set; }
        public string p_Dong { get; set; }
        public string p_Dongnm { get; set; }

        /// <summary>
        /// When non-empty, Load copies it into the road/dong box and runs the search at once.
        /// </summary>
        public string p_Text { get; set; }

        /// <summary>
        /// Toggle for the check column header: "N" means the next header click ticks every row, "Y"
        /// means it clears them.
        /// </summary>
        private string chk_select = "N";
        public FrmArea()
        {
            InitializeComponent();
                      
            DBCONN fdb = new DBCONN();
            fdb.Open();

            // The first row has an empty code, so picking it leaves sg_code empty and dataview
            // adds no area filter. The other rows come from N_ADDR_SIGU with f_seq 1 to 3 and sort
            // after it by gbn, then f_seq.
            string fSql = " Select '1' as gbn,'0' as f_seq, '' as f_code,'전체' as f_sigu";
            fSql += " union all ";
            fSql += " Select '2' as gbn,f_seq,rtrim(f_addr_code_1) as f_code,rtrim(f_addr_si_do)+'/'+rtrim(f_addr_gu_gun) as f_sigu";
            fSql += " from N_ADDR_SIGU with(nolock) where f_seq in ('1','2','3') order by 1 , 2 ";
            System.Data.DataSet tDs = fdb.GetDataSet(fSql);

            cbosigun1.DataSource = tDs.Tables[0];
            cbosigun1.DisplayMember = "f_sigu";
            cbosigun1.ValueMember = "f_code";

            fdb.Close();
        }

        /// <summary>
        /// Rebuilds the grid from scratch. The first SELECT returns addresses already assigned to
        /// the branch, with chk '1'. A UNION ALL adds matching addresses with chk '0' only when the
        /// road/dong box has text, so an empty box shows just the current assignments.
        /// </summary>
        private void dataview()
        {
            DBCONN fdb = new DBCONN();
            fdb.Open();

            string fsql;

            string sg_code = cbosigun1.SelectedValue.ToString();
            // The building-number text is trimmed and quote-doubled; the road/dong text is only
            // quote-doubled.
            string fbunText = this.txtbun.Text.Trim().Replace("'", "''");
            string fdongText = this.t_dong.Text.Replace("'", "''");
            string fbranText = SqlText(this.p_Brancd);
            string fsgText = SqlText(sg_code);
            
            //등록된지번
            fsql = " Select '1' chk";
            fsql += " ,a.f_addr_code ";
            fsql += " ,b.f_roadnm as f_dong_name ";
            fsql += " ,rtrim(b.f_Sido)+' '+rtrim(b.f_SiGunGu)+' '+rtrim(b.f_roadnm)+' '+rtrim(b.f_buildingb)+'-'+rtrim(b.f_buildingb1)+' ' +rtrim(b.f_buildingnm) as f_addr_name_2 ";
            // Splits the postal number after its third character, so '123456' shows as '123-456'.
            fsql += " ,substring(b.f_postno,1,3)+'-'+substring(b.f_postno,4,3) as f_zip_code ";
            fsql += " from N_COMPANY_AREA a with(nolock) ";
            // The branch, area and building-number filters sit in the ON clause of an inner join,
            // where they restrict rows just as a WHERE clause would.
            fsql += "    join n_newaddr b with(nolock) on a.f_bran_cd = '" + fbranText + "' and a.f_addr_code = b.f_buildingbun ";
            if (sg_code != "")
            {
                fsql += " and b.f_addr_code_1 = '"+ fsgText + "' ";
            }
            if (this.txtbun.Text != "")
            {
                // Prefix match: typing 12 matches building main numbers that start with 12, such
                // as 12 and 120.
                fsql += " and f_buildingb like '" + fbunText + "' + '%'";
            }


            if (this.t_dong.Text != "")
            {
                fsql += " union all ";
                fsql += " Select '0' chk";
                fsql += " ,f_buildingbun as f_addr_code ";
                fsql += " ,rtrim(f_roadnm) as f_dong_name ";
                fsql += " ,rtrim(f_Sido)+' '+rtrim(f_SiGunGu)+' '+rtrim(f_roadnm)+' '+rtrim(f_buildingb)+'-'+rtrim(f_buildingb1)+' ' +rtrim(f_buildingnm) as  f_addr_name_2 ";
                fsql += " ,substring(f_postno,1,3)+'-'+substring(f_postno,4,3) as f_zip_code ";
                fsql += " from dbo.n_newaddr with(nolock) ";
                // The text is matched as a prefix of either the road name or the legal dong name.
                fsql += " where (f_roadnm like '" + fdongText + "' + '%' or f_bupjungupdong like '" + fdongText + "' + '%') ";
                if (sg_code != "")
                {
                    fsql += " and f_addr_code_1 = '" + fsgText + "' ";
                }
                if (this.txtbun.Text != "")
                {
                    fsql += " and f_buildingb like '" + fbunText + "' + '%'";
                }
                // Leaves out addresses the branch already has, so no address appears in both
                // halves of the union.
                fsql += "    and f_buildingbun not in (select f_addr_code from N_COMPANY_AREA with(nolock) where f_bran_cd = '" + fbranText + "')";
            }
 
            System.Data.DataSet tDs = fdb.GetDataSet(fsql);

            int a = 0;

            this.dataGridView1.Rows.Clear();

            if (tDs.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < tDs.Tables[0].Rows.Count; i++)
                {
                    a = this.dataGridView1.Rows.Add();

                    // The chk column sets the first tick state: assigned rows start ticked and
                    // search hits start unticked.
                    if (tDs.Tables[0].Rows[i]["chk"].ToString() == "1")
                    {
                        this.dataGridView1.Rows[a].Cells["v_chk"].Value = true;
                    }
                    else
                    {
                        this.dataGridView1.Rows[a].Cells["v_chk"].Value = false;
                    }

                    this.dataGridView1.Rows[a].Cells["f_addr_code"].Value = tDs.Tables[0].Rows[i]["f_addr_code"].ToString();
                    this.dataGridView1.Rows[a].Cells["f_dong_name"].Value = tDs.Tables[0].Rows[i]["f_dong_name"].ToString();
                    this.dataGridView1.Rows[a].Cells["f_addr_name_2"].Value = tDs.Tables[0].Rows[i]["f_addr_name_2"].ToString();
                    this.dataGridView1.Rows[a].Cells["f_zip_code"].Value = tDs.Tables[0].Rows[i]["f_zip_code"].ToString();

                }
            }

            fdb.Close();
        }

        private void FrmArea_Load(object sender, EventArgs e)
        {
            if (this.p_Text != "" && this.p_Text != null )
            {
                t_dong.Text = this.p_Text;
                dataview();
            }
            
        }

        private void cmdInq_Click(object sender, EventArgs e)
        {
            dataview();
        }

        private void t_dong_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search even with an empty box, which then lists only the assigned
            // addresses.
            if (e.KeyCode.ToString() == "Return")
            {
                this.dataview();

            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtbun_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                // Enter searches only when the building-number box has text; otherwise a message
                // is shown and focus returns to the box.
                if (this.txtbun.Text != "")
                {
                    this.dataview();
                }
                else
                {
                    MessageBox.Show("번지수를 입력하세요");
                    this.txtbun.Focus();
                }
            }
        }

        private void cmdall_Click(object sender, EventArgs e)
        {
            // Sets each row's check cell to 1, which the save reads as true through
            // Convert.ToBoolean. EndEdit commits a cell still being edited.
            foreach (DataGridViewRow rows in dataGridView1.Rows)
            {
                ((DataGridViewCheckBoxCell)(rows.Cells[0])).Value = 1;
            }
            dataGridView1.EndEdit();
        }

        private void cmddel_Click(object sender, EventArgs e)
        {
            // Sets each check cell to 0, which the save reads as false.
            foreach (DataGridViewRow rows in dataGridView1.Rows)
            {
                ((DataGridViewCheckBoxCell)(rows.Cells[0])).Value = 0;
            }
            dataGridView1.EndEdit();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string fsql = "";
            string fbun = ""; string fdong = "";
            int a = this.dataGridView1.CurrentCellAddress.Y;

            if (DialogResult.OK == MessageBox.Show("저장 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                DBCONN fdb = new DBCONN();
                fdb.Open();

                // The deletes and all inserts go out as one batch. Each address in the grid is
                // deleted and reinserted if ticked; assigned addresses missing from the grid, such
                // as those outside the current filter, are kept.
                fsql = "";

                foreach (DataGridViewRow rows in dataGridView1.Rows)
                {
                    // Each row in the grid, ticked or not, gets a delete that clears its existing
                    // assignment before the optional insert. With three rows, two of them ticked,
                    // the batch holds three deletes and two inserts.
                    fsql += " delete N_COMPANY_AREA where f_bran_cd = '" + SqlText(this.p_Brancd) + "' and f_addr_code = '" + SqlText(this.dataGridView1.Rows[rows.Index].Cells["f_addr_code"].Value.ToString()) + "'";
                    if (Convert.ToBoolean(dataGridView1.Rows[rows.Index].Cells[0].Value) == true)
                    {
                        fbun = this.dataGridView1.Rows[rows.Index].Cells["f_addr_code"].Value.ToString();
                        // The full display address, not the road name, is what gets stored in
                        // f_dong_name.
                        fdong = this.dataGridView1.Rows[rows.Index].Cells["f_addr_name_2"].Value.ToString();

                        fsql += " insert into N_COMPANY_AREA (f_bran_cd,f_addr_code,f_dong_name) values";
                        fsql += " ('" + SqlText(this.p_Brancd) + "','" + fbun.Replace("'", "''") + "','" + fdong.Replace("'","") + "')";
                    }
                }

                // The string stays empty only when the grid has no rows, so no SQL is sent in that
                // case.
                if (fsql != "")
                {
                    fdb.ExecuteSQL(fsql);
                }

                fdb.Close();

                // The reload shows the saved state: newly ticked search hits now come back in the
                // assigned half of the query.
                this.dataview();

                MessageBox.Show("저장되었습니다");
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal, so a'b becomes
        /// a''b; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                
                // Only the check column header toggles the ticks; clicks on other headers do
                // nothing.
                if (e.ColumnIndex == 0)
                {
                    if (chk_select == "N")
                    {
                        cmdall_Click(null, null);
                        chk_select = "Y";
                    }
                    else
                    {
                        cmddel_Click(null, null);
                        chk_select = "N";
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. The column order puts v_chk at
        /// index 0, where the tick handlers and the save read it, and keeps the f_addr_code key
        /// column hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dongStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle addrStyle = new DataGridViewCellStyle();
            this.t_dong = new TextBox();
            this.label17 = new Label();
            this.cmdInq = new Button();
            this.label138 = new Label();
            this.txtbun = new TextBox();
            this.cbosigun1 = new ComboBox();
            this.label136 = new Label();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.v_chk = new DataGridViewCheckBoxColumn();
            this.f_zip_code = new DataGridViewTextBoxColumn();
            this.f_dong_name = new DataGridViewTextBoxColumn();
            this.f_addr_name_2 = new DataGridViewTextBoxColumn();
            this.f_addr_code = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // t_dong
            // 
            this.t_dong.ImeMode = ImeMode.Hangul;
            this.t_dong.Location = new Point(232, 7);
            this.t_dong.Name = "t_dong";
            this.t_dong.Size = new Size(131, 21);
            this.t_dong.TabIndex = 29;
            this.t_dong.KeyDown += new KeyEventHandler(this.t_dong_KeyDown);
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Location = new Point(159, 7);
            this.label17.Name = "label17";
            this.label17.Size = new Size(71, 21);
            this.label17.TabIndex = 31;
            this.label17.Text = "도로명/동명";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmdInq
            // 
            this.cmdInq.Location = new Point(476, 7);
            this.cmdInq.Name = "cmdInq";
            this.cmdInq.Size = new Size(63, 23);
            this.cmdInq.TabIndex = 30;
            this.cmdInq.Text = "조회";
            this.cmdInq.UseVisualStyleBackColor = true;
            this.cmdInq.Click += new EventHandler(this.cmdInq_Click);
            // 
            // label138
            // 
            this.label138.BackColor = Color.FromArgb(196, 222, 255);
            this.label138.BorderStyle = BorderStyle.FixedSingle;
            this.label138.Location = new Point(374, 7);
            this.label138.Name = "label138";
            this.label138.Size = new Size(50, 21);
            this.label138.TabIndex = 35;
            this.label138.Text = "번지";
            this.label138.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtbun
            // 
            this.txtbun.ImeMode = ImeMode.Disable;
            this.txtbun.Location = new Point(426, 7);
            this.txtbun.Name = "txtbun";
            this.txtbun.Size = new Size(39, 21);
            this.txtbun.TabIndex = 34;
            this.txtbun.KeyDown += new KeyEventHandler(this.txtbun_KeyDown);
            // 
            // cbosigun1
            // 
            this.cbosigun1.FormattingEnabled = true;
            this.cbosigun1.Location = new Point(48, 8);
            this.cbosigun1.Name = "cbosigun1";
            this.cbosigun1.Size = new Size(108, 20);
            this.cbosigun1.TabIndex = 156;
            // 
            // label136
            // 
            this.label136.BackColor = Color.FromArgb(196, 222, 255);
            this.label136.BorderStyle = BorderStyle.FixedSingle;
            this.label136.Location = new Point(2, 7);
            this.label136.Name = "label136";
            this.label136.Size = new Size(44, 21);
            this.label136.TabIndex = 157;
            this.label136.Text = "시군";
            this.label136.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new Point(543, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(63, 23);
            this.button1.TabIndex = 158;
            this.button1.Text = "저장";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Gulim", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.v_chk,
            this.f_zip_code,
            this.f_dong_name,
            this.f_addr_name_2,
            this.f_addr_code});
            this.dataGridView1.Location = new Point(2, 33);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(613, 317);
            this.dataGridView1.TabIndex = 159;
            this.dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            // 
            // v_chk
            // 
            this.v_chk.Frozen = true;
            this.v_chk.HeaderText = "선택";
            this.v_chk.Name = "v_chk";
            this.v_chk.Width = 50;
            // 
            // f_zip_code
            // 
            this.f_zip_code.DataPropertyName = "f_zip_code";
            this.f_zip_code.Frozen = true;
            this.f_zip_code.HeaderText = "우편번호";
            this.f_zip_code.Name = "f_zip_code";
            this.f_zip_code.Width = 70;
            // 
            // f_dong_name
            // 
            this.f_dong_name.DataPropertyName = "f_dong_name";
            dongStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.f_dong_name.DefaultCellStyle = dongStyle;
            this.f_dong_name.Frozen = true;
            this.f_dong_name.HeaderText = "도로명";
            this.f_dong_name.Name = "f_dong_name";
            this.f_dong_name.Width = 150;
            // 
            // f_addr_name_2
            // 
            this.f_addr_name_2.DataPropertyName = "f_addr_name_2";
            addrStyle.BackColor = Color.White;
            this.f_addr_name_2.DefaultCellStyle = addrStyle;
            this.f_addr_name_2.Frozen = true;
            this.f_addr_name_2.HeaderText = "주소";
            this.f_addr_name_2.Name = "f_addr_name_2";
            this.f_addr_name_2.Width = 320;
            // 
            // f_addr_code
            // 
            this.f_addr_code.DataPropertyName = "f_addr_code";
            this.f_addr_code.HeaderText = "주소코드";
            this.f_addr_code.Name = "f_addr_code";
            this.f_addr_code.Visible = false;
            // 
            // FrmArea
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(246, 246, 246);
            this.ClientSize = new Size(616, 354);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbosigun1);
            this.Controls.Add(this.label136);
            this.Controls.Add(this.label138);
            this.Controls.Add(this.txtbun);
            this.Controls.Add(this.t_dong);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmdInq);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmArea";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "영업지역";
            this.Load += new EventHandler(this.FrmArea_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
