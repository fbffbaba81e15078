namespace ObnoRia
{
    public partial class FrmOrderPop : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.s_company = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.s_comp_nm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T_CUSTOMER_SEQ = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_amt = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T_CUST_COMPNM = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.T_CUST_PRS = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T_CUST_DEPT = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T_CUST_HPNO = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.T_CUST_TELNO = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM_O = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONG = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.T_CUST_POSTNO = new System.Windows.Forms.TextBox();
            this.cmdMap = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.T_CUST_ADDR = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.T_CUST_BUNGI = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.T_CUST_YAKDO = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.T_CUST_COMPNM1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.T_CUST_PRS1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.T_CUST_DEPT1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.T_CUST_HPNO1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.T_CUST_TELNO1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.T_CUSTOMER_SEQ1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM_O1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONG1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.T_CUST_POSTNO1 = new System.Windows.Forms.TextBox();
            this.cmdMap1 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.T_CUST_ADDR1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.T_CUST_BUNGI1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.T_CUST_YAKDO1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONG2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.T_CUST_ADDR2 = new System.Windows.Forms.TextBox();
            this.cmddelv2 = new System.Windows.Forms.Button();
            this.cmddelv2a = new System.Windows.Forms.Button();
            this.cmddelv2b = new System.Windows.Forms.Button();
            this.cmddelv2c = new System.Windows.Forms.Button();
            this.cmddelv2d = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.T_ORDER_TONGB = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.T_ORDER_FEETYPE = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.T_REQ_TIME = new System.Windows.Forms.ComboBox();
            this.T_ORDER_RSVCHK = new System.Windows.Forms.CheckBox();
            this.button23 = new System.Windows.Forms.Button();
            this.cmddelv4 = new System.Windows.Forms.Button();
            this.cmddelv4a = new System.Windows.Forms.Button();
            this.cmddelv4b = new System.Windows.Forms.Button();
            this.cmddelv4c = new System.Windows.Forms.Button();
            this.cmddelv4d = new System.Windows.Forms.Button();
            this.cmddelv4e = new System.Windows.Forms.Button();
            this.cmddelv1a = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.T_ORDER_FEE = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.T_ORDER_ADDFEE = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.T_ORDER_TFEE = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.T_ORDER_DISFEE = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.T_ORDER_HALFEE = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.T_MILEAGE = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.T_ORDER_TOTFEE = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.T_KISA_SEQ = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.T_KISA_FEE = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.T_ORDER_RATE = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cmdOrder1 = new System.Windows.Forms.Button();
            this.cmdOrder = new System.Windows.Forms.Button();
            this.cmdCard = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.F_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "지사";
            // 
            // s_company
            // 
            this.s_company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_company.FormattingEnabled = true;
            this.s_company.Location = new System.Drawing.Point(46, 12);
            this.s_company.Name = "s_company";
            this.s_company.Size = new System.Drawing.Size(120, 21);
            this.s_company.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "고객명";
            // 
            // s_comp_nm
            // 
            this.s_comp_nm.Location = new System.Drawing.Point(220, 12);
            this.s_comp_nm.Name = "s_comp_nm";
            this.s_comp_nm.Size = new System.Drawing.Size(150, 21);
            this.s_comp_nm.TabIndex = 3;
            this.s_comp_nm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_comp_nm_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "고객번호";
            // 
            // T_CUSTOMER_SEQ
            // 
            this.T_CUSTOMER_SEQ.Location = new System.Drawing.Point(438, 12);
            this.T_CUSTOMER_SEQ.Name = "T_CUSTOMER_SEQ";
            this.T_CUSTOMER_SEQ.Size = new System.Drawing.Size(60, 21);
            this.T_CUSTOMER_SEQ.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(504, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "잔액";
            // 
            // txt_amt
            // 
            this.txt_amt.Location = new System.Drawing.Point(538, 12);
            this.txt_amt.Name = "txt_amt";
            this.txt_amt.Size = new System.Drawing.Size(80, 21);
            this.txt_amt.TabIndex = 7;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(624, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 16);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "B구분";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(690, 16);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(60, 16);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "E구분";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "의뢰고객";
            // 
            // T_CUST_COMPNM
            // 
            this.T_CUST_COMPNM.Location = new System.Drawing.Point(74, 42);
            this.T_CUST_COMPNM.Name = "T_CUST_COMPNM";
            this.T_CUST_COMPNM.Size = new System.Drawing.Size(130, 21);
            this.T_CUST_COMPNM.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "담당";
            // 
            // T_CUST_PRS
            // 
            this.T_CUST_PRS.Location = new System.Drawing.Point(244, 42);
            this.T_CUST_PRS.Name = "T_CUST_PRS";
            this.T_CUST_PRS.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_PRS.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "부서";
            // 
            // T_CUST_DEPT
            // 
            this.T_CUST_DEPT.Location = new System.Drawing.Point(364, 42);
            this.T_CUST_DEPT.Name = "T_CUST_DEPT";
            this.T_CUST_DEPT.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_DEPT.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(450, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "핸드폰";
            // 
            // T_CUST_HPNO
            // 
            this.T_CUST_HPNO.Location = new System.Drawing.Point(498, 42);
            this.T_CUST_HPNO.Name = "T_CUST_HPNO";
            this.T_CUST_HPNO.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_HPNO.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(604, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "전화";
            // 
            // T_CUST_TELNO
            // 
            this.T_CUST_TELNO.Location = new System.Drawing.Point(638, 42);
            this.T_CUST_TELNO.Name = "T_CUST_TELNO";
            this.T_CUST_TELNO.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_TELNO.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "동명";
            // 
            // T_CUST_ADDRDONGNM
            // 
            this.T_CUST_ADDRDONGNM.Location = new System.Drawing.Point(46, 72);
            this.T_CUST_ADDRDONGNM.Name = "T_CUST_ADDRDONGNM";
            this.T_CUST_ADDRDONGNM.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDRDONGNM.TabIndex = 21;
            this.T_CUST_ADDRDONGNM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_CUST_ADDRDONGNM_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(162, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "법정동";
            // 
            // T_CUST_ADDRDONGNM_O
            // 
            this.T_CUST_ADDRDONGNM_O.Location = new System.Drawing.Point(210, 72);
            this.T_CUST_ADDRDONGNM_O.Name = "T_CUST_ADDRDONGNM_O";
            this.T_CUST_ADDRDONGNM_O.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_ADDRDONGNM_O.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(296, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 16);
            this.label12.TabIndex = 24;
            this.label12.Text = "동코드";
            // 
            // T_CUST_ADDRDONG
            // 
            this.T_CUST_ADDRDONG.Location = new System.Drawing.Point(344, 72);
            this.T_CUST_ADDRDONG.Name = "T_CUST_ADDRDONG";
            this.T_CUST_ADDRDONG.Size = new System.Drawing.Size(70, 21);
            this.T_CUST_ADDRDONG.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(420, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 16);
            this.label13.TabIndex = 26;
            this.label13.Text = "우편번호";
            // 
            // T_CUST_POSTNO
            // 
            this.T_CUST_POSTNO.Location = new System.Drawing.Point(482, 72);
            this.T_CUST_POSTNO.Name = "T_CUST_POSTNO";
            this.T_CUST_POSTNO.Size = new System.Drawing.Size(70, 21);
            this.T_CUST_POSTNO.TabIndex = 27;
            // 
            // cmdMap
            // 
            this.cmdMap.Location = new System.Drawing.Point(558, 72);
            this.cmdMap.Name = "cmdMap";
            this.cmdMap.Size = new System.Drawing.Size(50, 23);
            this.cmdMap.TabIndex = 28;
            this.cmdMap.Text = "지도";
            this.cmdMap.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 106);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 29;
            this.label14.Text = "주소";
            // 
            // T_CUST_ADDR
            // 
            this.T_CUST_ADDR.Location = new System.Drawing.Point(46, 102);
            this.T_CUST_ADDR.Name = "T_CUST_ADDR";
            this.T_CUST_ADDR.Size = new System.Drawing.Size(300, 21);
            this.T_CUST_ADDR.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(352, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 16);
            this.label15.TabIndex = 31;
            this.label15.Text = "번지";
            // 
            // T_CUST_BUNGI
            // 
            this.T_CUST_BUNGI.Location = new System.Drawing.Point(386, 102);
            this.T_CUST_BUNGI.Name = "T_CUST_BUNGI";
            this.T_CUST_BUNGI.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_BUNGI.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(472, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 16);
            this.label16.TabIndex = 33;
            this.label16.Text = "상세";
            // 
            // T_CUST_YAKDO
            // 
            this.T_CUST_YAKDO.Location = new System.Drawing.Point(506, 102);
            this.T_CUST_YAKDO.Name = "T_CUST_YAKDO";
            this.T_CUST_YAKDO.Size = new System.Drawing.Size(200, 21);
            this.T_CUST_YAKDO.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 16);
            this.label17.TabIndex = 35;
            this.label17.Text = "출발지";
            // 
            // T_CUST_COMPNM1
            // 
            this.T_CUST_COMPNM1.Location = new System.Drawing.Point(60, 132);
            this.T_CUST_COMPNM1.Name = "T_CUST_COMPNM1";
            this.T_CUST_COMPNM1.Size = new System.Drawing.Size(130, 21);
            this.T_CUST_COMPNM1.TabIndex = 36;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(196, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 16);
            this.label18.TabIndex = 37;
            this.label18.Text = "담당";
            // 
            // T_CUST_PRS1
            // 
            this.T_CUST_PRS1.Location = new System.Drawing.Point(230, 132);
            this.T_CUST_PRS1.Name = "T_CUST_PRS1";
            this.T_CUST_PRS1.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_PRS1.TabIndex = 38;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(316, 136);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 16);
            this.label19.TabIndex = 39;
            this.label19.Text = "부서";
            // 
            // T_CUST_DEPT1
            // 
            this.T_CUST_DEPT1.Location = new System.Drawing.Point(350, 132);
            this.T_CUST_DEPT1.Name = "T_CUST_DEPT1";
            this.T_CUST_DEPT1.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_DEPT1.TabIndex = 40;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(436, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 16);
            this.label20.TabIndex = 41;
            this.label20.Text = "핸드폰";
            // 
            // T_CUST_HPNO1
            // 
            this.T_CUST_HPNO1.Location = new System.Drawing.Point(484, 132);
            this.T_CUST_HPNO1.Name = "T_CUST_HPNO1";
            this.T_CUST_HPNO1.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_HPNO1.TabIndex = 42;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(590, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 16);
            this.label21.TabIndex = 43;
            this.label21.Text = "전화";
            // 
            // T_CUST_TELNO1
            // 
            this.T_CUST_TELNO1.Location = new System.Drawing.Point(624, 132);
            this.T_CUST_TELNO1.Name = "T_CUST_TELNO1";
            this.T_CUST_TELNO1.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_TELNO1.TabIndex = 44;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(730, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 16);
            this.label22.TabIndex = 45;
            this.label22.Text = "고객번호";
            // 
            // T_CUSTOMER_SEQ1
            // 
            this.T_CUSTOMER_SEQ1.Location = new System.Drawing.Point(792, 132);
            this.T_CUSTOMER_SEQ1.Name = "T_CUSTOMER_SEQ1";
            this.T_CUSTOMER_SEQ1.Size = new System.Drawing.Size(60, 21);
            this.T_CUSTOMER_SEQ1.TabIndex = 46;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 166);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 16);
            this.label23.TabIndex = 47;
            this.label23.Text = "출발동";
            // 
            // T_CUST_ADDRDONGNM1
            // 
            this.T_CUST_ADDRDONGNM1.Location = new System.Drawing.Point(60, 162);
            this.T_CUST_ADDRDONGNM1.Name = "T_CUST_ADDRDONGNM1";
            this.T_CUST_ADDRDONGNM1.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDRDONGNM1.TabIndex = 48;
            this.T_CUST_ADDRDONGNM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_CUST_ADDRDONGNM1_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(176, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 16);
            this.label24.TabIndex = 49;
            this.label24.Text = "법정동";
            // 
            // T_CUST_ADDRDONGNM_O1
            // 
            this.T_CUST_ADDRDONGNM_O1.Location = new System.Drawing.Point(224, 162);
            this.T_CUST_ADDRDONGNM_O1.Name = "T_CUST_ADDRDONGNM_O1";
            this.T_CUST_ADDRDONGNM_O1.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_ADDRDONGNM_O1.TabIndex = 50;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(310, 166);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 16);
            this.label25.TabIndex = 51;
            this.label25.Text = "동코드";
            // 
            // T_CUST_ADDRDONG1
            // 
            this.T_CUST_ADDRDONG1.Location = new System.Drawing.Point(358, 162);
            this.T_CUST_ADDRDONG1.Name = "T_CUST_ADDRDONG1";
            this.T_CUST_ADDRDONG1.Size = new System.Drawing.Size(70, 21);
            this.T_CUST_ADDRDONG1.TabIndex = 52;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(434, 166);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 16);
            this.label26.TabIndex = 53;
            this.label26.Text = "우편번호";
            // 
            // T_CUST_POSTNO1
            // 
            this.T_CUST_POSTNO1.Location = new System.Drawing.Point(496, 162);
            this.T_CUST_POSTNO1.Name = "T_CUST_POSTNO1";
            this.T_CUST_POSTNO1.Size = new System.Drawing.Size(70, 21);
            this.T_CUST_POSTNO1.TabIndex = 54;
            // 
            // cmdMap1
            // 
            this.cmdMap1.Location = new System.Drawing.Point(572, 162);
            this.cmdMap1.Name = "cmdMap1";
            this.cmdMap1.Size = new System.Drawing.Size(50, 23);
            this.cmdMap1.TabIndex = 55;
            this.cmdMap1.Text = "지도";
            this.cmdMap1.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 196);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 16);
            this.label27.TabIndex = 56;
            this.label27.Text = "주소";
            // 
            // T_CUST_ADDR1
            // 
            this.T_CUST_ADDR1.Location = new System.Drawing.Point(46, 192);
            this.T_CUST_ADDR1.Name = "T_CUST_ADDR1";
            this.T_CUST_ADDR1.Size = new System.Drawing.Size(300, 21);
            this.T_CUST_ADDR1.TabIndex = 57;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(352, 196);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 16);
            this.label28.TabIndex = 58;
            this.label28.Text = "번지";
            // 
            // T_CUST_BUNGI1
            // 
            this.T_CUST_BUNGI1.Location = new System.Drawing.Point(386, 192);
            this.T_CUST_BUNGI1.Name = "T_CUST_BUNGI1";
            this.T_CUST_BUNGI1.Size = new System.Drawing.Size(80, 21);
            this.T_CUST_BUNGI1.TabIndex = 59;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(472, 196);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 16);
            this.label29.TabIndex = 60;
            this.label29.Text = "상세";
            // 
            // T_CUST_YAKDO1
            // 
            this.T_CUST_YAKDO1.Location = new System.Drawing.Point(506, 192);
            this.T_CUST_YAKDO1.Name = "T_CUST_YAKDO1";
            this.T_CUST_YAKDO1.Size = new System.Drawing.Size(200, 21);
            this.T_CUST_YAKDO1.TabIndex = 61;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 226);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(46, 16);
            this.label30.TabIndex = 62;
            this.label30.Text = "도착동";
            // 
            // T_CUST_ADDRDONGNM2
            // 
            this.T_CUST_ADDRDONGNM2.Location = new System.Drawing.Point(60, 222);
            this.T_CUST_ADDRDONGNM2.Name = "T_CUST_ADDRDONGNM2";
            this.T_CUST_ADDRDONGNM2.Size = new System.Drawing.Size(110, 21);
            this.T_CUST_ADDRDONGNM2.TabIndex = 63;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(176, 226);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(46, 16);
            this.label31.TabIndex = 64;
            this.label31.Text = "동코드";
            // 
            // T_CUST_ADDRDONG2
            // 
            this.T_CUST_ADDRDONG2.Location = new System.Drawing.Point(224, 222);
            this.T_CUST_ADDRDONG2.Name = "T_CUST_ADDRDONG2";
            this.T_CUST_ADDRDONG2.Size = new System.Drawing.Size(70, 21);
            this.T_CUST_ADDRDONG2.TabIndex = 65;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(300, 226);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 16);
            this.label32.TabIndex = 66;
            this.label32.Text = "주소";
            // 
            // T_CUST_ADDR2
            // 
            this.T_CUST_ADDR2.Location = new System.Drawing.Point(334, 222);
            this.T_CUST_ADDR2.Name = "T_CUST_ADDR2";
            this.T_CUST_ADDR2.Size = new System.Drawing.Size(300, 21);
            this.T_CUST_ADDR2.TabIndex = 67;
            // 
            // cmddelv2
            // 
            this.cmddelv2.BackColor = System.Drawing.Color.White;
            this.cmddelv2.Location = new System.Drawing.Point(12, 252);
            this.cmddelv2.Name = "cmddelv2";
            this.cmddelv2.Size = new System.Drawing.Size(60, 23);
            this.cmddelv2.TabIndex = 68;
            this.cmddelv2.Text = "오토바이";
            this.cmddelv2.Click += new System.EventHandler(this.cmddelv2_Click);
            // 
            // cmddelv2a
            // 
            this.cmddelv2a.BackColor = System.Drawing.Color.White;
            this.cmddelv2a.Location = new System.Drawing.Point(78, 252);
            this.cmddelv2a.Name = "cmddelv2a";
            this.cmddelv2a.Size = new System.Drawing.Size(60, 23);
            this.cmddelv2a.TabIndex = 69;
            this.cmddelv2a.Text = "지하철";
            this.cmddelv2a.Click += new System.EventHandler(this.cmddelv2_Click);
            // 
            // cmddelv2b
            // 
            this.cmddelv2b.BackColor = System.Drawing.Color.Yellow;
            this.cmddelv2b.Location = new System.Drawing.Point(144, 252);
            this.cmddelv2b.Name = "cmddelv2b";
            this.cmddelv2b.Size = new System.Drawing.Size(60, 23);
            this.cmddelv2b.TabIndex = 70;
            this.cmddelv2b.Text = "오토";
            this.cmddelv2b.Click += new System.EventHandler(this.cmddelv2_Click);
            // 
            // cmddelv2c
            // 
            this.cmddelv2c.BackColor = System.Drawing.Color.White;
            this.cmddelv2c.Location = new System.Drawing.Point(210, 252);
            this.cmddelv2c.Name = "cmddelv2c";
            this.cmddelv2c.Size = new System.Drawing.Size(60, 23);
            this.cmddelv2c.TabIndex = 71;
            this.cmddelv2c.Text = "다마스";
            this.cmddelv2c.Click += new System.EventHandler(this.cmddelv2_Click);
            // 
            // cmddelv2d
            // 
            this.cmddelv2d.BackColor = System.Drawing.Color.White;
            this.cmddelv2d.Location = new System.Drawing.Point(276, 252);
            this.cmddelv2d.Name = "cmddelv2d";
            this.cmddelv2d.Size = new System.Drawing.Size(60, 23);
            this.cmddelv2d.TabIndex = 72;
            this.cmddelv2d.Text = "다마스(냉)";
            this.cmddelv2d.Click += new System.EventHandler(this.cmddelv2_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(342, 256);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 16);
            this.label33.TabIndex = 73;
            this.label33.Text = "차종";
            // 
            // T_ORDER_TONGB
            // 
            this.T_ORDER_TONGB.FormattingEnabled = true;
            this.T_ORDER_TONGB.Items.AddRange(new object[] {
            "일반",
            "3밴",
            "6밴",
            "1톤",
            "1.4톤",
            "2.5톤",
            "3.5톤",
            "5톤",
            "8톤",
            "11톤",
            "백화점",
            "배달대행"});
            this.T_ORDER_TONGB.Location = new System.Drawing.Point(376, 252);
            this.T_ORDER_TONGB.Name = "T_ORDER_TONGB";
            this.T_ORDER_TONGB.Size = new System.Drawing.Size(80, 21);
            this.T_ORDER_TONGB.TabIndex = 74;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(462, 256);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 16);
            this.label34.TabIndex = 75;
            this.label34.Text = "요금구분";
            // 
            // T_ORDER_FEETYPE
            // 
            this.T_ORDER_FEETYPE.FormattingEnabled = true;
            this.T_ORDER_FEETYPE.Items.AddRange(new object[] {
            "동일지역",
            "타지역"});
            this.T_ORDER_FEETYPE.Location = new System.Drawing.Point(524, 252);
            this.T_ORDER_FEETYPE.Name = "T_ORDER_FEETYPE";
            this.T_ORDER_FEETYPE.Size = new System.Drawing.Size(80, 21);
            this.T_ORDER_FEETYPE.TabIndex = 76;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(610, 256);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 16);
            this.label35.TabIndex = 77;
            this.label35.Text = "요청시간";
            // 
            // T_REQ_TIME
            // 
            this.T_REQ_TIME.FormattingEnabled = true;
            this.T_REQ_TIME.Items.AddRange(new object[] {
            "즉시",
            "30분",
            "1시간",
            "2시간"});
            this.T_REQ_TIME.Location = new System.Drawing.Point(672, 252);
            this.T_REQ_TIME.Name = "T_REQ_TIME";
            this.T_REQ_TIME.Size = new System.Drawing.Size(80, 21);
            this.T_REQ_TIME.TabIndex = 78;
            // 
            // T_ORDER_RSVCHK
            // 
            this.T_ORDER_RSVCHK.AutoSize = true;
            this.T_ORDER_RSVCHK.Location = new System.Drawing.Point(758, 256);
            this.T_ORDER_RSVCHK.Name = "T_ORDER_RSVCHK";
            this.T_ORDER_RSVCHK.Size = new System.Drawing.Size(60, 16);
            this.T_ORDER_RSVCHK.TabIndex = 79;
            this.T_ORDER_RSVCHK.Text = "예약";
            this.T_ORDER_RSVCHK.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(824, 252);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(60, 23);
            this.button23.TabIndex = 80;
            this.button23.Text = "예약";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Visible = false;
            // 
            // cmddelv4
            // 
            this.cmddelv4.BackColor = System.Drawing.Color.Yellow;
            this.cmddelv4.Location = new System.Drawing.Point(12, 282);
            this.cmddelv4.Name = "cmddelv4";
            this.cmddelv4.Size = new System.Drawing.Size(60, 23);
            this.cmddelv4.TabIndex = 81;
            this.cmddelv4.Text = "현금";
            this.cmddelv4.Click += new System.EventHandler(this.cmddelv4_Click);
            // 
            // cmddelv4a
            // 
            this.cmddelv4a.BackColor = System.Drawing.Color.White;
            this.cmddelv4a.Location = new System.Drawing.Point(78, 282);
            this.cmddelv4a.Name = "cmddelv4a";
            this.cmddelv4a.Size = new System.Drawing.Size(60, 23);
            this.cmddelv4a.TabIndex = 82;
            this.cmddelv4a.Text = "신용";
            this.cmddelv4a.Click += new System.EventHandler(this.cmddelv4_Click);
            // 
            // cmddelv4b
            // 
            this.cmddelv4b.BackColor = System.Drawing.Color.White;
            this.cmddelv4b.Location = new System.Drawing.Point(144, 282);
            this.cmddelv4b.Name = "cmddelv4b";
            this.cmddelv4b.Size = new System.Drawing.Size(60, 23);
            this.cmddelv4b.TabIndex = 83;
            this.cmddelv4b.Text = "카드";
            this.cmddelv4b.Click += new System.EventHandler(this.cmddelv4_Click);
            // 
            // cmddelv4c
            // 
            this.cmddelv4c.BackColor = System.Drawing.Color.White;
            this.cmddelv4c.Location = new System.Drawing.Point(210, 282);
            this.cmddelv4c.Name = "cmddelv4c";
            this.cmddelv4c.Size = new System.Drawing.Size(60, 23);
            this.cmddelv4c.TabIndex = 84;
            this.cmddelv4c.Text = "송금";
            this.cmddelv4c.Click += new System.EventHandler(this.cmddelv4_Click);
            // 
            // cmddelv4d
            // 
            this.cmddelv4d.BackColor = System.Drawing.Color.White;
            this.cmddelv4d.Location = new System.Drawing.Point(276, 282);
            this.cmddelv4d.Name = "cmddelv4d";
            this.cmddelv4d.Size = new System.Drawing.Size(60, 23);
            this.cmddelv4d.TabIndex = 85;
            this.cmddelv4d.Text = "선불";
            this.cmddelv4d.Click += new System.EventHandler(this.cmddelv4_Click);
            // 
            // cmddelv4e
            // 
            this.cmddelv4e.BackColor = System.Drawing.Color.White;
            this.cmddelv4e.Location = new System.Drawing.Point(342, 282);
            this.cmddelv4e.Name = "cmddelv4e";
            this.cmddelv4e.Size = new System.Drawing.Size(60, 23);
            this.cmddelv4e.TabIndex = 86;
            this.cmddelv4e.Text = "선결제";
            this.cmddelv4e.Click += new System.EventHandler(this.cmddelv4_Click);
            // 
            // cmddelv1a
            // 
            this.cmddelv1a.BackColor = System.Drawing.Color.White;
            this.cmddelv1a.Location = new System.Drawing.Point(408, 282);
            this.cmddelv1a.Name = "cmddelv1a";
            this.cmddelv1a.Size = new System.Drawing.Size(60, 23);
            this.cmddelv1a.TabIndex = 87;
            this.cmddelv1a.Text = "쿠폰";
            this.cmddelv1a.Click += new System.EventHandler(this.cmddelv1a_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 316);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 16);
            this.label36.TabIndex = 88;
            this.label36.Text = "기본요금";
            // 
            // T_ORDER_FEE
            // 
            this.T_ORDER_FEE.Location = new System.Drawing.Point(74, 312);
            this.T_ORDER_FEE.Name = "T_ORDER_FEE";
            this.T_ORDER_FEE.Size = new System.Drawing.Size(70, 21);
            this.T_ORDER_FEE.TabIndex = 89;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(150, 316);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(60, 16);
            this.label37.TabIndex = 90;
            this.label37.Text = "추가요금";
            // 
            // T_ORDER_ADDFEE
            // 
            this.T_ORDER_ADDFEE.Location = new System.Drawing.Point(212, 312);
            this.T_ORDER_ADDFEE.Name = "T_ORDER_ADDFEE";
            this.T_ORDER_ADDFEE.Size = new System.Drawing.Size(70, 21);
            this.T_ORDER_ADDFEE.TabIndex = 91;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(288, 316);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(46, 16);
            this.label38.TabIndex = 92;
            this.label38.Text = "주선료";
            // 
            // T_ORDER_TFEE
            // 
            this.T_ORDER_TFEE.Location = new System.Drawing.Point(336, 312);
            this.T_ORDER_TFEE.Name = "T_ORDER_TFEE";
            this.T_ORDER_TFEE.Size = new System.Drawing.Size(70, 21);
            this.T_ORDER_TFEE.TabIndex = 93;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(412, 316);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(32, 16);
            this.label39.TabIndex = 94;
            this.label39.Text = "할인";
            // 
            // T_ORDER_DISFEE
            // 
            this.T_ORDER_DISFEE.Location = new System.Drawing.Point(446, 312);
            this.T_ORDER_DISFEE.Name = "T_ORDER_DISFEE";
            this.T_ORDER_DISFEE.Size = new System.Drawing.Size(70, 21);
            this.T_ORDER_DISFEE.TabIndex = 95;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(522, 316);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(46, 16);
            this.label40.TabIndex = 96;
            this.label40.Text = "경유료";
            // 
            // T_ORDER_HALFEE
            // 
            this.T_ORDER_HALFEE.Location = new System.Drawing.Point(570, 312);
            this.T_ORDER_HALFEE.Name = "T_ORDER_HALFEE";
            this.T_ORDER_HALFEE.Size = new System.Drawing.Size(70, 21);
            this.T_ORDER_HALFEE.TabIndex = 97;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(646, 316);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 16);
            this.label41.TabIndex = 98;
            this.label41.Text = "마일리지";
            // 
            // T_MILEAGE
            // 
            this.T_MILEAGE.Location = new System.Drawing.Point(708, 312);
            this.T_MILEAGE.Name = "T_MILEAGE";
            this.T_MILEAGE.Size = new System.Drawing.Size(70, 21);
            this.T_MILEAGE.TabIndex = 99;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 346);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 16);
            this.label42.TabIndex = 100;
            this.label42.Text = "합계";
            // 
            // T_ORDER_TOTFEE
            // 
            this.T_ORDER_TOTFEE.Location = new System.Drawing.Point(46, 342);
            this.T_ORDER_TOTFEE.Name = "T_ORDER_TOTFEE";
            this.T_ORDER_TOTFEE.Size = new System.Drawing.Size(80, 21);
            this.T_ORDER_TOTFEE.TabIndex = 101;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(132, 346);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 16);
            this.label43.TabIndex = 102;
            this.label43.Text = "기사번호";
            // 
            // T_KISA_SEQ
            // 
            this.T_KISA_SEQ.Location = new System.Drawing.Point(194, 342);
            this.T_KISA_SEQ.Name = "T_KISA_SEQ";
            this.T_KISA_SEQ.Size = new System.Drawing.Size(60, 21);
            this.T_KISA_SEQ.TabIndex = 103;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(260, 346);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 16);
            this.label44.TabIndex = 104;
            this.label44.Text = "기사요금";
            // 
            // T_KISA_FEE
            // 
            this.T_KISA_FEE.Location = new System.Drawing.Point(322, 342);
            this.T_KISA_FEE.Name = "T_KISA_FEE";
            this.T_KISA_FEE.Size = new System.Drawing.Size(80, 21);
            this.T_KISA_FEE.TabIndex = 105;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(408, 346);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 16);
            this.label45.TabIndex = 106;
            this.label45.Text = "중계비";
            // 
            // T_ORDER_RATE
            // 
            this.T_ORDER_RATE.Location = new System.Drawing.Point(456, 342);
            this.T_ORDER_RATE.Name = "T_ORDER_RATE";
            this.T_ORDER_RATE.Size = new System.Drawing.Size(80, 21);
            this.T_ORDER_RATE.TabIndex = 107;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 376);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(32, 16);
            this.label46.TabIndex = 108;
            this.label46.Text = "적요";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(46, 372);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(380, 21);
            this.textBox1.TabIndex = 109;
            // 
            // cmdOrder1
            // 
            this.cmdOrder1.Location = new System.Drawing.Point(432, 372);
            this.cmdOrder1.Name = "cmdOrder1";
            this.cmdOrder1.Size = new System.Drawing.Size(70, 23);
            this.cmdOrder1.TabIndex = 110;
            this.cmdOrder1.Text = "접수";
            this.cmdOrder1.UseVisualStyleBackColor = true;
            this.cmdOrder1.Click += new System.EventHandler(this.cmdOrder1_Click);
            // 
            // cmdOrder
            // 
            this.cmdOrder.Location = new System.Drawing.Point(508, 372);
            this.cmdOrder.Name = "cmdOrder";
            this.cmdOrder.Size = new System.Drawing.Size(70, 23);
            this.cmdOrder.TabIndex = 111;
            this.cmdOrder.Text = "지도접수";
            this.cmdOrder.UseVisualStyleBackColor = true;
            this.cmdOrder.Click += new System.EventHandler(this.cmdOrder_Click);
            // 
            // cmdCard
            // 
            this.cmdCard.Location = new System.Drawing.Point(584, 372);
            this.cmdCard.Name = "cmdCard";
            this.cmdCard.Size = new System.Drawing.Size(70, 23);
            this.cmdCard.TabIndex = 112;
            this.cmdCard.Text = "카드결제";
            this.cmdCard.UseVisualStyleBackColor = true;
            this.cmdCard.Click += new System.EventHandler(this.cmdCard_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_ORDER_DTE,
            this.F_CUST_ADDRDONGNM1,
            this.F_CUST_ADDRDONGNM2,
            this.F_ORDER_TOTFEE});
            this.dataGridView1.Location = new System.Drawing.Point(12, 406);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(560, 170);
            this.dataGridView1.TabIndex = 113;
            // 
            // F_ORDER_DTE
            // 
            this.F_ORDER_DTE.DataPropertyName = "F_ORDER_DTE";
            this.F_ORDER_DTE.HeaderText = "일자";
            this.F_ORDER_DTE.Name = "F_ORDER_DTE";
            this.F_ORDER_DTE.ReadOnly = true;
            this.F_ORDER_DTE.Width = 80;
            // 
            // F_CUST_ADDRDONGNM1
            // 
            this.F_CUST_ADDRDONGNM1.DataPropertyName = "F_CUST_ADDRDONGNM1";
            this.F_CUST_ADDRDONGNM1.HeaderText = "출발지";
            this.F_CUST_ADDRDONGNM1.Name = "F_CUST_ADDRDONGNM1";
            this.F_CUST_ADDRDONGNM1.ReadOnly = true;
            this.F_CUST_ADDRDONGNM1.Width = 110;
            // 
            // F_CUST_ADDRDONGNM2
            // 
            this.F_CUST_ADDRDONGNM2.DataPropertyName = "F_CUST_ADDRDONGNM2";
            this.F_CUST_ADDRDONGNM2.HeaderText = "도착지";
            this.F_CUST_ADDRDONGNM2.Name = "F_CUST_ADDRDONGNM2";
            this.F_CUST_ADDRDONGNM2.ReadOnly = true;
            this.F_CUST_ADDRDONGNM2.Width = 110;
            // 
            // F_ORDER_TOTFEE
            // 
            this.F_ORDER_TOTFEE.DataPropertyName = "F_ORDER_TOTFEE";
            this.F_ORDER_TOTFEE.HeaderText = "금액";
            this.F_ORDER_TOTFEE.Name = "F_ORDER_TOTFEE";
            this.F_ORDER_TOTFEE.ReadOnly = true;
            this.F_ORDER_TOTFEE.Width = 80;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(584, 406);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(400, 170);
            this.webBrowser1.TabIndex = 114;
            // 
            // FrmOrderPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 588);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.s_company);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.s_comp_nm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T_CUSTOMER_SEQ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_amt);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T_CUST_COMPNM);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.T_CUST_PRS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.T_CUST_DEPT);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.T_CUST_HPNO);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.T_CUST_TELNO);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.T_CUST_ADDRDONGNM);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.T_CUST_ADDRDONGNM_O);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.T_CUST_ADDRDONG);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.T_CUST_POSTNO);
            this.Controls.Add(this.cmdMap);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.T_CUST_ADDR);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.T_CUST_BUNGI);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.T_CUST_YAKDO);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.T_CUST_COMPNM1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.T_CUST_PRS1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.T_CUST_DEPT1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.T_CUST_HPNO1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.T_CUST_TELNO1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.T_CUSTOMER_SEQ1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.T_CUST_ADDRDONGNM1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.T_CUST_ADDRDONGNM_O1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.T_CUST_ADDRDONG1);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.T_CUST_POSTNO1);
            this.Controls.Add(this.cmdMap1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.T_CUST_ADDR1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.T_CUST_BUNGI1);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.T_CUST_YAKDO1);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.T_CUST_ADDRDONGNM2);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.T_CUST_ADDRDONG2);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.T_CUST_ADDR2);
            this.Controls.Add(this.cmddelv2);
            this.Controls.Add(this.cmddelv2a);
            this.Controls.Add(this.cmddelv2b);
            this.Controls.Add(this.cmddelv2c);
            this.Controls.Add(this.cmddelv2d);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.T_ORDER_TONGB);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.T_ORDER_FEETYPE);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.T_REQ_TIME);
            this.Controls.Add(this.T_ORDER_RSVCHK);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.cmddelv4);
            this.Controls.Add(this.cmddelv4a);
            this.Controls.Add(this.cmddelv4b);
            this.Controls.Add(this.cmddelv4c);
            this.Controls.Add(this.cmddelv4d);
            this.Controls.Add(this.cmddelv4e);
            this.Controls.Add(this.cmddelv1a);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.T_ORDER_FEE);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.T_ORDER_ADDFEE);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.T_ORDER_TFEE);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.T_ORDER_DISFEE);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.T_ORDER_HALFEE);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.T_MILEAGE);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.T_ORDER_TOTFEE);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.T_KISA_SEQ);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.T_KISA_FEE);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.T_ORDER_RATE);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cmdOrder1);
            this.Controls.Add(this.cmdOrder);
            this.Controls.Add(this.cmdCard);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.webBrowser1);
            this.Name = "FrmOrderPop";
            this.Text = "오더접수";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOrderPop_FormClosed);
            this.Load += new System.EventHandler(this.FrmOrderPop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox s_company;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox s_comp_nm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T_CUSTOMER_SEQ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_amt;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox T_CUST_COMPNM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox T_CUST_PRS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox T_CUST_DEPT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox T_CUST_HPNO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox T_CUST_TELNO;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM_O;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox T_CUST_POSTNO;
        private System.Windows.Forms.Button cmdMap;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox T_CUST_ADDR;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox T_CUST_BUNGI;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox T_CUST_YAKDO;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox T_CUST_COMPNM1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox T_CUST_PRS1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox T_CUST_DEPT1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox T_CUST_HPNO1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox T_CUST_TELNO1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox T_CUSTOMER_SEQ1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM_O1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONG1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox T_CUST_POSTNO1;
        private System.Windows.Forms.Button cmdMap1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox T_CUST_ADDR1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox T_CUST_BUNGI1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox T_CUST_YAKDO1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONG2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox T_CUST_ADDR2;
        private System.Windows.Forms.Button cmddelv2;
        private System.Windows.Forms.Button cmddelv2a;
        private System.Windows.Forms.Button cmddelv2b;
        private System.Windows.Forms.Button cmddelv2c;
        private System.Windows.Forms.Button cmddelv2d;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox T_ORDER_TONGB;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox T_ORDER_FEETYPE;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox T_REQ_TIME;
        private System.Windows.Forms.CheckBox T_ORDER_RSVCHK;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button cmddelv4;
        private System.Windows.Forms.Button cmddelv4a;
        private System.Windows.Forms.Button cmddelv4b;
        private System.Windows.Forms.Button cmddelv4c;
        private System.Windows.Forms.Button cmddelv4d;
        private System.Windows.Forms.Button cmddelv4e;
        private System.Windows.Forms.Button cmddelv1a;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox T_ORDER_FEE;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox T_ORDER_ADDFEE;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox T_ORDER_TFEE;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox T_ORDER_DISFEE;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox T_ORDER_HALFEE;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox T_MILEAGE;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox T_ORDER_TOTFEE;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox T_KISA_SEQ;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox T_KISA_FEE;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox T_ORDER_RATE;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button cmdOrder1;
        private System.Windows.Forms.Button cmdOrder;
        private System.Windows.Forms.Button cmdCard;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TOTFEE;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
