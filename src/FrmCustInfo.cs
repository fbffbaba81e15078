/*
 * Builds one label and text box per row of Fields in the constructor, so the same table drives
 * layout, loading and saving. Load either puts Order_custnm in the name box or fills every box
 * from the N_CUSTOMER row that Read returns for Order_cust_seq. cmdSave_Click inserts a bare row
 * first when the seq is empty, then writes all boxes with a single parameterised update. It
 * rereads the saved row, copies its columns into the p_ outputs and closes with DialogResult OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    // Customer detail popup: shows the customer named by Order_cust_seq (an empty seq starts a new
    // customer named Order_custnm), saves the edits and hands the saved values back as p_CUST_*.
    public class FrmCustInfo : Form
    {
        public string Order_cust = "";
        /// <summary>
        /// Key of the customer to load and update; cmdSave_Click replaces an empty value with the
        /// F_SEQ of the row it inserts.
        /// </summary>
        public string Order_cust_seq = "";
        public string Order_custnm = "";
        public string Order_company = "";
        public string Cust_gbn = "";

        /// <summary>
        /// Outputs for the caller, filled only after a save ends with DialogResult OK; otherwise
        /// they keep their empty defaults.
        /// </summary>
        public string p_SEQ = "", p_CUST_COMPNM = "", p_CUST_PRS = "", p_CUST_DEPT = "", p_CUST_HPNO = "", p_CUST_TELNO = "";
        public string p_CUST_ADDRDONG = "", p_CUST_ADDRDONGNM = "", p_CUST_ADDRDONGNM1 = "", p_CUST_ADDR = "", p_CUST_ADDR_DETAIL = "";
        public string p_CUST_YAKDO = "", p_CUST_POSTNO = "", p_CUST_BUNGI = "", p_CUST_B_GBN = "", p_CUST_E_GBN = "", p_CUST_BIGO = "";
        public string p_CUST_COUPON = "", p_CUST_COUPON_STD = "", p_CUST_AMT = "", p_PAY_GBN = "", p_lat = "", p_lng = "", p_ADJUST_AMT = "";

        /// <summary>
        /// Each row pairs an N_CUSTOMER column with its label text; column 0 also names the text
        /// box as "T" plus the column name minus its first letter, so F_CUST_PRS gets box
        /// T_CUST_PRS.
        /// </summary>
        private static readonly string[,] Fields = {
            { "F_CUST_COMPNM", "상호" }, { "F_CUST_PRS", "담당자" }, { "F_CUST_DEPT", "부서" }, { "F_CUST_HPNO", "핸드폰" },
            { "F_CUST_TELNO", "전화번호" }, { "F_CUST_ADDRDONGNM", "동명" }, { "F_CUST_ADDR", "주소" }, { "F_CUST_ADDR_DETAIL", "상세주소" },
            { "F_CUST_BIGO", "비고" } };
        private Button cmdSave;

        public FrmCustInfo()
        {
            Name = "FrmCustInfo";
            Text = "고객정보";
            // Height is 26 pixels per row plus 50 for the button: 9 rows give 9*26+50 = 284.
            ClientSize = new System.Drawing.Size(360, Fields.GetLength(0) * 26 + 50);
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                Controls.Add(new Label { Text = Fields[i, 1], Location = new System.Drawing.Point(8, 8 + i * 26), Size = new System.Drawing.Size(80, 21) });
                Controls.Add(new TextBox { Name = "T" + Fields[i, 0].Substring(1), Location = new System.Drawing.Point(92, 8 + i * 26), Size = new System.Drawing.Size(256, 21) });
            }
            // The button sits just under the last row, at y = 12 + 9*26 = 246.
            cmdSave = new Button { Name = "cmdSave", Text = "저장", Location = new System.Drawing.Point(272, 12 + Fields.GetLength(0) * 26) };
            cmdSave.Click += new EventHandler(cmdSave_Click);
            Controls.Add(cmdSave);
            Load += new EventHandler(FrmCustInfo_Load);
        }

        /// <summary>
        /// Looks a box up by the constructor's naming rule; a column with no box gives null from
        /// Controls, and the cast keeps it null.
        /// </summary>
        private TextBox Box(string field)
        {
            return (TextBox)Controls["T" + field.Substring(1)];
        }

        private void FrmCustInfo_Load(object sender, EventArgs e)
        {
            if (Order_cust_seq == "")
            {
                Box("F_CUST_COMPNM").Text = Order_custnm;
                return;
            }
            // A seq that matches no row leaves every box empty.
            DataRow row = Read(Order_cust_seq);
            if (row == null) return;
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                Box(Fields[i, 0]).Text = row[Fields[i, 0]].ToString();
            }
        }

        private DataRow Read(string seq)
        {
            DBCONN db = new DBCONN();
            DataSet ds = db.GetDataSet("select * from N_CUSTOMER where F_SEQ = @p0", seq);
            db.Close();
            // First matching row, or null when the seq finds none.
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save before any database work.
            if (Box("F_CUST_COMPNM").Text.Trim() == "")
            {
                MessageBox.Show("상호를 입력하세요");
                return;
            }
            // One slot per field (@p0..@p8) plus a last slot, @p9, which carries the branch code
            // on insert and then the seq in the update's where clause.
            object[] values = new object[Fields.GetLength(0) + 1];
            string sets = "";
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                values[i] = Box(Fields[i, 0]).Text;
                // Builds "F_CUST_COMPNM = @p0, F_CUST_PRS = @p1, ...", so each box's text goes to
                // the parameter at its own index.
                sets += (i > 0 ? ", " : "") + Fields[i, 0] + " = @p" + i;
            }
            int last = Fields.GetLength(0);
            DBCONN db = new DBCONN();
            if (Order_cust_seq == "")
            {
                values[last] = frmlogin.global.o_bran_cd;
                // The insert stores only the branch, the fixed codes and the date; the typed
                // fields reach the row through the update that follows.
                db.ExecuteSQL("insert into N_CUSTOMER (F_BRAN_CD, F_CUST_GB, F_PAY_GBN, F_REGDTE) values (@p" + last + ", '1', '1', getdate())", values);
                // The new key is the branch's highest F_SEQ, so this step depends on the insert
                // above being that branch's latest row.
                Order_cust_seq = db.GetDataSet("select max(F_SEQ) as F_SEQ from N_CUSTOMER where F_BRAN_CD = @p0", values[last]).Tables[0].Rows[0]["F_SEQ"].ToString();
            }
            values[last] = Order_cust_seq;
            db.ExecuteSQL("update N_CUSTOMER set " + sets + " where F_SEQ = @p" + last, values);
            db.Close();

            // The reread gives the outputs database values, including columns that this form does
            // not edit.
            DataRow row = Read(Order_cust_seq);
            p_SEQ = row["F_SEQ"].ToString();
            p_CUST_COMPNM = row["F_CUST_COMPNM"].ToString();
            p_CUST_PRS = row["F_CUST_PRS"].ToString();
            p_CUST_DEPT = row["F_CUST_DEPT"].ToString();
            p_CUST_HPNO = row["F_CUST_HPNO"].ToString();
            p_CUST_TELNO = row["F_CUST_TELNO"].ToString();
            p_CUST_ADDRDONG = row["F_CUST_ADDRDONG"].ToString();
            p_CUST_ADDRDONGNM = row["F_CUST_ADDRDONGNM"].ToString();
            p_CUST_ADDRDONGNM1 = row["F_CUST_ADDRDONGNM1"].ToString();
            p_CUST_ADDR = row["F_CUST_ADDR"].ToString();
            p_CUST_ADDR_DETAIL = row["F_CUST_ADDR_DETAIL"].ToString();
            p_CUST_YAKDO = row["F_CUST_YAKDO"].ToString();
            p_CUST_POSTNO = row["F_CUST_POSTNO"].ToString();
            p_CUST_BUNGI = row["F_CUST_BUNGI"].ToString();
            p_CUST_B_GBN = row["F_CUST_B_GBN"].ToString();
            p_CUST_E_GBN = row["F_CUST_E_GBN"].ToString();
            p_CUST_BIGO = row["F_CUST_BIGO"].ToString();
            p_CUST_COUPON = row["F_CUST_COUPON"].ToString();
            p_CUST_COUPON_STD = row["F_CUST_COUPON_STD"].ToString();
            p_CUST_AMT = row["F_CUST_AMT"].ToString();
            p_PAY_GBN = row["F_PAY_GBN"].ToString();
            p_lat = row["F_LAT"].ToString();
            p_lng = row["F_LNG"].ToString();
            p_ADJUST_AMT = row["F_ADJUST_AMT"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
