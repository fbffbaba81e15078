/*
 * Handles the order grid's right-click menu: the clicked item's text picks an action for the
 * grid's current row. Status items write a fixed two-digit code through Status_chg, some after
 * kisa_chg or a confirmation dialog, while "직권배차" assigns a driver chosen in FrmKisapop, checks
 * balances, recomputes F_ORDER_RATE and updates N_ORDER directly. Other items open dialogs or run
 * call-pass and copy actions. Every action reads the row index once from CurrentCellAddress and
 * works on that row's named cells. SQL is built as strings, with each value passed through
 * EscapeSqlValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace ObnoRia
{
    public partial class frmOrder : Form
    {

        /// <summary>
        /// Reads the row under the current cell and stops early if the clicked text already names
        /// its status or the user declines to edit a cancelled order. Then exactly one switch case
        /// runs; an unknown menu text falls through the switch and does nothing.
        /// </summary>
        private void GridClickEventHandler(object sender, System.EventArgs e)
        {
            String strMenuText = (sender as MenuItem).Text;
            Int32 i;
            String seq, status, brancd, order_brancd, statusnm, sqlstr, order_kisa_seq;
            DataSet rsMyData;
            // Y of CurrentCellAddress is the row index; the same i is reused by every case that
            // reads Rows[i], so all of them act on the row that was current when the menu was
            // clicked.
            Point pos = dataGridView1.CurrentCellAddress;
            i = pos.Y;
            seq = dataGridView1.Rows[i].Cells["f_seq"].Value.ToString();
            status = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
            brancd = dataGridView1.Rows[i].Cells["F_BRAN_CD"].Value.ToString();
            order_brancd = dataGridView1.Rows[i].Cells["O_BRAN_CD"].Value.ToString();
            Common CommonF = new Common();
            statusnm = CommonF.Status(status);

            // The row's F_STATUS code is turned into a display name by Common.Status and compared
            // with the menu text, so choosing the status the order already has only shows a
            // notice.
            if (statusnm == strMenuText)
            { MessageBox.Show("현재 " + statusnm + " 상태입니다"); return; }

            DBCONN CONN = new DBCONN();

            CONN.Open();

            order_kisa_seq = "";
            // Status is read again from N_ORDER rather than from the grid row, and the connection
            // is closed before any case runs; a missing order leaves the value empty, so the
            // cancelled-order prompt below is skipped.
            sqlstr = "Select f_status\t";
            sqlstr = sqlstr + " from N_ORDER with(nolock) where f_seq = '" + EscapeSqlValue(seq) + "' ";
            rsMyData = CONN.GetDataSet(sqlstr);

            if (rsMyData.Tables[0].Rows.Count > 0)
            {
                order_kisa_seq = rsMyData.Tables[0].Rows[0]["f_status"].ToString();
            }
            else
            {
                order_kisa_seq = "";
            }
            CONN.Close();

            // "18" is the code the "취소" case writes, so an order already cancelled in the database
            // asks for confirmation before any menu action goes on; Cancel ends the handler.
            if (order_kisa_seq == "18")
            {
                if (MessageBox.Show("이미 취소된 오더입니다. 수정하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            // Every case calls cmddel_Click(null, null) first except "취소", "콜패스" and "오더복제".
            switch (strMenuText)
            {
                case "접수":

                    // For "접수", "대기" and "공유" the status is written only when kisa_chg returns
                    // true; a false result leaves the order as it was.
                    cmddel_Click(null, null);
                    if (!kisa_chg())
                    {
                        return;
                    }

                    Status_chg(seq, "01");
                    break;

                case "대기":
                    cmddel_Click(null, null);
                    if (!kisa_chg())
                      {
                          return;
                      }
                    Status_chg(seq, "00");
                    break;

                case "공유":
                    cmddel_Click(null, null);
                    // Sharing needs the logged-in branch's v_BRAN_AMT to be at least 30000; below
                    // that the order is left unchanged and kisa_chg is never reached.
                    if (Convert.ToDouble(frmlogin.global.v_BRAN_AMT) < 30000)
                    {
                        MessageBox.Show("회원사적립금이 부족합니다");
                        return;
                    }
                    if (!kisa_chg())
                    {
                        return;
                    }
                    Status_chg(seq, "02");
                    break;

                // "오더배차" and "오더픽업" write their codes ("03", "04") with no confirmation and no
                // kisa_chg check.
                case "오더배차":
                    cmddel_Click(null, null);

                    Status_chg(seq, "03");
                    break;

                case "오더픽업":
                    cmddel_Click(null, null);
                    Status_chg(seq, "04");
                    break;

                // From "집하확인" through "취소", each case asks with an OK/Cancel dialog and writes its
                // code ("05" to "18") only on OK; Cancel leaves the order untouched.
                case "집하확인":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("집하확인으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "05");
                    }
                    break;
                case "집하-지점도착":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("집하-지점도착으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "06");
                    }
                    break;
                case "집하-간선확인":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("집하-간선확인으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "07");
                    }
                    break;
                case "직권배송":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("직권배송으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "08");
                    }
                    break;
                case "셔틀확인":

                    cmddel_Click(null, null);
                    if (MessageBox.Show("셔틀확인으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "09");
                    }
                    break;
                case "광역셔틀":

                    cmddel_Click(null, null);
                    if (MessageBox.Show("광역셔틀로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "10");
                    }
                    break;
                case "배송-지사도착":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("배송-지사도착으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "11");
                    }
                    break;
                case "배송-간선확인":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("배송-간선확인으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "12");
                    }
                    break;
                case "배송-지점도착":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("배송-지점도착으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "13");
                    }
                    break;
                case "배송확인":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("배송확인으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "14");
                    }
                    break;
                case "배송픽업":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("배송픽업으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "15");
                    }
                    break;
                case "배송완료":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("배송완료로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "16");
                    }
                    break;
                case "예약":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("예약으로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "17");
                    }
                    break;
                case "취소":
                    if (MessageBox.Show("취소로 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Status_chg(seq, "18");
                    }
                    break;
                case "콜패스":
                    // Call pass needs the row's first cell, the check box, to convert to true;
                    // otherwise a hint is shown and button6_Click is not called.
                    if(!Convert.ToBoolean(dataGridView1.CurrentRow.Cells[0].Value))
                    { MessageBox.Show("체크박스를 체크하시고 콜패스에서 회원사를 선택하고 클릭하세요"); return; }
                    this.button6_Click(null, null);
                    break;
                case "콜패스가져오기":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("콜패스가져오기를 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Both the take-back and give-back items call Callpass_return with the
                        // same arguments, each after its own confirmation.
                        Callpass_return(seq, "00");
                    }
                    
                    break;
                case "콜패스돌려주기":
                    cmddel_Click(null, null);
                    if (MessageBox.Show("콜패스돌려주기를 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                         Callpass_return(seq, "00");
                    }

                    break;

                case "서명보기":
                    cmddel_Click(null, null);

                    String image;

                    image = dataGridView1.Rows[i].Cells["F_SIGN"].Value.ToString();
                    // An empty F_SIGN value means no signature; otherwise the string is handed to
                    // FrmSign as p_sign and shown modally.
                    if (image.Equals(""))
                    {
                        MessageBox.Show("서명이 없습니다");
                        return;
                    }

                    FrmSign _newfrom = new FrmSign();
                    _newfrom.p_sign = image;
                    _newfrom.ShowDialog(this);
                    break;

                case "직권배차":

                    cmddel_Click(null, null);

                    String kisa_nm;

                    // kisa_nm is read here but nothing below in this case uses it.
                    kisa_nm = dataGridView1.Rows[i].Cells["F_KISA_NM"].Value.ToString();

                    // timer1 stays off while the driver popup and the balance checks run. Every
                    // way out of the assignment below switches it back on.
                    timer1.Enabled = false;

                    String seqno;
                    String qintext, order_fee, areanm1, areanm2;
                    String telno, brannm, cust_compnm, cust_hpno;

                    // The popup is filled with the branch phone, branch name and a one-line
                    // summary; for example "의뢰지:ABC/HP/DongA->DongB/5000" from company, mobile,
                    // two dong names and the driver fee.
                    FrmKisapop frmKisapop = new FrmKisapop();

                    areanm1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString().Trim();
                    areanm2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString().Trim();
                    order_fee = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString().Trim();

                    telno = dataGridView1.CurrentRow.Cells["f_bran_telno"].Value.ToString();
                    brannm = dataGridView1.CurrentRow.Cells["F_BRAN_CDNM"].Value.ToString();
                    cust_compnm = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString().Trim();
                    cust_hpno = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString().Trim();

                    frmKisapop.p_telno = telno;
                    frmKisapop.p_brannm = brannm;
                    frmKisapop.p_Text = "의뢰지:" + cust_compnm + "/" +cust_hpno + "/" + areanm1 + "->" + areanm2 + "/" + order_fee;
                    frmKisapop.p_KISA_Text = "";
                    frmKisapop.ShowDialog();

                    // An empty p_KISA_NM after the modal popup closes means no driver was picked,
                    // so only the timer is switched back on below.
                    if (frmKisapop.p_KISA_NM != "")
                    {
                        // seq is read again from row i, and seqno holds the driver sequence the
                        // grid showed before this assignment.
                        seq = dataGridView1.Rows[i].Cells["f_seq"].Value.ToString();
                        seqno = dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value.ToString();
                        String selsql,orderkisanm,orderkisaseq,orderkisabun,r_kisatext;
                        selsql = "";
                        DBCONN CONNDB = new DBCONN();
                        CONNDB.Open();

                        orderkisanm = "";
                        orderkisaseq = "";
                        orderkisabun = "";
                        r_kisatext = "";

                        // F_CUSTOMER_SEQ1 is used as the store key for the driver-limit lookup in
                        // N_STORE_KISALIMIT.
                        r_kisatext = dataGridView1.Rows[i].Cells["F_CUSTOMER_SEQ1"].Value.ToString();

                        // Fetches the driver currently stored on the order. The inner join with
                        // n_kisa means an order whose F_KISA_SEQ has no matching driver returns no
                        // row, leaving orderkisaseq empty so the new driver is assigned without a
                        // prompt.
                        selsql = "Select isnull(a.F_KISA_SEQ,0) as F_KISA_SEQ,b.f_kisa_nm\tas f_kisa_nm,isnull(b.F_KISA_BUN,0) as F_KISA_BUN";
                        selsql += " from n_order a with(nolock) ";
                        selsql += " join n_kisa b with(nolock) on a.f_kisa_seq = b.f_seq ";
                        selsql = selsql + " where a.f_seq = '" + EscapeSqlValue(seq) + "' ";

                        DataSet Rs4 = CONNDB.GetDataSet(selsql);

                        if (Rs4.Tables[0].Rows.Count > 0)
                        {
                            orderkisaseq = Rs4.Tables[0].Rows[0]["F_KISA_SEQ"].ToString();
                            orderkisanm = Rs4.Tables[0].Rows[0]["f_kisa_nm"].ToString();
                            orderkisabun = Rs4.Tables[0].Rows[0]["F_KISA_BUN"].ToString();
                        }

                        selsql = "Select * ";
                        selsql += " from N_STORE_KISALIMIT a with(nolock) ";
                        selsql = selsql + " where a.f_store_seq = '" + EscapeSqlValue(r_kisatext) + "' and f_kisa_seq  = '" + EscapeSqlValue(frmKisapop.p_KISA_SEQ.Trim()) + "' ";

                        DataSet r_kisadata = CONNDB.GetDataSet(selsql);

                        // Any matching limit row for this store and the chosen driver triggers a
                        // warning; Cancel closes the connection, switches timer1 back on and
                        // abandons the assignment.
                        if (r_kisadata.Tables[0].Rows.Count > 0)
                        {
                            if (MessageBox.Show("기사 제한 등록된 기사입니다 지정배차 진행 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                            {
                                timer1.Enabled = true;
                                CONNDB.Close();
                                return;
                            }
                        }
                        CONNDB.Close();

                        // The prompt appears only when the database already holds a driver that
                        // differs from the one the grid showed. OK puts the new driver in the
                        // grid; Cancel restores the stored driver into the grid as "BUN-name" and
                        // returns.
                        if (orderkisaseq != "" && seqno != orderkisaseq)
                        {
                            if (MessageBox.Show(orderkisanm + " 기사가 배차되어있습니다 상태변경하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView1.Rows[i].Cells["F_KISA_NM"].Value = frmKisapop.p_KISA_BUN.Trim() + "-" + frmKisapop.p_KISA_NM.Trim();
                                dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value = frmKisapop.p_KISA_SEQ.Trim();                                
                            }
                            else
                            {
                                dataGridView1.Rows[i].Cells["F_KISA_NM"].Value = orderkisabun.Trim() + "-" + orderkisanm.Trim();                                
                                dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value = orderkisaseq.Trim();
                                timer1.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            // The grid stores the driver as "BUN-name" with the popup's trimmed
                            // values, which is the form the "기사관제" case later splits on the
                            // hyphen.
                            dataGridView1.Rows[i].Cells["F_KISA_NM"].Value = frmKisapop.p_KISA_BUN.Trim() + "-" + frmKisapop.p_KISA_NM.Trim();
                            dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value = frmKisapop.p_KISA_SEQ.Trim();  
                        }

                        string datasql2;

                        // Re-read after the assignment, so seqno and kisanm now hold the driver
                        // that will be written to N_ORDER.
                        seqno = dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value.ToString();

                        string oldbran_cd = dataGridView1.Rows[i].Cells["F_BRAN_CD"].Value.ToString();
                        string kisanm = dataGridView1.Rows[i].Cells["F_KISA_NM"].Value.ToString();

                        string order_fee1 = dataGridView1.Rows[i].Cells["F_ORDER_TOTFEE"].Value.ToString().Replace(",", "");
                        string kisa_fee = dataGridView1.Rows[i].Cells["F_KISA_FEE"].Value.ToString().Replace(",","");
                        string order_rate = dataGridView1.Rows[i].Cells["F_ORDER_RATE"].Value.ToString().Replace(",", "");
                        string etc2 = dataGridView1.Rows[i].Cells["F_ETC2"].Value.ToString().Replace(",", "");
                        string etc4 = dataGridView1.Rows[i].Cells["F_ETC4"].Value.ToString().Replace(",", "");

                        // These per-vehicle rates come from the grid row and only feed the
                        // percentage overrides in the other-branch rate calculation below.
                        string f_subway_feekisa = dataGridView1.Rows[i].Cells["f_SUBWAY_FEE"].Value.ToString();
                        string f_auto_feekisa = dataGridView1.Rows[i].Cells["f_AUTO_FEE"].Value.ToString();
                        string f_damas_feekisa = dataGridView1.Rows[i].Cells["f_DAMAS_FEE"].Value.ToString();
                        string f_van_feekisa = dataGridView1.Rows[i].Cells["f_VAN_FEE"].Value.ToString();
                        string f_ston_feekisa = dataGridView1.Rows[i].Cells["f_STON_FEE"].Value.ToString();
                        string f_lton_feekisa = dataGridView1.Rows[i].Cells["f_LTON_FEE"].Value.ToString();
                        string f_quick_feekisa = dataGridView1.Rows[i].Cells["f_QUICK_FEE"].Value.ToString();
                        string f_food_feekisa = dataGridView1.Rows[i].Cells["F_FOOD_FEE"].Value.ToString();
                        string f_depart_feekisa = dataGridView1.Rows[i].Cells["F_DEPART_FEE"].Value.ToString();
                        string f_daeri_feekisa = dataGridView1.Rows[i].Cells["F_DAERI_FEE"].Value.ToString();
                        string f_cycle_feekisa = dataGridView1.Rows[i].Cells["F_CYCLE_FEE"].Value.ToString();
                        string f_prov_feekisa = dataGridView1.Rows[i].Cells["F_PROV_FEE"].Value.ToString();
                        string f_docu_feekisa = dataGridView1.Rows[i].Cells["F_DOCU_FEE"].Value.ToString();
                        string f_daydelv_feekisa = dataGridView1.Rows[i].Cells["F_DAYDELV_FEE"].Value.ToString();
                        string f_hang_feekisa = dataGridView1.Rows[i].Cells["F_HANG_FEE"].Value.ToString();
                        string f_foregin_feekisa = dataGridView1.Rows[i].Cells["F_FOREGIN_FEE"].Value.ToString();
                        string f_move_feekisa = dataGridView1.Rows[i].Cells["F_MOVE_FEE"].Value.ToString();
                        string f_flower_feekisa = dataGridView1.Rows[i].Cells["F_FLOWER_FEE"].Value.ToString();

                        if (order_rate == "")
                        {
                            order_rate = "0";
                        }

                        qintext = "";

                        // For F_ETC4 "1" or "5" the chosen driver's balance p_KISA_AMT must be
                        // non-zero and at least the rate; e.g. a balance of 2000 against a rate of
                        // 3000 clears the driver cells and sets qintext to "1".
                        if (etc4 == "1" || etc4 == "5")
                        {
                            if (Convert.ToDouble(frmKisapop.p_KISA_AMT) < Convert.ToDouble(order_rate) || Convert.ToDouble(frmKisapop.p_KISA_AMT) == 0)
                            {

                                dataGridView1.Rows[i].Cells["F_KISA_NM"].Value = "";
                                dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value = "";


                                MessageBox.Show("기사적립금이 부족합니다");
                                qintext = "1";
                            }
                        }


                        // For F_ETC4 "2", when the driver belongs to another branch, the order
                        // branch's f_bran_amt from N_COMPANY must cover the rate; a branch with no
                        // row counts as 0, so any rate above 0 fails.
                        if (etc4 == "2")
                        {
                            if (oldbran_cd != frmKisapop.p_KISA_BRAN_CD)
                            {
                                DBCONN CONNBran = new DBCONN();

                                CONNBran.Open();

                                string strsql;
                                String order_franamt;
                                order_franamt = "0";

                                strsql = "Select f_bran_amt\t";
                                strsql = strsql + " from N_COMPANY with(nolock) where f_bran_cd = '" + EscapeSqlValue(oldbran_cd) + "' ";


                                DataSet result7 = CONNBran.GetDataSet(strsql);

                                if (result7.Tables[0].Rows.Count > 0)
                                {
                                    order_franamt = result7.Tables[0].Rows[0]["f_bran_amt"].ToString();
                                }
                                else
                                {
                                    order_franamt = "0";
                                }

                                CONNBran.Close();



                                if (Convert.ToDouble(order_franamt) < Convert.ToDouble(order_rate))
                                {

                                    dataGridView1.Rows[i].Cells["F_KISA_NM"].Value = "";
                                    dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value = "";


                                    MessageBox.Show("회사적립금이 부족합니다");
                                    qintext = "1";
                                }
                            }
                        }

                        // qintext "1" marks a failed balance check; the driver cells were already
                        // cleared, so the handler returns without writing to the database.
                        if (qintext == "1")
                        {
                            timer1.Enabled = true;
                            return;
                        }

                         DBCONN CONNDb = new DBCONN();



                          CONNDb.Open();

                        // F_ETC2 "01" writes the driver, status '01' and receiver without touching
                        // F_ORDER_RATE; the other two forms recompute the rate first, and only the
                        // same-branch form also sets F_DISTANCEK to '0'.
                        if (etc2 == "01")
                        {
                            datasql2 = " UPDATE N_ORDER set f_status = '01' ,F_MYSQL_DELV='2', F_KISA_NM = '" + EscapeSqlValue(kisanm) + "',F_KISA_SEQ = '" + EscapeSqlValue(seqno) + "', f_regdte = getdate()";
                            datasql2 = datasql2 + " ,F_RECV_SEQ = '" + EscapeSqlValue(frmlogin.global.v_recv_seq) + "'";

                            datasql2 = datasql2 + " where f_seq = '" + EscapeSqlValue(seq) + "'";
                        }
                        else if (oldbran_cd == frmKisapop.p_KISA_BRAN_CD)
                        {
                            // Empty fee values become "0" so the multiplications below can convert
                            // them.
                            if (kisa_fee == "")
                            {
                                kisa_fee = "0";
                            }

                            if (frmKisapop.p_KISA_JFEE == "")
                            {
                                frmKisapop.p_KISA_JFEE = "0";                                                              
                            }

                            // A p_KISA_JFEEYN of "Y" zeroes the rate; a p_KISA_JFEE of 0 keeps the
                            // grid rate. With p_f_one "1" the JFEE is a flat amount times 100 (30
                            // gives 3000); otherwise it multiplies the driver fee (20000 times 0.2
                            // gives 4000).
                            if(frmKisapop.p_KISA_JFEEYN == "Y") 
                            {
                                order_rate = "0";
                            }
                            else if (Convert.ToDouble(frmKisapop.p_KISA_JFEE) != 0)
                            {
                                if (frmKisapop.p_f_one == "1")
                                {
                                    order_rate = Convert.ToString(Convert.ToDouble(frmKisapop.p_KISA_JFEE) * 100);
                                }
                                else
                                {
                                    order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmKisapop.p_KISA_JFEE));
                                }
                            }


                            // "{0:#,###}" shows 3000 as "3,000" and a rate of 0 as an empty cell,
                            // while the plain unformatted value goes into the UPDATE.
                            dataGridView1.Rows[i].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToDouble(order_rate));


                            datasql2 = " UPDATE N_ORDER set f_status = '01' ,F_MYSQL_DELV='2', F_KISA_NM = '" + EscapeSqlValue(kisanm) + "',F_KISA_SEQ = '" + EscapeSqlValue(seqno) + "' ";
                            datasql2 = datasql2 + " ,F_ORDER_RATE = '" + EscapeSqlValue(order_rate) + "', f_regdte = getdate()";
                            datasql2 = datasql2 + " ,F_RECV_SEQ = '" + EscapeSqlValue(frmlogin.global.v_recv_seq) + "',F_DISTANCEK='0'";


                            datasql2 = datasql2 + " where f_seq = '" + EscapeSqlValue(seq) + "'";
                        }
                        else
                        {
                            // Other-branch drivers: the rate is the driver fee times the global
                            // multiplier for the vehicle code in F_ETC2; e.g. fee 20000 with
                            // v_SUBWAY_FEE "0.1" gives 2000. Codes "04" and "05" both use
                            // v_DAMAS_FEE, and a code outside "02" to "14" keeps the grid rate.
                            if (kisa_fee == "")
                            {
                                kisa_fee = "0";
                            }

                            if (etc2 == "02")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_SUBWAY_FEE));
                            }
                            if (etc2 == "03")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_AUTO_FEE));
                            }
                            if (etc2 == "04")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_DAMAS_FEE));
                            }
                            if (etc2 == "05")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_DAMAS_FEE));
                            }
                            if (etc2 == "06" || etc2 == "07")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_VAN_FEE));
                            }
                            if (etc2 == "08" || etc2 == "09")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_STON_FEE));
                            }
                            if (etc2 == "10" || etc2 == "11" || etc2 == "12" || etc2 == "13" || etc2 == "14")
                            {
                                order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * Convert.ToDouble(frmlogin.global.v_LTON_FEE));
                            }

                            // These overrides turn the row's per-vehicle value into a percentage
                            // of the driver fee; e.g. fee 20000 with f_SUBWAY_FEE "15" gives 20000
                            // × 0.15 = 3000. A value of exactly "0" keeps the multiplier result.
                            if (oldbran_cd == frmKisapop.p_KISA_BRAN_CD)
                            {
                                if (etc2 == "02" &&  f_subway_feekisa != "0")
                                {
                                    order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_subway_feekisa)*0.01));
                                }
                                if (etc2 == "03" && f_auto_feekisa != "0")
                                {
                                    order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_auto_feekisa) * 0.01));
                                }
                                if (etc2 == "04" && f_damas_feekisa != "0")
                                {
                                    order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_damas_feekisa) * 0.01));
                                }
                                if (etc2 == "05" && f_damas_feekisa != "0")
                                {
                                    order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_damas_feekisa) * 0.01));
                                }
                                if (etc2 == "06" || etc2 == "07")
                                {
                                    if (f_van_feekisa != "0")
                                    {
                                        order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_van_feekisa) * 0.01));
                                    }
                                }
                                if (etc2 == "08" || etc2 == "09")
                                {
                                    if (f_ston_feekisa != "0")
                                    {
                                        order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_ston_feekisa) * 0.01));
                                    }
                                }
                                if (etc2 == "10" || etc2 == "11" || etc2 == "12" || etc2 == "13" || etc2 == "14")
                                {
                                    if (f_lton_feekisa != "0")
                                    {
                                        order_rate = Convert.ToString(Convert.ToDouble(kisa_fee) * (Convert.ToDouble(f_lton_feekisa) * 0.01));
                                    }
                                }
                            }

                            dataGridView1.Rows[i].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToDouble(order_rate));


                            datasql2 = " UPDATE N_ORDER set f_status = '01' ,F_MYSQL_DELV='2', F_KISA_NM = '" + EscapeSqlValue(kisanm) + "',F_KISA_SEQ = '" + EscapeSqlValue(seqno) + "',F_ORDER_RATE =   '" + EscapeSqlValue(order_rate) + "', f_regdte = getdate()";
                            datasql2 = datasql2 + " ,F_RECV_SEQ = '" + EscapeSqlValue(frmlogin.global.v_recv_seq) + "'";

                            datasql2 = datasql2 + " where f_seq = '" + EscapeSqlValue(seq) + "'";
                        }

                        // The grid row is marked "접수"/"01" before the UPDATE runs, matching the
                        // f_status '01' written by all three SQL forms.
                        dataGridView1.Rows[i].Cells["F_STATUSNM"].Value = "접수";
                        dataGridView1.Rows[i].Cells["F_STATUS"].Value = "01";

                        CONNDb.ExecuteSQL(datasql2);

                        CONNDb.Close();


                        timer1.Enabled = true;
                    }
                    // Reached both after a successful write and when no driver was picked, so
                    // timer1 is on again on every path that does not return earlier.
                    timer1.Enabled = true;
                    break;
                case "오더변경이력":

                    cmddel_Click(null, null);
                    // The shared customer fields are cleared before the history window opens; the
                    // check needs at least one grid row.
                    frmlogin.global.v_cust_hpno = "";
                    frmlogin.global.v_cust_seq = "";

                    if (dataGridView1.Rows.Count == 0)
                    {
                        MessageBox.Show("선택된 오더가 없습니다 오더를 선택하세요");
                        return;
                    }

                    FrmOrderHistory fromnew = new FrmOrderHistory();

                    string seqhist;

                    seqhist = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString();


                    // FormIsExist_Order is called with the window's type before showing it; the
                    // history form opens modeless, owned by this form.
                    fromnew.p_seq = seqhist;
                    FormIsExist_Order(fromnew.GetType());
                    fromnew.Show(this);


                    break;

                case "기사sms/공지":

                    cmddel_Click(null, null);
                    frmlogin.global.v_cust_hpno = "";
                    frmlogin.global.v_cust_seq = "";

                    if (dataGridView1.Rows.Count == 0)
                    {
                        MessageBox.Show("선택된 오더가 없습니다 오더를 선택하세요");
                        return;
                    }

                    FrmSmsKisa frm = new FrmSmsKisa();


                    String kisaseq;
                    String kisanm1, hpno1, telno1;


                    // An empty F_KISA_NM means no driver is assigned, so no SMS form is shown and
                    // no query runs.
                    kisaseq = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
                    kisanm1 = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();

                    if(kisanm1 == "")
                    {
                        MessageBox.Show("배차된 기사가 없습니다");
                         return;
                    }
                    hpno1 = dataGridView1.CurrentRow.Cells["f_kisa_hpno"].Value.ToString();
                    telno1 = dataGridView1.CurrentRow.Cells["f_bran_telno"].Value.ToString();
                   

                    DBCONN CONNDBs;
                    CONNDBs = new DBCONN();

                    CONNDBs.Open();


                    string sqlstrs;
                    string compnms, bran_cds;




                    compnms = "";
                    bran_cds = "";

                    // Looks up the assigned driver's branch code and company name; with no
                    // matching row both stay empty and the form still opens with the other fields.
                    sqlstrs = " Select b.f_bran_cd,b.f_bran_compnm from n_kisa a with(nolock) ";
                    sqlstrs += " join n_company b with(nolock) on a.f_bran_cd = b.f_bran_cd ";
                    sqlstrs = sqlstrs + " where a.f_seq = '" + EscapeSqlValue(kisaseq) + "'";

                    DataSet result = CONNDBs.GetDataSet(sqlstrs);

                    if (result.Tables[0].Rows.Count > 0)
                    {
                        compnms = result.Tables[0].Rows[0]["f_bran_compnm"].ToString();
                        bran_cds = result.Tables[0].Rows[0]["f_bran_cd"].ToString();
                        CONNDBs.Close();

                    }
                    else
                    {
                        CONNDBs.Close();
                    }

                    string text1, text2, text3, text4, text5;

                    text1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString().Trim();

                    text2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString().Trim();

                    text3 = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString().Trim();

                    text4 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString().Trim();

                    text5 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString().Trim();

                    // The SMS form gets the driver's sequence, name, mobile, branch phone, company
                    // and branch code, plus the same summary layout used in the driver popup.
                    frm.p_kisaseq = kisaseq;
                    frm.p_kisanm = kisanm1;
                    frm.p_hpno = hpno1;
                    frm.p_telno = telno1;
                    frm.p_comp = compnms;
                    frm.p_BRAN_CD = bran_cds;

                    frm.p_Text = "의뢰지:" + text4 + "/" + text5 + "/" + text1 + "->" + text2 + "/" + text3;


                    FormIsExist_Order(frm.GetType());
                    frm.ShowDialog(this);

                    break;

                case "기사관제":

                    cmddel_Click(null, null);
                    FrmKisaInfo frmKisaInfo;
                    frmKisaInfo = new FrmKisaInfo();
                    frmKisaInfo.Owner = this;

                    String info_kisanm;
                    String kisa_seq;
                    info_kisanm = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
                    kisa_seq = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
                    // An order with no driver opens nothing. The name is stored as "BUN-name", so
                    // the text before the first hyphen is passed on; a name without a hyphen makes
                    // IndexOf return -1 and Substring throw ArgumentOutOfRangeException.
                    if (info_kisanm == "")
                    {
                        return;
                    }
                    info_kisanm = info_kisanm.Substring(0, info_kisanm.IndexOf("-"));
                    frmKisaInfo.Order_kisa = info_kisanm;
                    frmKisaInfo.Order_kisaseq = kisa_seq;
                    frmKisaInfo.p_KISA_map = "Y";

                    frmKisaInfo.ShowDialog();
                
                    if (frmKisaInfo.p_KISA_NM != "")
                    {
                        String tmpstr;

                        tmpstr = frmKisaInfo.p_KISA_NM;
                    }
                    
                    
                    break;
                case "오더복제":
                    // Rows whose O_BRAN_CD equals "75522" cannot be copied; every other row asks
                    // for confirmation before Order_copy runs with the order's f_seq.
                    if (order_brancd == "75522")
                    {
                        MessageBox.Show("복제할 수 없습니다");
                        return;
                    }

                    if (MessageBox.Show("오더복제 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        Order_copy(seq);
                    }

                    break;
            }


        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil; null becomes an empty string, which callers then compare as ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }

}
