/*
 * Handles the FrmKisa form's events. Selecting a row of dataGridView1, by mouse click or by the Up
 * and Down arrows, copies that row's columns into the edit controls, and a double-click opens a
 * FrmKisaInfo window for it. The selected row's F_SEQ, kept in T_SEQ and v_SEQ, is the key the
 * other handlers depend on: button1 and button7 refuse to act while T_SEQ is empty, and
 * T_KISA_CARGB_TextChanged copies its default rate into T_KISA_JFEE only then. button1 runs a
 * stored procedure chosen by frmOrder.v_bonsacd and writes the F_CUST_DEPNO1 it returns into both
 * the text box and the grid, while button7 and button11 show and hide panel5. Rates are stored as
 * fractions and shown as percents, both in the row fill and in the vehicle-type defaults read from
 * frmlogin.global.
 */
using System;
using System.Windows;
using System.Data;
using System.Windows.Forms;

namespace ObnoRia
{
    public partial class FrmKisa : Form
    {
        /// <summary>
        /// Copies every listed column of dataGridView1.CurrentRow into the edit controls and then
        /// passes F_SEQ to kisa_sigu. It never reads sender or e, which is what lets
        /// dataGridView1_KeyUp call it with nulls. Each named column must exist in the grid or the
        /// Cells indexer throws. A cell whose Value is null throws on ToString, while a DBNull
        /// value becomes an empty string.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This guard covers only an empty grid; once rows exist, CurrentRow supplies every
            // value below.
            if (this.dataGridView1.Rows.Count == 0) { return; }
            // Several locals are named after fields other than the column they read: kisaid holds
            // F_GPSON, kisaid1 holds F_KISA_DAYAMT1, kisanm holds F_KISA_ADDAMT1, kisahpno1 holds
            // F_KISA_JFEEFLUS and kisajobtype holds F_BRAN_NM. Trace each value by its column
            // string, not by its variable name.
            string kisaid = this.dataGridView1.CurrentRow.Cells["F_GPSON"].Value.ToString();
            string kisaid1 = this.dataGridView1.CurrentRow.Cells["F_KISA_DAYAMT1"].Value.ToString();
            string kisanm = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDAMT1"].Value.ToString();
            string kisabun = this.dataGridView1.CurrentRow.Cells["F_KISA_DAYEND1"].Value.ToString();
            string kisagroup = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDEND1"].Value.ToString();
            string kisatelno = this.dataGridView1.CurrentRow.Cells["F_KISA_TAXYN2"].Value.ToString();
            string kisatelno1 = this.dataGridView1.CurrentRow.Cells["F_KISA_TAXYN1"].Value.ToString();
            string kisahpno = this.dataGridView1.CurrentRow.Cells["F_KISA_JFEEFLUSA"].Value.ToString();
            string kisahpno1 = this.dataGridView1.CurrentRow.Cells["F_KISA_JFEEFLUS"].Value.ToString();
            string kisadrvgb = this.dataGridView1.CurrentRow.Cells["F_DAY_CANCELCNT"].Value.ToString();
            string kisa_kisa_seq = this.dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            // v_SEQ keeps the selected row's F_SEQ in a form field, so unlike the locals it
            // outlives this method; T_SEQ receives the same value further down.
            v_SEQ = kisa_kisa_seq;
            string kisa_dayend = this.dataGridView1.CurrentRow.Cells["F_KISA_DAYEND"].Value.ToString();
            string kisacargb = this.dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();
            string kisajobtype = this.dataGridView1.CurrentRow.Cells["F_BRAN_NM"].Value.ToString();
            string kisa_id = this.dataGridView1.CurrentRow.Cells["F_KISA_ID"].Value.ToString();
            string kisa_pwd = this.dataGridView1.CurrentRow.Cells["F_KISA_PWD"].Value.ToString();
            string kisa_nm = this.dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            string kisa_bun = this.dataGridView1.CurrentRow.Cells["F_KISA_BUN"].Value.ToString();
            string kisa_group = this.dataGridView1.CurrentRow.Cells["F_KISA_GROUP"].Value.ToString();
            string kisa_telno = this.dataGridView1.CurrentRow.Cells["F_KISA_TELNO"].Value.ToString();
            string kisa_telno1 = this.dataGridView1.CurrentRow.Cells["F_KISA_TELNO1"].Value.ToString();
            string kisa_hpno = this.dataGridView1.CurrentRow.Cells["F_KISA_HPNO"].Value.ToString();
            string kisa_hpno1 = this.dataGridView1.CurrentRow.Cells["F_KISA_HPNO1"].Value.ToString();
            string kisa_drvgb = this.dataGridView1.CurrentRow.Cells["F_KISA_DRVGB"].Value.ToString();
            string kisa_jobgb = this.dataGridView1.CurrentRow.Cells["F_KISA_JOBGB"].Value.ToString();
            string kisa_cargb = this.dataGridView1.CurrentRow.Cells["F_KISA_CARGB"].Value.ToString();
            string kisa_jobtype = this.dataGridView1.CurrentRow.Cells["F_KISA_JOBTYPE"].Value.ToString();
            string kisa_postno = this.dataGridView1.CurrentRow.Cells["F_KISA_POSTNO"].Value.ToString();
            string kisa_addr = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDR"].Value.ToString();
            string kisa_bigo = this.dataGridView1.CurrentRow.Cells["F_KISA_BIGO"].Value.ToString();
            string kisa_depno = this.dataGridView1.CurrentRow.Cells["F_KISA_DEPNO"].Value.ToString();
            string kisa_depnonm = this.dataGridView1.CurrentRow.Cells["F_KISA_DEPNONM"].Value.ToString();
            string kisa_bankcd = this.dataGridView1.CurrentRow.Cells["F_KISA_BANKCD"].Value.ToString();
            string kisa_fee = this.dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString();
            string kisa_outreq = this.dataGridView1.CurrentRow.Cells["F_KISA_OUTREQ"].Value.ToString();
            string kisa_kdepno = this.dataGridView1.CurrentRow.Cells["F_KISA_KDEPNO"].Value.ToString();
            string kisa_memo = this.dataGridView1.CurrentRow.Cells["F_KISA_MEMO"].Value.ToString();
            string kisa_retiredte = this.dataGridView1.CurrentRow.Cells["F_KISA_RETIREDTE"].Value.ToString();
            string kisa_stopdte = this.dataGridView1.CurrentRow.Cells["F_KISA_STOPDTE"].Value.ToString();
            string kisa_ipsadte = this.dataGridView1.CurrentRow.Cells["F_KISA_IPSADTE"].Value.ToString();
            string kisa_delyn = this.dataGridView1.CurrentRow.Cells["F_DELYN"].Value.ToString();
            string kisa_regdte = this.dataGridView1.CurrentRow.Cells["F_REGDTE"].Value.ToString();
            string kisa_drvgbnm = this.dataGridView1.CurrentRow.Cells["F_KISA_DRVGBNM"].Value.ToString();
            string kisa_jobgbnm = this.dataGridView1.CurrentRow.Cells["F_KISA_JOBGBNM"].Value.ToString();
            string kisa_cargbnm = this.dataGridView1.CurrentRow.Cells["F_KISA_CARGBNM"].Value.ToString();
            string kisa_jobtypenm = this.dataGridView1.CurrentRow.Cells["F_KISA_JOBTYPENM"].Value.ToString();
            string kisa_banknm = this.dataGridView1.CurrentRow.Cells["F_KISA_BANKNM"].Value.ToString();
            string kisa_outreqnm = this.dataGridView1.CurrentRow.Cells["F_KISA_OUTREQNM"].Value.ToString();
            string kisa_delynnm = this.dataGridView1.CurrentRow.Cells["F_DELYNNM"].Value.ToString();
            string kisa_carnum = this.dataGridView1.CurrentRow.Cells["F_KISA_CARNUM"].Value.ToString();
            string kisa_degree = this.dataGridView1.CurrentRow.Cells["F_KISA_DEGREE"].Value.ToString();
            string kisa_ins = this.dataGridView1.CurrentRow.Cells["F_KISA_INS"].Value.ToString();
            string kisa_shincard = this.dataGridView1.CurrentRow.Cells["F_KISA_SHINCARD"].Value.ToString();
            string kisa_stopcd = this.dataGridView1.CurrentRow.Cells["F_KISA_STOPCD"].Value.ToString();
            string kisa_junggp = this.dataGridView1.CurrentRow.Cells["F_KISA_JUNGGP"].Value.ToString();
            string kisa_dayamt = this.dataGridView1.CurrentRow.Cells["F_KISA_DAYAMT"].Value.ToString();
            string kisa_addamt = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDAMT"].Value.ToString();
            string kisa_addend = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDEND"].Value.ToString();
            string kisa_sex = this.dataGridView1.CurrentRow.Cells["F_KISA_SEX"].Value.ToString();
            string kisa_degreenm = this.dataGridView1.CurrentRow.Cells["F_KISA_DEGREENM"].Value.ToString();
            string kisa_insnm = this.dataGridView1.CurrentRow.Cells["F_KISA_INSNM"].Value.ToString();
            string kisa_stopcdnm = this.dataGridView1.CurrentRow.Cells["F_KISA_STOPCDNM"].Value.ToString();
            string kisa_junggpnm = this.dataGridView1.CurrentRow.Cells["F_KISA_JUNGGPNM"].Value.ToString();
            string kisa_addrdong = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDRDONG"].Value.ToString();
            string kisa_addrdongnm = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDRDONGNM"].Value.ToString();
            string kisa_certi = this.dataGridView1.CurrentRow.Cells["F_KISA_CERTI"].Value.ToString();
            string kisa_depno_name1 = this.dataGridView1.CurrentRow.Cells["F_KISA_DEPNO_NAME1"].Value.ToString();
            string kisa_bankcd1 = this.dataGridView1.CurrentRow.Cells["F_KISA_BANKCD1"].Value.ToString();
            string kisa_amt = this.dataGridView1.CurrentRow.Cells["F_KISA_AMT"].Value.ToString();
            string kisa_amt1 = this.dataGridView1.CurrentRow.Cells["F_KISA_AMT1"].Value.ToString();
            string kisa_addrdongnm1 = this.dataGridView1.CurrentRow.Cells["F_KISA_ADDRDONGNM1"].Value.ToString();
            string kisa_status = this.dataGridView1.CurrentRow.Cells["F_KISA_STATUS"].Value.ToString();
            string kisa_kfee = this.dataGridView1.CurrentRow.Cells["F_KISA_KFEE"].Value.ToString();
            string kisa_jfee = this.dataGridView1.CurrentRow.Cells["F_KISA_JFEE"].Value.ToString();
            string kisa_kmin = this.dataGridView1.CurrentRow.Cells["F_KISA_KMIN"].Value.ToString();
            string kisa_kcnt = this.dataGridView1.CurrentRow.Cells["F_KISA_KCNT"].Value.ToString();
            string kisa_jmin = this.dataGridView1.CurrentRow.Cells["F_KISA_JMIN"].Value.ToString();
            string kisa_jcnt = this.dataGridView1.CurrentRow.Cells["F_KISA_JCNT"].Value.ToString();
            string kisa_order1 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER1"].Value.ToString();
            string kisa_order2 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER2"].Value.ToString();
            string kisa_order3 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER3"].Value.ToString();
            string kisa_order4 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER4"].Value.ToString();
            string kisa_order5 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER5"].Value.ToString();
            string kisa_order6 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER6"].Value.ToString();
            string kisa_order7 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER7"].Value.ToString();
            string kisa_order8 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER8"].Value.ToString();
            string kisa_order9 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER9"].Value.ToString();
            string kisa_order10 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER10"].Value.ToString();
            string kisa_order11 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER11"].Value.ToString();
            string kisa_order12 = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDER12"].Value.ToString();
            string kisa_mfee = this.dataGridView1.CurrentRow.Cells["F_KISA_MFEE"].Value.ToString();
            string kisa_insdte = this.dataGridView1.CurrentRow.Cells["F_KISA_INSDTE"].Value.ToString();
            string kisa_contentdte = this.dataGridView1.CurrentRow.Cells["F_KISA_CONTENTDTE"].Value.ToString();
            string kisa_orderyn = this.dataGridView1.CurrentRow.Cells["F_KISA_ORDERYN"].Value.ToString();
            string kisa_one = this.dataGridView1.CurrentRow.Cells["F_ONE"].Value.ToString();
            string kisa_score = this.dataGridView1.CurrentRow.Cells["F_KISA_SCORE"].Value.ToString();
            string kisa_taxyn = this.dataGridView1.CurrentRow.Cells["F_KISA_TAXYN"].Value.ToString();
            string kisa_jfeeyn = this.dataGridView1.CurrentRow.Cells["F_KISA_JFEEYN"].Value.ToString();
            string kisa_limitamt = this.dataGridView1.CurrentRow.Cells["F_KISA_LIMITAMT"].Value.ToString();
            string kisa_jfee1 = this.dataGridView1.CurrentRow.Cells["F_KISA_JFEE1"].Value.ToString();
            string kisa_one1 = this.dataGridView1.CurrentRow.Cells["F_ONE1"].Value.ToString();
            string kisa_stime1 = this.dataGridView1.CurrentRow.Cells["f_stime1"].Value.ToString();
            string kisa_etime1 = this.dataGridView1.CurrentRow.Cells["f_etime1"].Value.ToString();
            string kisa_cnt1 = this.dataGridView1.CurrentRow.Cells["f_cnt1"].Value.ToString();
            string kisa_stime2 = this.dataGridView1.CurrentRow.Cells["f_stime2"].Value.ToString();
            string kisa_etime2 = this.dataGridView1.CurrentRow.Cells["f_etime2"].Value.ToString();
            string kisa_cnt2 = this.dataGridView1.CurrentRow.Cells["f_cnt2"].Value.ToString();
            string kisa_one2 = this.dataGridView1.CurrentRow.Cells["F_ONE2"].Value.ToString();
            string kisa_cancel_timef = this.dataGridView1.CurrentRow.Cells["F_CANCEL_TIMEF"].Value.ToString();
            string kisa_cancel_timee = this.dataGridView1.CurrentRow.Cells["F_CANCEL_TIMEE"].Value.ToString();
            string kisa_cancel_cnt = this.dataGridView1.CurrentRow.Cells["F_CANCEL_CNT"].Value.ToString();
            string kisa_cancel_timef1 = this.dataGridView1.CurrentRow.Cells["F_CANCEL_TIMEF1"].Value.ToString();
            string kisa_cancel_timee1 = this.dataGridView1.CurrentRow.Cells["F_CANCEL_TIMEE1"].Value.ToString();
            string kisa_cancel_cnt1 = this.dataGridView1.CurrentRow.Cells["F_CANCEL_CNT1"].Value.ToString();
            string kisa_cancel_timef2 = this.dataGridView1.CurrentRow.Cells["F_CANCEL_TIMEF2"].Value.ToString();
            string kisa_cancel_timee2 = this.dataGridView1.CurrentRow.Cells["F_CANCEL_TIMEE2"].Value.ToString();
            string kisa_cancel_cnt2 = this.dataGridView1.CurrentRow.Cells["F_CANCEL_CNT2"].Value.ToString();
            string kisa_minus_dte = this.dataGridView1.CurrentRow.Cells["F_MINUS_DTE"].Value.ToString();
            string kisa_pay_upno = this.dataGridView1.CurrentRow.Cells["F_PAY_UPNO"].Value.ToString();
            string kisa_orderlimt_timef = this.dataGridView1.CurrentRow.Cells["F_ORDERLIMT_TIMEF"].Value.ToString();
            string kisa_orderlimt_timee = this.dataGridView1.CurrentRow.Cells["F_ORDERLIMT_TIMEE"].Value.ToString();
            string kisa_orderlimt_timef1 = this.dataGridView1.CurrentRow.Cells["F_ORDERLIMT_TIMEF1"].Value.ToString();
            string kisa_orderlimt_timee1 = this.dataGridView1.CurrentRow.Cells["F_ORDERLIMT_TIMEE1"].Value.ToString();
            string kisa_jumin1 = this.dataGridView1.CurrentRow.Cells["F_KISA_JUMIN1"].Value.ToString();
            string kisa_jumin2 = this.dataGridView1.CurrentRow.Cells["F_KISA_JUMIN2"].Value.ToString();
            // Both F_KISA_JUMIN values are written here and again further down; the second write
            // repeats the same strings.
            T_KISA_JUMIN1.Text = kisa_jumin1;
            T_KISA_JUMIN2.Text = kisa_jumin2;
            T_ORDERLIMT_TIMEF.Text = kisa_orderlimt_timef;
            T_ORDERLIMT_TIMEE.Text = kisa_orderlimt_timee;
            T_ORDERLIMT_TIMEF1.Text = kisa_orderlimt_timef1;
            T_ORDERLIMT_TIMEE1.Text = kisa_orderlimt_timee1;
            T_MINUS_DTE.Text = kisa_minus_dte;
            T_CANCEL_TIMEF.Text = kisa_cancel_timef;
            T_CANCEL_TIMEE.Text = kisa_cancel_timee;
            T_CANCEL_CNT.Text = kisa_cancel_cnt;
            T_CANCEL_TIMEF1.Text = kisa_cancel_timef1;
            T_CANCEL_TIMEE1.Text = kisa_cancel_timee1;
            T_CANCEL_CNT1.Text = kisa_cancel_cnt1;
            T_CANCEL_TIMEF2.Text = kisa_cancel_timef2;
            T_CANCEL_TIMEE2.Text = kisa_cancel_timee2;
            T_CANCEL_CNT2.Text = kisa_cancel_cnt2;
            T_KISA_DAYAMT1.Text = kisaid1;
            T_KISA_ADDAMT1.Text = kisanm;
            T_KISA_DAYEND1.Text = kisabun;
            T_KISA_ADDEND1.Text = kisagroup;
            // T_KISA_JFEEFLUS gets the raw F_KISA_JFEEFLUS text here, but the scaled value written
            // further down replaces it, so the raw text never stays on screen.
            T_KISA_JFEEFLUS.Text = kisahpno1;
            T_DAY_CANCELCNT.Text = kisadrvgb;
            t_stime1.Text = kisa_stime1;
            t_etime1.Text = kisa_etime1;
            t_cnt1.Text = kisa_cnt1;
            t_stime2.Text = kisa_stime2;
            t_etime2.Text = kisa_etime2;
            t_cnt2.Text = kisa_cnt2;
            T_KISA_LIMITAMT.Text = kisa_limitamt;
            T_KISA_SCORE.Text = kisa_score;
            // F_GPSON, F_PAY_UPNO, F_ONE, F_ONE1 and F_ONE2 count as set only for the exact string
            // "1". Any other value, including an empty cell or "Y", unchecks the box.
            if (kisaid == "1") { T_GPSON.Checked = true; } else { T_GPSON.Checked = false; }
            if (kisa_pay_upno == "1") { T_PAY_UPNO.Checked = true; } else { T_PAY_UPNO.Checked = false; }
            if (kisa_one == "1") { T_ONE.Checked = true; } else { T_ONE.Checked = false; }
            if (kisa_one1 == "1") { T_ONE1.Checked = true; } else { T_ONE1.Checked = false; }
            if (kisa_one2 == "1") { T_ONE2.Checked = true; } else { T_ONE2.Checked = false; }
            // Only "1", "Y" and "N" become display labels. Each test runs on the possibly changed
            // value, but no label equals a later code, so at most one replacement happens. Any
            // other value, such as an empty cell, is shown unchanged.
            if (kisa_orderyn == "1") { kisa_orderyn = "전체오더"; }
            if (kisa_orderyn == "Y") { kisa_orderyn = "공유오더"; }
            if (kisa_orderyn == "N") { kisa_orderyn = "자사오더"; }
            T_KISA_ORDERYN.Text = kisa_orderyn;
            T_BRAN_NM.Text = kisajobtype;
            T_KISA_INSDTE.Text = kisa_insdte;
            T_KISA_CONTENTDTE.Text = kisa_contentdte;
            T_KISA_JFEEFLUSA.Text = kisahpno;
            // s_company gets F_BRAN_NM as well, the same text just put in T_BRAN_NM.
            s_company.Text = kisajobtype;
            T_KISA_JFEE.Text = (Convert.ToString(Convert.ToDouble(kisa_jfee) * 100));
            T_KISA_JFEEFLUS.Text = (Convert.ToString(Convert.ToDouble(kisahpno1) * 100));
            T_KISA_JFEE1.Text = (Convert.ToString(Convert.ToDouble(kisa_jfee1) * 100));
            T_KISA_KMIN.Text = kisa_kmin;
            T_KISA_KCNT.Text = kisa_kcnt;
            T_KISA_JMIN.Text = kisa_jmin;
            T_KISA_JCNT.Text = kisa_jcnt;
            T_KISA_MFEE.Text = kisa_mfee;
            // These flags test for "Y" rather than "1", and any other value unchecks. Note that
            // kisatelno1 is F_KISA_TAXYN1 and kisatelno is F_KISA_TAXYN2.
            if (kisa_jfeeyn == "Y") { T_KISA_JFEEYN.Checked = true; } else { T_KISA_JFEEYN.Checked = false; }
            if (kisa_taxyn == "Y") { T_KISA_TAXYN.Checked = true; } else { T_KISA_TAXYN.Checked = false; }
            if (kisatelno1 == "Y") { T_KISA_TAXYN1.Checked = true; } else { T_KISA_TAXYN1.Checked = false; }
            if (kisatelno == "Y") { T_KISA_TAXYN2.Checked = true; } else { T_KISA_TAXYN2.Checked = false; }
            if (kisa_order1 == "Y") { T_KISA_ORDER1.Checked = true; } else { T_KISA_ORDER1.Checked = false; }
            if (kisa_order2 == "Y") { T_KISA_ORDER2.Checked = true; } else { T_KISA_ORDER2.Checked = false; }
            if (kisa_order3 == "Y") { T_KISA_ORDER3.Checked = true; } else { T_KISA_ORDER3.Checked = false; }
            if (kisa_order4 == "Y") { T_KISA_ORDER4.Checked = true; } else { T_KISA_ORDER4.Checked = false; }
            if (kisa_order5 == "Y") { T_KISA_ORDER5.Checked = true; } else { T_KISA_ORDER5.Checked = false; }
            if (kisa_order6 == "Y") { T_KISA_ORDER6.Checked = true; } else { T_KISA_ORDER6.Checked = false; }
            if (kisa_order7 == "Y") { T_KISA_ORDER7.Checked = true; } else { T_KISA_ORDER7.Checked = false; }
            if (kisa_order8 == "Y") { T_KISA_ORDER8.Checked = true; } else { T_KISA_ORDER8.Checked = false; }
            if (kisa_order9 == "Y") { T_KISA_ORDER9.Checked = true; } else { T_KISA_ORDER9.Checked = false; }
            if (kisa_order10 == "Y") { T_KISA_ORDER10.Checked = true; } else { T_KISA_ORDER10.Checked = false; }
            if (kisa_order11 == "Y") { T_KISA_ORDER11.Checked = true; } else { T_KISA_ORDER11.Checked = false; }
            if (kisa_order12 == "Y") { T_KISA_ORDER12.Checked = true; } else { T_KISA_ORDER12.Checked = false; }
            // T_KISA_CERTI is set by position: index 0 for "Y" and index 1 for anything else, so
            // its list must keep two items in that order.
            if (kisa_certi == "Y") { T_KISA_CERTI.SelectedIndex = 0; } else { T_KISA_CERTI.SelectedIndex = 1; }
            T_KISA_ADDRDONG.Text = kisa_addrdong;
            T_KISA_ADDRDONGNM.Text = kisa_addrdongnm;
            T_KISA_CARNUM.Text = kisa_carnum;
            // The list controls from here on receive the name columns (the NM fields) rather than
            // the code columns, so their entry is matched by display text.
            T_KISA_DEGREE.Text = kisa_degreenm;
            T_KISA_INS.Text = kisa_insnm;
            T_KISA_SHINCARD.Text = kisa_shincard;
            T_KISA_STOPCD.Text = kisa_stopcdnm;
            T_KISA_JUNGGP.Text = kisa_junggpnm;
            T_KISA_DAYAMT.Text = kisa_dayamt;
            T_KISA_ADDAMT.Text = kisa_addamt;
            T_KISA_SEX.Text = kisa_sex;
            // T_SEQ is filled before T_KISA_CARGB further down. T_KISA_CARGB_TextChanged copies
            // T_KISA_KFEE into T_KISA_JFEE only while T_SEQ is empty, so this order keeps the
            // F_KISA_JFEE percent written above from being overwritten.
            T_SEQ.Text = kisa_kisa_seq;
            T_KISA_ID.Text = kisa_id;
            T_KISA_PWD.Text = kisa_pwd;
            T_KISA_NM.Text = kisa_nm;
            T_KISA_BUN.Text = kisa_bun;
            T_KISA_JUMIN1.Text = kisa_jumin1;
            T_KISA_JUMIN2.Text = kisa_jumin2;
            T_KISA_GROUP.Text = kisa_group;
            T_KISA_TELNO.Text = kisa_telno;
            T_KISA_HPNO.Text = kisa_hpno;
            T_KISA_DRVGB.Text = kisa_drvgbnm;
            T_KISA_JOBGB.Text = kisa_jobgbnm;
            // Changing T_KISA_CARGB.Text can raise T_KISA_CARGB_TextChanged, which puts the type's
            // default into T_KISA_KFEE. The next line must stay after this one so that the row's
            // own F_KISA_KFEE is what remains.
            T_KISA_CARGB.Text = kisa_cargbnm;
            T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(kisa_kfee) * 100));
            T_KISA_JOBTYPE.Text = kisa_jobtypenm;
            T_KISA_POSTNO.Text = kisa_postno;
            T_KISA_ADDR.Text = kisa_addr;
            T_KISA_BIGO.Text = kisa_bigo;
            T_KISA_DEPNO.Text = kisa_depno;
            T_KISA_DEPNONM.Text = kisa_depnonm;
            T_KISA_BANKCD.Text = kisa_banknm;
            T_KISA_FEE.Text = kisa_fee;
            T_KISA_OUTREQ.Text = kisa_outreqnm;
            T_KISA_KDEPNO.Text = kisa_kdepno;
            // The amount fields are filled crosswise: T_KISA_AMT shows F_KISA_AMT1 and T_KISA_AMT1
            // shows F_KISA_AMT.
            T_KISA_AMT.Text = kisa_amt1;
            T_KISA_AMT1.Text = kisa_amt;
            T_KISA_MEMO.Text = kisa_memo;
            T_KISA_RETIREDTE.Text = kisa_retiredte;
            T_KISA_STOPDTE.Text = kisa_stopdte;
            T_KISA_IPSADTE.Text = kisa_ipsadte;
            T_DELYN.Text = kisa_delynnm;
            T_KISA_DEPNO_NAME1.Text = kisa_depno_name1;
            T_KISA_BANKCD1.Text = kisa_bankcd1;
            T_KISA_ADDRDONGNM1.Text = kisa_addrdongnm1;
            T_KISA_STATUS.Text = kisa_status;
            T_KISA_DAYEND.Text = kisa_dayend;
            T_KISA_ADDEND.Text = kisa_addend;
            // kisa_sigu gets the F_SEQ string as the last step, after every control holds its
            // value.
            kisa_sigu(kisa_kisa_seq);

        }

        /// <summary>
        /// Opens a FrmKisaInfo window for the current row, passing F_KISA_NM as Order_kisa and
        /// F_SEQ as Order_kisaseq. The isOpen field lets a later double-click close the earlier
        /// window before showing a new one.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.Rows.Count == 0) { return; }
            // f2 is shown only on the branch where isOpen is false; the other branch builds its
            // own f1 after closing the old window.
            FrmKisaInfo f2 = new FrmKisaInfo();
            // Setting Owner ties the new window to this form, so it stays in front of it and
            // minimizes and closes with it.
            f2.Owner = this;
            string kisa_nm = this.dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            string b_kisaseq = this.dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            // If the earlier window was closed some other way while isOpen is still true, the
            // search below finds nothing and a new window opens anyway.
            if (isOpen == true)
            {
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    // The match is on the Form.Name property, so the FrmKisaInfo instance must
                    // carry exactly that Name.
                    if (frm.Name.Equals("FrmKisaInfo"))
                    {
                        frm.Close();
                        isOpen = false;
                        // Closing removes the form from Application.OpenForms, so the loop stops
                        // at once rather than keep enumerating a collection that has just changed;
                        // only the first match is closed.
                        break;
                    }
                }

                FrmKisaInfo f1 = new FrmKisaInfo();
                f1.Owner = this;
                f1.Order_kisa = kisa_nm;
                f1.Order_kisaseq = b_kisaseq;
                f1.Show();
                isOpen = true;
            }
            else
            {
                f2.Order_kisa = kisa_nm;
                f2.Order_kisaseq = b_kisaseq;
                f2.Show();
                isOpen = true;
            }

        }

        /// <summary>
        /// Only Enter with no modifier keys is marked handled, which stops the grid's default move
        /// to the next row. Shift+Enter and other combinations don't equal KeyData and still go
        /// through.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Key values 40 and 38 are the Down and Up arrows. KeyUp fires after the grid has
            // already moved CurrentRow, so the refill reads the newly selected row. Other keys
            // that move the row, such as Page Down or Home, don't trigger a refill.
            if (e.KeyValue.ToString() == "40" || e.KeyValue.ToString() == "38")
            {
                dataGridView1_CellClick(null, null);
            }

        }

        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void S_KISA_NM_KeyPress(object sender, KeyPressEventArgs e)
        {

            // KeyChar 13 is Enter (carriage return). Pressing it in S_KISA_NM runs cmdInq_Click
            // with null arguments, so that handler must work without sender and e.
            if (e.KeyChar == 13)
            {
                cmdInq_Click(null, null);
            }
        }



        private void button9_Click(object sender, EventArgs e)
        {
            // Each click creates a new FrmKisaExl and shows it modeless with this form as owner,
            // so several copies can be open at once.
            FrmKisaExl dlg = new FrmKisaExl();
            dlg.Show(this);
        }

        private void T_KISA_CARGB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the default commission percent for the chosen vehicle type code. SelectedValue must
        /// be non-null or ToString throws. Codes without a case leave T_KISA_KFEE as it is, and any
        /// case replaces what it held; the row fill writes the driver's own rate after the type.
        /// </summary>
        private void T_KISA_CARGB_TextChanged(object sender, EventArgs e)
        {
            // Codes 04 and 05 share v_DAMAS_FEE, 06 and 07 share v_VAN_FEE, 08 and 09 share
            // v_STON_FEE, and 10 through 14 share v_LTON_FEE, while 01 is fixed at zero. Each
            // global holds a fraction shown times 100, so a value of "0.25" displays as "25".
            switch (T_KISA_CARGB.SelectedValue.ToString())
            {
                case "01":
                    T_KISA_KFEE.Text = "0";
                    break;
                case "02":
                    if (frmlogin.global.v_SUBWAY_FEE == "")
                    {
                        frmlogin.global.v_SUBWAY_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_SUBWAY_FEE) * 100));
                    break;
                case "03":
                    if (frmlogin.global.v_AUTO_FEE == "")
                    {
                        frmlogin.global.v_AUTO_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_AUTO_FEE) * 100));
                    break;
                case "04":
                    if (frmlogin.global.v_DAMAS_FEE == "")
                    {
                        frmlogin.global.v_DAMAS_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_DAMAS_FEE) * 100));
                    break;
                case "05":
                    if (frmlogin.global.v_DAMAS_FEE == "")
                    {
                        frmlogin.global.v_DAMAS_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_DAMAS_FEE) * 100));
                    break;
                case "06":
                    if (frmlogin.global.v_VAN_FEE == "")
                    {
                        frmlogin.global.v_VAN_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_VAN_FEE) * 100));
                    break;
                case "07":
                    if (frmlogin.global.v_VAN_FEE == "")
                    {
                        frmlogin.global.v_VAN_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_VAN_FEE) * 100));
                    break;
                case "08":
                    if (frmlogin.global.v_STON_FEE == "")
                    {
                        frmlogin.global.v_STON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_STON_FEE) * 100));
                    break;
                case "09":
                    if (frmlogin.global.v_STON_FEE == "")
                    {
                        frmlogin.global.v_STON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_STON_FEE) * 100));
                    break;
                case "10":
                    if (frmlogin.global.v_LTON_FEE == "")
                    {
                        frmlogin.global.v_LTON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_LTON_FEE) * 100));
                    break;
                case "11":
                    if (frmlogin.global.v_LTON_FEE == "")
                    {
                        frmlogin.global.v_LTON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_LTON_FEE) * 100));
                    break;
                case "12":
                    if (frmlogin.global.v_LTON_FEE == "")
                    {
                        frmlogin.global.v_LTON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_LTON_FEE) * 100));
                    break;
                case "13":
                    if (frmlogin.global.v_LTON_FEE == "")
                    {
                        frmlogin.global.v_LTON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_LTON_FEE) * 100));
                    break;
                case "14":
                    if (frmlogin.global.v_LTON_FEE == "")
                    {
                        frmlogin.global.v_LTON_FEE = "0";
                    }
                    T_KISA_KFEE.Text = (Convert.ToString(Convert.ToDouble(frmlogin.global.v_LTON_FEE) * 100));
                    break;
            }
            // With T_SEQ empty, no existing record is loaded, and the percent just picked also
            // becomes T_KISA_JFEE. Once a record is loaded, its own F_KISA_JFEE is left alone.
            if (T_SEQ.Text == "")
            {
                T_KISA_JFEE.Text = T_KISA_KFEE.Text;
            }
        }

        /// <summary>
        /// Runs a stored procedure for the selected record and shows the F_CUST_DEPNO1 it returns
        /// in T_KISA_KDEPNO and in the grid. It stops with a message and calls no procedure when
        /// T_SEQ is empty or T_KISA_KDEPNO already holds a value.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (T_SEQ.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("기사를 선택하세요");
                return;
            }
            if (T_KISA_KDEPNO.Text != "")
            {
                System.Windows.Forms.MessageBox.Show("가상계좌가 부여되어있습니다");
                return;
            }
            string sqlstatement = "";

            DBCONN db = new DBCONN();
            db.Open();

            // Single quotes are doubled so the sequence can sit inside the quoted SQL literal; for
            // example, a'b becomes a''b.
            string kisaseq = T_SEQ.Text.Replace("'", "''");
            // Two specific values of frmOrder.v_bonsacd each pick their own procedure. Every other
            // value, including an empty one, uses pr_kisa_kdepnow.
            if (frmOrder.v_bonsacd == "62728")
            {
                sqlstatement = "  exec [dbo].[pr_kisa_kdepnow1] '" + kisaseq + "'";
            }

            else if (frmOrder.v_bonsacd == "48504")
            {
                sqlstatement = "  exec [dbo].[pr_kisa_kdepno] '" + kisaseq + "'";
            }
            else
            {
                sqlstatement = "  exec [dbo].[pr_kisa_kdepnow] '" + kisaseq + "'";
            }

            // Only the first table of the result is read, so the procedure must return at least
            // one table.
            DataSet ds = db.GetDataSet(sqlstatement);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each returned row overwrites the text box and the current grid cell and shows
                // its own message. With several rows the last F_CUST_DEPNO1 stays and the user
                // sees one message per row; with zero rows nothing changes and no message appears.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    T_KISA_KDEPNO.Text = ds.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
                    // The grid cell is written too, so a later click on this row refills
                    // T_KISA_KDEPNO with the new value instead of the old empty cell. That also
                    // lets the non-empty check above block a second request.
                    dataGridView1.CurrentRow.Cells["F_KISA_KDEPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPNO1"].ToString();
                    System.Windows.Forms.MessageBox.Show("가상계좌가 부여되었습니다");
                }
            }
            db.Close();
        }



        /// <summary>
        /// Shows panel5 with T_AMT1 reset to "0" for the selected record. When
        /// frmlogin.global.v_F_AMTMODYN is exactly "N" it returns silently. Any other value,
        /// including an empty one, lets it go on to the T_SEQ check.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (frmlogin.global.v_F_AMTMODYN == "N")
            { return; }

            if (T_SEQ.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("기사를 선택하세요");
                return;
            }

            panel5.Visible = true;
            T_AMT1.Text = "0";
            // Focus comes after Visible is set, because a control inside a hidden panel can't take
            // focus.
            T_AMT1.Focus();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // Hiding panel5 leaves T_AMT1 as typed; button7 resets it to "0" the next time it
            // opens the panel.
            panel5.Visible = false;
        }


    }







}
