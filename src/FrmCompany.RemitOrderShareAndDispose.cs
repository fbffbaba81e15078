/*
 * Handles several company-form actions: moving an allowance amount from the company in T_BRAN_CD
 * to the one selected in s_companye, opening an order form for the current company, running a
 * synchronizing stored procedure, and disposing form components. The transfer checks the company
 * codes and the amount first. It then builds one SQL batch that writes a negative ledger row and
 * debits the source balance, then writes a positive row and credits the target. Afterwards it
 * refreshes the grid through dataview1 and hides panel5.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmCompany
    {
        private void button19_Click(object sender, EventArgs e)
        {
            //이체처리
            if (T_BRAN_CD.Text == "")
            { MessageBox.Show("회원사를 선택하세요"); return; }


            // Refuses a transfer whose target is the same company the amount comes from.
            if (T_BRAN_CD.Text == s_companye.SelectedValue.ToString())
            { MessageBox.Show("회원사를 선택하세요"); return; }
            if (s_companye.SelectedValue.ToString() =="")
            { MessageBox.Show("회원사를 선택하세요"); return; }

            String Fcode = T_BRAN_CD.Text.Replace("'", "''");
            // Thousand separators are stripped, so "1,500" becomes "1500" before the numeric
            // check.
            string Amt = T_AMT2.Text.Replace(",", "");
            string Bigo = "회원사 적립금 이체 " + textBox1.Text;

            if (!(IsNumeric(Amt)))
            { MessageBox.Show("숫자를 입력하세요"); return; }

            if (Convert.ToDouble(Amt) < 0)
            { MessageBox.Show("마이너스 금액은 입력할 수 없습니다"); T_AMT2.Text = "0"; T_AMT2.Focus(); return; }

            // The source balance after the transfer may not drop below v_SAVE_COMPAMT. With a
            // balance of 10,000, an amount of 3,000 and a floor of 8,000, the result is 7,000 <
            // 8,000, so the transfer is refused. An empty balance counts as zero.
            if (Convert.ToDouble(T_BRAN_AMT.Text == "" ? "0" : T_BRAN_AMT.Text.Replace(",", "")) - Convert.ToDouble(Amt)  < Convert.ToDouble( frmlogin.global.v_SAVE_COMPAMT))
            { MessageBox.Show("적립금한도액을 초과하였습니다 적립금한도액:"+ frmlogin.global.v_SAVE_COMPAMT); return; }


            DBCONN conn = new DBCONN();
            conn.Open();

            // Bigo becomes "source(code)->target(code)" followed by the note, and both ledger rows
            // carry this same text.
            Bigo = T_BRAN_COMPNM.Text + "(" + T_BRAN_CD.Text + ")->" + s_companye.Text + "(" + s_companye.SelectedValue.ToString() + ")" + Bigo;
            Bigo = Bigo.Replace("'", "''");
            string Tcode = s_companye.SelectedValue.ToString().Replace("'", "''");
            Amt = Amt.Replace("'", "''");
            // With xact_abort on, a runtime error in any statement rolls back the whole
            // transaction, so the debit and the credit are applied together or not at all.
            string savebuf = " set xact_abort on begin tran";
            savebuf += " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
            // The source row stores the amount multiplied by -1, and the date is stored as
            // yyyymmdd text through convert style 112.
            savebuf += " ('3','" + Fcode + "','" + Amt + "'*-1,'" + Bigo + "',convert(varchar,getdate(),112))";
            savebuf += " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) - '" + Amt + "'";
            savebuf += " where F_BRAN_CD = '" + Fcode + "'";

            savebuf += " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE) values";
            savebuf += " ('3','" + Tcode + "','" + Amt + "','" + Bigo + "',convert(varchar,getdate(),112))";
            savebuf += " update N_COMPANY set F_BRAN_AMT = isnull(F_BRAN_AMT,0) + '" + Amt + "'";
            savebuf += " where F_BRAN_CD = '" + Tcode + "'";
            savebuf += " commit tran";

            conn.ExecuteSQL(savebuf);
            conn.Close();
            dataview1();
            MessageBox.Show("송금되었습니다");
            T_AMT2.Text = "0";
            panel5.Visible = false;
        }

        private void button21_Click(object sender, EventArgs e)
        {
            if (T_BRAN_CD.Text == "")
            { MessageBox.Show("회원사를 선택하세요"); return; }


            FrmOrderflus LINK = new FrmOrderflus();
            LINK.p_bran = T_BRAN_CD.Text;
            LINK.Show(this);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void T_BRAN_COMPGB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void T_BRAN_GB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button22_Click(object sender, EventArgs e)
        {
            DBCONN conn = new DBCONN();
            conn.Open();
            // Runs the procedure with no arguments and shows the success message once ExecuteSQL
            // returns.
            String buf = " exec [dbo].[pr_kisalimit_equal] ";
            conn.ExecuteSQL(buf);
            conn.Close();
            MessageBox.Show("동기화되었습니다");
       
        }



        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, while the base dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
