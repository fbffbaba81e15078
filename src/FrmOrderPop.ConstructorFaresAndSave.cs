/*
 * Runs the order-entry popup: it fills its boxes either from a saved N_ORDER row or from a
 * customer row, prices the fare from distance and amount bands, and writes the order back.
 * dataview_order sets v_order_seq, and that value later decides whether cmdOrder1_Click inserts or
 * updates. The coordinates s_lat/s_lng are set by the loaders and saved as F_LAT/F_LNG. Vehicle
 * and payment choices live only as button colours: setyellow lights the button for a stored code,
 * and yellow reads the position back. orderboxes and ordercols run in parallel, so the load and
 * the save both walk them index by index.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmOrderPop : System.Windows.Forms.Form
    {
        // frmOrder refreshes its list on this after a save (frmOrder_CmdOrder).
        public delegate void toform1Handler();
        /// <summary>
        /// Static, so it is shared by every popup and its subscribers outlive any single popup; it
        /// is raised in cmdOrder1_Click before FormSendEvent.
        /// </summary>
        public static event toform1Handler toform1;

        // FrmOrderPops callers (frmOrder's CallFunc) hear of a save through this.
        public delegate void FormSendDataHandler(object obj);
        /// <summary>
        /// Raised after a save, with this popup passed as obj.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;

        // Set by frmOrder before Show: branch, customer (seq, name) of a store order, the open order's seq,
        // "신규" for a new order or "R" for a reservation, and the voice-call flag.
        public string p_brancd = "";
        public string p_seq = "";
        public string p_seqnm = "";
        public string pf_seq = "";
        /// <summary>
        /// dataview_order reads "신규" to ignore frmlogin.global.v_t_seq and take the customer from
        /// p_seq instead.
        /// </summary>
        public string p_gbn = "";
        public string p_chkvoice = "";

        /// <summary>
        /// s_lat/s_lng are written by the loaders and saved as F_LAT/F_LNG; v_lat/v_lng are
        /// overwritten on every distance() call.
        /// </summary>
        string s_lat = "0", s_lng = "0", d_lat = "", d_lng = "", v_lat = "", v_lng = "";
        string p_KISA_JFEE = "", p_KISA_JFEEYN = "", p_KISA_BRAN_CD = "", p_f_one = "";
        /// <summary>
        /// The customer's coupon count and coupon standard, compared in cmddelv1a_Click.
        /// </summary>
        string s_CUST_COUPON = "", s_CUST_COUPON_STD = "";
        double v_rate = 0;
        // 0 while the popup loads: totamt waits until Load has finished.
        int count = 0;
        // The seq of the open order (pf_seq, or the one frmOrder double-clicked: frmlogin.global.v_t_seq); "" for a new one.
        string v_order_seq = "";

        public FrmOrderPop()
        {
            InitializeComponent();
        }

        // The popup's combos: the branches, on the caller's branch or the login's; a store order's name.
        private void dataview()
        {
            DBCONN DB = new DBCONN();
            // Only branches with F_BRAN_DELYN = '1' are listed, in branch-code order.
            DataSet ds = DB.GetDataSet("select F_BRAN_CD, F_BRAN_COMPNM from N_COMPANY where F_BRAN_DELYN = '1' order by F_BRAN_CD");
            // A DataSet is held in memory, so the connection can close before the combo is bound.
            DB.Close();
            s_company.DataSource = ds.Tables[0];
            s_company.DisplayMember = "F_BRAN_COMPNM";
            s_company.ValueMember = "F_BRAN_CD";
            // This runs after ValueMember is set, so the match is by F_BRAN_CD; an empty p_brancd
            // falls back to the login's branch.
            s_company.SelectedValue = p_brancd != "" ? p_brancd : frmlogin.global.o_bran_cd;
            s_comp_nm.Text = p_seqnm;
        }

        // The open order (pf_seq, or the one frmOrder double-clicked: v_t_seq) into the boxes, and
        // its customer's orders into the grid; on a new order from a call, the caller's customer
        // (v_cust_seq). A new order of 다중접수 / 상점접수 (p_gbn "신규") has its own p_ fields: the
        // store's customer (p_seq).
        private void dataview_order()
        {
            // pf_seq wins; otherwise "신규" means no order, and anything else takes v_t_seq.
            // Example: pf_seq "" and p_gbn "R" opens v_t_seq.
            v_order_seq = pf_seq != "" ? pf_seq : p_gbn == "신규" ? "" : frmlogin.global.v_t_seq;
            if (v_order_seq == "")
            {
                string custseq = p_gbn == "신규" ? p_seq : frmlogin.global.v_cust_seq;
                // With no customer either, the boxes stay empty and the save inserts a new row.
                if (custseq != "") { dataview_cust(custseq); }
                return;
            }
            DBCONN DB = new DBCONN();
            DataSet dso = DB.GetDataSet("select * from N_ORDER where F_SEQ = @p0", Convert.ToInt32(v_order_seq));
            DB.Close();
            // If no row is found, the popup is treated as a new order, so the save inserts instead
            // of updating.
            if (dso.Tables[0].Rows.Count == 0) { v_order_seq = ""; return; }
            DataRow r = dso.Tables[0].Rows[0];
            Control[] boxes = orderboxes();
            // Relies on ordercols and orderboxes having the same 41 entries in the same order.
            for (int i = 0; i < boxes.Length; i++) { boxes[i].Text = r[ordercols[i]].ToString(); }
            s_company.SelectedValue = r["F_BRAN_CD"].ToString();
            // "0" selects the first fee type; any other value selects the second.
            T_ORDER_FEETYPE.SelectedIndex = r["F_ORDER_FEETYPE"].ToString() == "0" ? 0 : 1;
            // The stored F_ETC2 carries the leading zero added on save; it goes through amtfn and
            // Convert.ToInt32 to drop it. Example: "03" becomes "3", which lights cmddelv2b.
            setyellow(Convert.ToInt32(new Common().amtfn(r["F_ETC2"].ToString())).ToString(), cmddelv2, cmddelv2a, cmddelv2b, cmddelv2c, cmddelv2d);
            // F_ETC4 is saved unpadded, so it is matched as stored.
            setyellow(r["F_ETC4"].ToString(), cmddelv4, cmddelv4a, cmddelv4b, cmddelv4c, cmddelv4d, cmddelv4e);
            // The save writes index+1 as "01"…; here "01" gives index 0, and values of 0 or less
            // are clamped to 0.
            T_REQ_TIME.SelectedIndex = Math.Max(0, Convert.ToInt32(new Common().amtfn(r["F_REQ_TIME"].ToString())) - 1);
            T_ORDER_RSVCHK.Checked = r["F_ORDER_RSVCHK"].ToString() == "1";
            checkBox1.Checked = r["F_CUST_B_GBN"].ToString() == "1";
            checkBox2.Checked = r["F_CUST_E_GBN"].ToString() == "1";
            // Kept so that saving the order writes the same coordinates back.
            s_lat = r["F_LAT"].ToString(); s_lng = r["F_LNG"].ToString();
            databottom("2", T_CUSTOMER_SEQ.Text);
        }

        // The caller's (or the store order's) customer into both blocks, as the customer pick (s_comp_nm_KeyPress) fills them.
        private void dataview_cust(string custseq)
        {
            DBCONN DB = new DBCONN();
            DataSet ds = DB.GetDataSet("select a.*, b.F_BRAN_COMPNM from N_CUSTOMER a join N_COMPANY b on a.F_BRAN_CD = b.F_BRAN_CD where a.F_SEQ = @p0", Convert.ToInt32(custseq));
            DB.Close();
            if (ds.Tables[0].Rows.Count == 0) { return; }
            DataRow r = ds.Tables[0].Rows[0];
            // Every column is read trimmed.
            Func<string, string> col = name => r[name].ToString().Trim();
            s_lat = col("F_LAT"); s_lng = col("F_LNG");
            s_CUST_COUPON = col("F_CUST_COUPON"); s_CUST_COUPON_STD = col("F_CUST_COUPON_STD");
            T_ORDER_ADDFEE.Text = col("F_ADJUST_AMT");
            // An empty request time defaults to code "01"; the combo's text is set here, not its
            // index.
            T_REQ_TIME.Text = frmlogin.global.Fn_condenm("req1", col("F_REQ_TIME") == "" ? "01" : col("F_REQ_TIME"));
            textBox1.Text = col("F_CUST_BIGO");
            // Both the first block and the "1" block get the same customer, so the save writes it
            // into both column sets.
            T_CUSTOMER_SEQ.Text = col("F_SEQ"); T_CUSTOMER_SEQ1.Text = col("F_SEQ");
            T_CUST_COMPNM.Text = col("F_CUST_COMPNM"); T_CUST_COMPNM1.Text = col("F_CUST_COMPNM");
            T_CUST_PRS.Text = col("F_CUST_PRS"); T_CUST_PRS1.Text = col("F_CUST_PRS");
            T_CUST_DEPT.Text = col("F_CUST_DEPT"); T_CUST_DEPT1.Text = col("F_CUST_DEPT");
            T_CUST_HPNO.Text = col("F_CUST_HPNO"); T_CUST_HPNO1.Text = col("F_CUST_HPNO");
            T_CUST_TELNO.Text = col("F_CUST_TELNO"); T_CUST_TELNO1.Text = col("F_CUST_TELNO");
            T_CUST_ADDRDONG.Text = col("F_CUST_ADDRDONG"); T_CUST_ADDRDONG1.Text = col("F_CUST_ADDRDONG");
            T_CUST_ADDRDONGNM.Text = col("F_CUST_ADDRDONGNM"); T_CUST_ADDRDONGNM1.Text = col("F_CUST_ADDRDONGNM");
            T_CUST_ADDRDONGNM_O.Text = col("F_CUST_ADDRDONGNM1"); T_CUST_ADDRDONGNM_O1.Text = col("F_CUST_ADDRDONGNM1");
            T_CUST_ADDR.Text = col("F_CUST_ADDR"); T_CUST_ADDR1.Text = col("F_CUST_ADDR");
            T_CUST_YAKDO.Text = col("F_CUST_ADDR_DETAIL"); T_CUST_YAKDO1.Text = col("F_CUST_ADDR_DETAIL");
            T_CUST_POSTNO.Text = col("F_CUST_POSTNO"); T_CUST_POSTNO1.Text = col("F_CUST_POSTNO");
            T_CUST_BUNGI.Text = col("F_CUST_BUNGI"); T_CUST_BUNGI1.Text = col("F_CUST_BUNGI");
            // The map buttons turn yellow only when the customer has a latitude that is neither
            // empty nor "0".
            if (s_lat != "0" && s_lat != "") { cmdMap.BackColor = Color.Yellow; cmdMap1.BackColor = Color.Yellow; }
            checkBox1.Checked = col("F_CUST_B_GBN") == "1";
            checkBox2.Checked = col("F_CUST_E_GBN") == "1";
            // Selects the branch by its display name rather than by code.
            s_company.Text = col("F_BRAN_COMPNM");
            // Commas are stripped before the conversion. With "#,###", 12000 shows as "12,000",
            // but 0 shows as an empty box.
            txt_amt.Text = string.Format("{0:#,###}", Convert.ToInt32(new Common().amtfn(col("F_CUST_AMT").Replace(",", ""))));
            // With no pay type, the payment buttons keep their current colours.
            if (col("F_PAY_GBN") != "") { setyellow(col("F_PAY_GBN"), cmddelv4, cmddelv4a, cmddelv4b, cmddelv4c, cmddelv4d, cmddelv4e); }
            databottom("2", T_CUSTOMER_SEQ.Text);
        }

        // The popup is closed: frmOrder's double-click may open the next one.
        private void FrmOrderPop_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the popup lets frmOrder's double-click open the next one.
            frmlogin.global.v_popyn = true;
        }

        // The customer's recent orders into the bottom grid.
        private void databottom(string gbn, string custseq)
        {
            DBCONN DB = new DBCONN();
            DB.Open();
            // Returns the 20 newest orders by F_SEQ; the customer seq is passed as text.
            DataSet ds = DB.GetDataSet("select top 20 F_ORDER_DTE, F_CUST_ADDRDONGNM1, F_CUST_ADDRDONGNM2, F_ORDER_TOTFEE from N_ORDER where F_CUSTOMER_SEQ = @p0 order by F_SEQ desc", custseq);
            dataGridView1.DataSource = ds.Tables[0];
            DB.Close();
        }

        // The fare of vehicle class v_code (N_CODE 024) for the distance from the customer to the
        // looked-up address: the branch's distance band of FrmDistancefare (N_BRAN_dts), while the
        // branch has distance fares switched on (N_COMPANY.F_YN).
        private void datafare(string v_code)
        {
            DBCONN DB = new DBCONN();
            DB.Open();
            // Both band ends are inclusive. The join drops every row unless the branch's F_YN is
            // 'Y'.
            DataSet ds = DB.GetDataSet("select a.F_AMT from N_BRAN_dts a join N_COMPANY b on a.F_BRAN_CD = b.F_BRAN_CD where a.F_BRAN_CD = @p0 and a.F_ETC1 = @p1 and b.F_YN = 'Y' and @p2 between a.F_S_KM and a.F_E_KM",
                s_company.SelectedValue.ToString(), v_code, distance());
            DB.Close();
            // When no band matches, the fee and the total are left as they were.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Example: F_AMT 15000 becomes "15,000"; an amount of 0 would show as empty.
                T_ORDER_FEE.Text = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[0]["F_AMT"]));
                totamt();
            }
        }

        // 백화점: its own vehicle class.
        private void datafare_dept()
        {
            // Vehicle class "15" in N_CODE 024.
            datafare("15");
        }

        // Food delivery: the store's own distance bands kept by FrmCustomer (N_CUSTOMER_DTS).
        private void datafare_FOOD()
        {
            DBCONN DB = new DBCONN();
            DB.Open();
            // The bands belong to the customer in T_CUSTOMER_SEQ, not to the branch.
            DataSet ds = DB.GetDataSet("select F_AMT from N_CUSTOMER_DTS where F_SEQ = @p0 and @p1 between F_S_KM and F_E_KM", T_CUSTOMER_SEQ.Text, distance());
            DB.Close();
            if (ds.Tables[0].Rows.Count > 0)
            {
                T_ORDER_FEE.Text = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[0]["F_AMT"]));
                totamt();
            }
        }

        // Straight-line km from the customer's position (v_lat, v_lng) to the looked-up one (s_lat, s_lng).
        private double distance()
        {
            // Reset first, so a missing customer or row counts as position 0,0.
            v_lat = "0"; v_lng = "0";
            if (T_CUSTOMER_SEQ.Text != "")
            {
                DBCONN DB = new DBCONN();
                // isnull turns a null coordinate into '0' before the conversion.
                DataSet ds = DB.GetDataSet("select isnull(F_LAT,'0') as F_LAT, isnull(F_LNG,'0') as F_LNG from N_CUSTOMER where F_SEQ = @p0", Convert.ToInt32(T_CUSTOMER_SEQ.Text));
                DB.Close();
                if (ds.Tables[0].Rows.Count > 0) { v_lat = ds.Tables[0].Rows[0]["F_LAT"].ToString(); v_lng = ds.Tables[0].Rows[0]["F_LNG"].ToString(); }
            }
            Common cf = new Common();
            // Haversine formula: degrees are turned into radians, and 6371 km is used as the
            // earth's radius.
            double lat1 = Convert.ToDouble(cf.amtfn(v_lat)) * Math.PI / 180, lat2 = Convert.ToDouble(cf.amtfn(s_lat)) * Math.PI / 180;
            double dlng = (Convert.ToDouble(cf.amtfn(s_lng)) - Convert.ToDouble(cf.amtfn(v_lng))) * Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dlng / 2), 2);
            // Rounded to three decimals (metres). Example: two points 0.01° of latitude apart give
            // 1.112 km.
            return Math.Round(6371 * 2 * Math.Asin(Math.Sqrt(a)), 3);
        }

        // Mileage of the fare's amount band kept by FrmDistancefare (N_BRAN_AMTMILE).
        private void mile_cac()
        {
            Common cf = new Common();
            DBCONN DB = new DBCONN();
            // The fare text is stripped of commas and compared as a number against inclusive
            // amount bands.
            DataSet ds = DB.GetDataSet("select F_MILE from N_BRAN_AMTMILE where F_BRAN_CD = @p0 and @p1 between F_S_AMT and F_E_AMT",
                s_company.SelectedValue.ToString(), Convert.ToDouble(cf.amtfn(T_ORDER_FEE.Text.Replace(",", ""))));
            DB.Close();
            // With no matching band the mileage is "0"; a band with F_MILE 0 would show as empty
            // because of "#,###".
            T_MILEAGE.Text = ds.Tables[0].Rows.Count > 0 ? string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[0]["F_MILE"])) : "0";
        }

        // 쿠폰: once the customer's coupons reach the standard, this order's fare is discounted in full.
        private void cmddelv1a_Click(object sender, EventArgs e)
        {
            Common cf = new Common();
            // Lit without clearing any other button.
            cmddelv1a.BackColor = Color.Yellow;
            double coupon = Convert.ToDouble(cf.amtfn(s_CUST_COUPON)), std = Convert.ToDouble(cf.amtfn(s_CUST_COUPON_STD));
            // std 0 never discounts. Example: 10 coupons against a standard of 10 with fee
            // "15,000" gives "-15,000"; 9 coupons give "0".
            T_ORDER_DISFEE.Text = std > 0 && coupon >= std ? "-" + T_ORDER_FEE.Text : "0";
            totamt();
        }

        // 오토바이/지하철/오토/다마스/다마스(냉) (N_CODE 024 01-05, F_ETC2): the clicked vehicle is the one marked yellow.
        private void cmddelv2_Click(object sender, EventArgs e)
        {
            // Clearing all five first keeps exactly one lit, which yellow() reads back as the
            // vehicle code.
            cmddelv2.BackColor = Color.White; cmddelv2a.BackColor = Color.White; cmddelv2b.BackColor = Color.White; cmddelv2c.BackColor = Color.White; cmddelv2d.BackColor = Color.White;
            ((Button)sender).BackColor = Color.Yellow;
            totamt();
        }

        // Payment types 1-6 (N_CODE 008, F_ETC4): the clicked one is marked yellow.
        private void cmddelv4_Click(object sender, EventArgs e)
        {
            // Same single-selection rule for the six payment buttons.
            cmddelv4.BackColor = Color.White; cmddelv4a.BackColor = Color.White; cmddelv4b.BackColor = Color.White; cmddelv4c.BackColor = Color.White; cmddelv4d.BackColor = Color.White; cmddelv4e.BackColor = Color.White;
            ((Button)sender).BackColor = Color.Yellow;
            totamt();
        }

        // N_ORDER's columns of the popup's boxes, in the order of orderboxes().
        static readonly string[] ordercols = { "F_CUSTOMER_SEQ", "F_CUST_COMPNM", "F_CUST_PRS", "F_CUST_DEPT", "F_CUST_HPNO", "F_CUST_TELNO", "F_CUST_ADDRDONG", "F_CUST_ADDRDONGNM", "F_CUST_ADDRDONGNM_O", "F_CUST_POSTNO", "F_CUST_ADDR", "F_CUST_YAKDO", "F_ORDER_BUNGI",
            "F_CUSTOMER_SEQ1", "F_CUST_COMPNM1", "F_CUST_PRS1", "F_CUST_DEPT1", "F_CUST_HPNO1", "F_CUST_TELNO1", "F_CUST_ADDRDONG1", "F_CUST_ADDRDONGNM1", "F_CUST_ADDRDONGNM_O1", "F_CUST_POSTNO1", "F_CUST_ADDR1", "F_CUST_YAKDO1", "F_ORDER_BUNGI1",
            "F_CUST_ADDRDONG2", "F_CUST_ADDRDONGNM2", "F_CUST_ADDR2", "F_ORDER_TONGB", "F_ORDER_BIGO", "F_KISA_SEQ",
            "F_ORDER_FEE", "F_ORDER_ADDFEE", "F_ORDER_TFEE", "F_ORDER_DISFEE", "F_ORDER_HALFEE", "F_ORDER_TOTFEE", "F_KISA_FEE", "F_ORDER_RATE", "F_CUST_MILEAGE" };

        /// <summary>
        /// Must match ordercols index for index. The last nine, T_ORDER_FEE through T_MILEAGE, are
        /// saved as amounts.
        /// </summary>
        private Control[] orderboxes()
        {
            return new Control[] { T_CUSTOMER_SEQ, T_CUST_COMPNM, T_CUST_PRS, T_CUST_DEPT, T_CUST_HPNO, T_CUST_TELNO, T_CUST_ADDRDONG, T_CUST_ADDRDONGNM, T_CUST_ADDRDONGNM_O, T_CUST_POSTNO, T_CUST_ADDR, T_CUST_YAKDO, T_CUST_BUNGI,
                T_CUSTOMER_SEQ1, T_CUST_COMPNM1, T_CUST_PRS1, T_CUST_DEPT1, T_CUST_HPNO1, T_CUST_TELNO1, T_CUST_ADDRDONG1, T_CUST_ADDRDONGNM1, T_CUST_ADDRDONGNM_O1, T_CUST_POSTNO1, T_CUST_ADDR1, T_CUST_YAKDO1, T_CUST_BUNGI1,
                T_CUST_ADDRDONG2, T_CUST_ADDRDONGNM2, T_CUST_ADDR2, T_ORDER_TONGB, textBox1, T_KISA_SEQ,
                T_ORDER_FEE, T_ORDER_ADDFEE, T_ORDER_TFEE, T_ORDER_DISFEE, T_ORDER_HALFEE, T_ORDER_TOTFEE, T_KISA_FEE, T_ORDER_RATE, T_MILEAGE };
        }

        /// <summary>
        /// Lights the button at position code. Example: "1" lights the first one; "" or a padded
        /// "03" leaves every button white.
        /// </summary>
        private void setyellow(string code, params Button[] buttons)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].BackColor = (i + 1).ToString() == code ? Color.Yellow : Color.White;
            }
        }

        /// <summary>
        /// Returns the 1-based position of the first yellow button, or "" when none is lit.
        /// </summary>
        private string yellow(params Button[] buttons)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                if (buttons[i].BackColor == Color.Yellow) { return (i + 1).ToString(); }
            }
            return "";
        }

        // 접수: a new order is written to N_ORDER, an open one is updated; then frmOrder is told.
        private void cmdOrder1_Click(object sender, EventArgs e)
        {
            // A customer name is the only check made before saving.
            if (T_CUST_COMPNM.Text.Trim() == "")
            {
                MessageBox.Show("고객을 선택하세요");
                s_comp_nm.Focus();
                return;
            }
            Common cf = new Common();
            Control[] boxes = orderboxes();
            // 41 box columns plus the 10 in more, so 51 parameters @p0…@p50.
            string[] cols = new string[ordercols.Length + 10];
            object[] values = new object[cols.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                cols[i] = ordercols[i];
                // The last nine boxes are amounts.
                values[i] = i >= boxes.Length - 9 ? cf.amtfn(boxes[i].Text.Replace(",", "")) : boxes[i].Text;
            }
            string[] more = { "F_BRAN_CD", "F_ORDER_FEETYPE", "F_ETC2", "F_ETC4", "F_REQ_TIME", "F_ORDER_RSVCHK", "F_CUST_B_GBN", "F_CUST_E_GBN", "F_LAT", "F_LNG" };
            string car = yellow(cmddelv2, cmddelv2a, cmddelv2b, cmddelv2c, cmddelv2d);
            // The vehicle position gets a leading zero ("3" becomes "03"), or "" if none is lit.
            // The request time is index+1 padded, so index 0 gives "01" and no selection gives
            // "00".
            object[] morevalues = { s_company.SelectedValue.ToString(), T_ORDER_FEETYPE.SelectedIndex.ToString(), car == "" ? "" : "0" + car,
                yellow(cmddelv4, cmddelv4a, cmddelv4b, cmddelv4c, cmddelv4d, cmddelv4e), (T_REQ_TIME.SelectedIndex + 1).ToString("00"), T_ORDER_RSVCHK.Checked ? "1" : "0",
                checkBox1.Checked ? "1" : "0", checkBox2.Checked ? "1" : "0", s_lat, s_lng };
            // The extra columns start at index 41, which puts F_BRAN_CD at @p41.
            more.CopyTo(cols, boxes.Length);
            morevalues.CopyTo(values, boxes.Length);
            string sql;
            if (v_order_seq == "")
            {
                // Uses insert…select from N_ORDER so the day's sequence is computed in the same
                // statement.
                sql = "insert into N_ORDER (" + string.Join(",", cols) + ", F_ORDER_DTE, F_ORDER_TIME, F_DAY_SEQ, F_STATUS, F_DELV_GBN, F_RECV_SEQ, F_RECV_NM1, F_REGDTE, F_INPUTDTE) select ";
                for (int i = 0; i < cols.Length; i++) { sql += "@p" + i + ","; }
                // count(*) without group by always returns one row, so F_DAY_SEQ is the branch's
                // orders today plus one. Example: 4 earlier orders give 5, and none gives 1. The
                // date uses style 112 and the time takes the first four digits of style 114.
                sql += " convert(varchar,getdate(),112), substring(replace(convert(varchar,getdate(),114),':',''),1,4), count(*) + 1, '01', '2', @p" + cols.Length + ", @p" + (cols.Length + 1) + ", getdate(), getdate()";
                // @p41 is F_BRAN_CD, so the count is limited to this branch.
                sql += " from N_ORDER where F_BRAN_CD = @p" + ordercols.Length + " and F_ORDER_DTE = convert(varchar,getdate(),112)";
                // Adds @p51 and @p52, the receiver's seq and name.
                Array.Resize(ref values, cols.Length + 2);
                values[cols.Length] = frmlogin.global.v_recv_seq;
                values[cols.Length + 1] = frmlogin.global.v_recv_nm;
            }
            else
            {
                sql = "update N_ORDER set ";
                // The update sets all 51 columns; the date, status and day sequence set by the
                // insert stay as they were.
                for (int i = 0; i < cols.Length; i++) { sql += (i > 0 ? "," : "") + cols[i] + " = @p" + i; }
                sql += " where F_SEQ = @p" + cols.Length;
                Array.Resize(ref values, cols.Length + 1);
                // The order's seq fills @p51.
                values[cols.Length] = Convert.ToInt32(v_order_seq);
            }
            DBCONN DB = new DBCONN();
            DB.ExecuteSQL(sql, values);
            DB.Close();

            // frmOrder's list is refreshed first, then the instance subscribers are told; Close
            // then raises FormClosed.
            if (toform1 != null) { toform1(); }
            if (FormSendEvent != null) { FormSendEvent(this); }
            Close();
        }

        // 카드결제: the card payment of this order.
        private void cmdCard_Click(object sender, EventArgs e)
        {
            FrmCardpay frm = new FrmCardpay();
            // For an order not yet saved, this is "".
            frm.p_seq = v_order_seq;
            frm.Show();
        }
    }
}
