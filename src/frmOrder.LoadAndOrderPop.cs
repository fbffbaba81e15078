/*
 * Part of the order form: it copies the selected grid row into the shared static fields of
 * Common.order_global, prepares the form on load and refreshes one order when a form closes. On
 * load it fills the grid, restores saved settings through getReg, getReg2 and getReg3, sets button
 * visibility from the frmlogin.global login values, and hooks the order pop-up event and timer1.
 * The closed handler relies on flags in frmlogin.global and on isStop to reload the order only
 * once, pausing timer1 while it does so. Smaller handlers tick or clear every row's check box,
 * turn a chosen month into a from/to date range, report the machine's IPv4 address and open a
 * calendar menu.
 */
using System;
using System.Windows.Forms;
using System.Management;

using System.Security.Cryptography;
using System.Drawing;

using System.Net;
using System.Net.Sockets;


namespace ObnoRia
{
	public partial class frmOrder : System.Windows.Forms.Form
	{
		#region 프로시저 3.
		/// <summary>
		/// Copies the grid's current row into the static fields of Common.order_global, so the
		/// selected order is shared through that object rather than passed as arguments. Each read
		/// assumes CurrentRow is not null, that a column with that name exists and that the cell
		/// Value is not null. A missing column or a null value throws and leaves the fields filled
		/// only up to that point. A database null comes back as DBNull, whose ToString is an empty
		/// string.
		/// </summary>
		private void OrderPop()
		{
			// The O_-prefixed column goes to GO_BRAN_CD, kept separate from G_BRAN_CD, which reads
			// F_BRAN_CD.
			Common.order_global.GO_BRAN_CD = dataGridView1.CurrentRow.Cells["O_BRAN_CD"].Value.ToString();

			Common.order_global.G_BRAN_CD = dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();
			Common.order_global.G_BRAN_CDNM = dataGridView1.CurrentRow.Cells["F_BRAN_CDNM"].Value.ToString();

			Common.order_global.G_ORDER_DTE = dataGridView1.CurrentRow.Cells["F_ORDER_DTE"].Value.ToString();
			Common.order_global.G_ORDER_TIME = dataGridView1.CurrentRow.Cells["F_ORDER_TIME"].Value.ToString();
			Common.order_global.G_DAY_SEQ = dataGridView1.CurrentRow.Cells["F_DAY_SEQ"].Value.ToString();
			// G_STATUS receives the display-name column F_STATUSNM, not a code column. The TONGB,
			// DELV, FEETYPE and KISA_GROUPCD fields below likewise read their NM columns.
			Common.order_global.G_STATUS = dataGridView1.CurrentRow.Cells["F_STATUSNM"].Value.ToString();
			// This is the unsuffixed customer block. The blocks below read the same column names
			// ending in 1 and in 2 into matching fields.
			Common.order_global.G_CUSTOMER_SEQ = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ"].Value.ToString();
			Common.order_global.G_CUST_COMPNM = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
			Common.order_global.G_CUST_PRS = dataGridView1.CurrentRow.Cells["F_CUST_PRS"].Value.ToString();
			Common.order_global.G_CUST_HPNO = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString();
			Common.order_global.G_CUST_DEPT = dataGridView1.CurrentRow.Cells["F_CUST_DEPT"].Value.ToString();
			Common.order_global.G_CUST_TELNO = dataGridView1.CurrentRow.Cells["F_CUST_TELNO"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONG = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONGNM = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM"].Value.ToString();
			Common.order_global.G_CUST_POSTNO = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO"].Value.ToString();
			Common.order_global.G_CUST_ADDR = dataGridView1.CurrentRow.Cells["F_CUST_ADDR"].Value.ToString();
			Common.order_global.G_CUST_YAKDO = dataGridView1.CurrentRow.Cells["F_CUST_YAKDO"].Value.ToString();


			Common.order_global.G_CUSTOMER_SEQ1 = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ1"].Value.ToString();
			Common.order_global.G_CUST_COMPNM1 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM1"].Value.ToString();
			Common.order_global.G_CUST_PRS1 = dataGridView1.CurrentRow.Cells["F_CUST_PRS1"].Value.ToString();
			Common.order_global.G_CUST_HPNO1 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO1"].Value.ToString();
			Common.order_global.G_CUST_DEPT1 = dataGridView1.CurrentRow.Cells["F_CUST_DEPT1"].Value.ToString();
			Common.order_global.G_CUST_TELNO1 = dataGridView1.CurrentRow.Cells["F_CUST_TELNO1"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONG1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG1"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONGNM1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString();
			Common.order_global.G_CUST_POSTNO1 = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO1"].Value.ToString();
			Common.order_global.G_CUST_ADDR1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR1"].Value.ToString();
			Common.order_global.G_CUST_YAKDO1 = dataGridView1.CurrentRow.Cells["F_CUST_YAKDO1"].Value.ToString();


			Common.order_global.G_CUSTOMER_SEQ2 = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ2"].Value.ToString();
			Common.order_global.G_CUST_COMPNM2 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM2"].Value.ToString();
			Common.order_global.G_CUST_PRS2 = dataGridView1.CurrentRow.Cells["F_CUST_PRS2"].Value.ToString();
			Common.order_global.G_CUST_HPNO2 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO2"].Value.ToString();
			Common.order_global.G_CUST_DEPT2 = dataGridView1.CurrentRow.Cells["F_CUST_DEPT2"].Value.ToString();
			Common.order_global.G_CUST_TELNO2 = dataGridView1.CurrentRow.Cells["F_CUST_TELNO2"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONG2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG2"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONGNM2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString();
			Common.order_global.G_CUST_POSTNO2 = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO2"].Value.ToString();
			Common.order_global.G_CUST_ADDR2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2"].Value.ToString();
			Common.order_global.G_CUST_YAKDO2 = dataGridView1.CurrentRow.Cells["F_CUST_YAKDO2"].Value.ToString();

			Common.order_global.G_ORDER_TONGB = dataGridView1.CurrentRow.Cells["F_ORDER_TONGBNM"].Value.ToString();
			Common.order_global.G_ORDER_DELV = dataGridView1.CurrentRow.Cells["F_ORDER_DELVNM"].Value.ToString();

			Common.order_global.G_ORDER_FEETYPE = dataGridView1.CurrentRow.Cells["F_ORDER_FEETYPENM"].Value.ToString();
			// Each field in this group gets a default: an empty string, as from a database null,
			// becomes "0", so after this method these fields never hold an empty string. For
			// example, an empty F_ORDER_FEE cell leaves G_ORDER_FEE as "0", while a cell holding
			// 15000 leaves "15000".
			Common.order_global.G_ORDER_FEE = dataGridView1.CurrentRow.Cells["F_ORDER_FEE"].Value.ToString(); if (Common.order_global.G_ORDER_FEE == "") Common.order_global.G_ORDER_FEE = "0";
			Common.order_global.G_KISA_FEE = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString(); if (Common.order_global.G_KISA_FEE == "") Common.order_global.G_KISA_FEE = "0";

			Common.order_global.G_ORDER_RATE = dataGridView1.CurrentRow.Cells["F_ORDER_RATE"].Value.ToString(); if (Common.order_global.G_ORDER_RATE == "") Common.order_global.G_ORDER_RATE = "0";
			Common.order_global.G_ORDER_ADDFEE = dataGridView1.CurrentRow.Cells["F_ORDER_ADDFEE"].Value.ToString(); if (Common.order_global.G_ORDER_ADDFEE == "") Common.order_global.G_ORDER_ADDFEE = "0";
			Common.order_global.G_ORDER_TFEE = dataGridView1.CurrentRow.Cells["F_ORDER_TFEE"].Value.ToString(); if (Common.order_global.G_ORDER_TFEE == "") Common.order_global.G_ORDER_TFEE = "0";
			Common.order_global.G_ORDER_DISFEE = dataGridView1.CurrentRow.Cells["F_ORDER_DISFEE"].Value.ToString(); if (Common.order_global.G_ORDER_DISFEE == "") Common.order_global.G_ORDER_DISFEE = "0";
			Common.order_global.G_ORDER_CARDFEE = dataGridView1.CurrentRow.Cells["F_ORDER_CARDFEE"].Value.ToString(); if (Common.order_global.G_ORDER_CARDFEE == "") Common.order_global.G_ORDER_CARDFEE = "0";
			Common.order_global.G_ORDER_HALFEE = dataGridView1.CurrentRow.Cells["F_ORDER_HALFEE"].Value.ToString(); if (Common.order_global.G_ORDER_HALFEE == "") Common.order_global.G_ORDER_HALFEE = "0";

			Common.order_global.G_ORDER_TOTFEE = dataGridView1.CurrentRow.Cells["F_ORDER_TOTFEE"].Value.ToString(); if (Common.order_global.G_ORDER_TOTFEE == "") Common.order_global.G_ORDER_TOTFEE = "0";

			Common.order_global.G_ORDER_BIGO = dataGridView1.CurrentRow.Cells["F_ORDER_BIGO"].Value.ToString();
			Common.order_global.G_KISA_SEQ = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
			Common.order_global.G_KISA_NM = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
			// Cuts the driver name at the first 배차 marker, so "ABC배차" becomes "ABC". Because the
			// test is IndexOf > 0, a name with no marker (-1) or one that starts with 배차 (0) is
			// left unchanged.
			if (Common.order_global.G_KISA_NM != "" && Common.order_global.G_KISA_NM.IndexOf("배차") > 0)
			{
				Common.order_global.G_KISA_NM.Substring(0, Common.order_global.G_KISA_NM.IndexOf("배차")); //기사명에서 배차여부 체크 배차는 제외
				Common.order_global.G_KISA_NM = Common.order_global.G_KISA_NM.Substring(0, Common.order_global.G_KISA_NM.IndexOf("배차")); //기사명에서 배차여부 체크 배차는 제외
			}
			Common.order_global.G_KISA_GROUPCD = dataGridView1.CurrentRow.Cells["F_KISA_GROUPCDNM"].Value.ToString();
			Common.order_global.G_ORDER_BARCODE = dataGridView1.CurrentRow.Cells["F_ORDER_BARCODE"].Value.ToString();
			Common.order_global.G_ORDER_RSVCHK = dataGridView1.CurrentRow.Cells["F_ORDER_RSVCHK"].Value.ToString();
			Common.order_global.G_ORDER_RSVDTE = dataGridView1.CurrentRow.Cells["F_ORDER_RSVDTE"].Value.ToString();
			Common.order_global.G_ORDER_RSVTIME = dataGridView1.CurrentRow.Cells["F_ORDER_RSVTIME"].Value.ToString();
			Common.order_global.G_ORDER_RSVMINUTE = dataGridView1.CurrentRow.Cells["F_ORDER_RSVMINUTE"].Value.ToString();

			Common.order_global.G_ETC1 = dataGridView1.CurrentRow.Cells["F_ETC1"].Value.ToString();
			Common.order_global.G_ETC2 = dataGridView1.CurrentRow.Cells["F_ETC2"].Value.ToString();
			Common.order_global.G_ETC3 = dataGridView1.CurrentRow.Cells["F_ETC3"].Value.ToString();
			Common.order_global.G_ETC4 = dataGridView1.CurrentRow.Cells["F_ETC4"].Value.ToString();
			Common.order_global.G_KISA_JOBGBNM = dataGridView1.CurrentRow.Cells["F_KISA_JOBGBNM"].Value.ToString();
			Common.order_global.G_ORDER_BUNGI = dataGridView1.CurrentRow.Cells["F_ORDER_BUNGI"].Value.ToString();
			Common.order_global.G_ORDER_BUNGI1 = dataGridView1.CurrentRow.Cells["F_ORDER_BUNGI1"].Value.ToString();
			Common.order_global.G_ORDER_BUNGI2 = dataGridView1.CurrentRow.Cells["F_ORDER_BUNGI2"].Value.ToString();

			Common.order_global.G_CUST_ADDRDONGNM_O = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONGNM_O1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O1"].Value.ToString();
			Common.order_global.G_CUST_ADDRDONGNM_O2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O2"].Value.ToString();
			Common.order_global.G_ORDER_GBN = dataGridView1.CurrentRow.Cells["F_ORDER_GBN"].Value.ToString();
			// Unlike its neighbours, this column name has no F_ prefix, so the grid must have a
			// column named CUSTOMER_AMT.
			Common.order_global.G_CUSTOMER_AMT = dataGridView1.CurrentRow.Cells["CUSTOMER_AMT"].Value.ToString(); //거래처별단가 
			Common.order_global.G_CUST_ADDR_DETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR_DETAIL"].Value.ToString();
			Common.order_global.G_CUST_ADDR1_DETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR1_DETAIL"].Value.ToString();
			Common.order_global.G_CUST_ADDR2_DETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2_DETAIL"].Value.ToString();

			// Mileage and fare get the same empty-to-"0" default as the fee group above.
			Common.order_global.G_CUST_MILEAGE = dataGridView1.CurrentRow.Cells["F_CUST_MILEAGE"].Value.ToString(); if (Common.order_global.G_CUST_MILEAGE == "") Common.order_global.G_CUST_MILEAGE = "0";

			Common.order_global.G_CUST_FARE = dataGridView1.CurrentRow.Cells["F_CUST_FARE"].Value.ToString(); if (Common.order_global.G_CUST_FARE == "") Common.order_global.G_CUST_FARE = "0";
			Common.order_global.G_CREDIT = dataGridView1.CurrentRow.Cells["F_CREDIT"].Value.ToString();
			Common.order_global.G_CUST_E_GBN = dataGridView1.CurrentRow.Cells["F_CUST_E_GBN"].Value.ToString();
			Common.order_global.G_CUST_B_GBN = dataGridView1.CurrentRow.Cells["F_CUST_B_GBN"].Value.ToString();
			// O_BRAN_NM and K_BRAN_CDNM are written to fields without the G_ prefix, under the
			// same names as their grid columns.
			Common.order_global.O_BRAN_NM = dataGridView1.CurrentRow.Cells["O_BRAN_NM"].Value.ToString();
			Common.order_global.G_KISA_CARGBNM = dataGridView1.CurrentRow.Cells["F_KISA_CARGBNM"].Value.ToString();
			Common.order_global.G_kisa_hpno = dataGridView1.CurrentRow.Cells["f_kisa_hpno"].Value.ToString();
			Common.order_global.K_BRAN_CDNM = dataGridView1.CurrentRow.Cells["K_BRAN_CDNM"].Value.ToString();

			// The distance values and per-vehicle surcharges, up to G_FOOD_AMT, are copied as they
			// are, with no "0" default, so an empty cell leaves an empty string in these fields.
			Common.order_global.G_DISTANCE = dataGridView1.CurrentRow.Cells["F_DISTANCE"].Value.ToString(); //출발구간 이동거리 값
			Common.order_global.G_DISTANCEK = dataGridView1.CurrentRow.Cells["F_DISTANCEK"].Value.ToString(); //출발구간 이동거리 값(K)
			Common.order_global.G_SUBWAY_FEE = dataGridView1.CurrentRow.Cells["F_SUBWAY_FEE"].Value.ToString(); //지하철추가요금
			Common.order_global.G_AUTO_FEE = dataGridView1.CurrentRow.Cells["F_AUTO_FEE"].Value.ToString(); //오토바이추가요금
			Common.order_global.G_DAMAS_FEE = dataGridView1.CurrentRow.Cells["F_DAMAS_FEE"].Value.ToString(); //다마스추가요금
			Common.order_global.G_VAN_FEE = dataGridView1.CurrentRow.Cells["F_VAN_FEE"].Value.ToString(); //승합차추가요금
			Common.order_global.G_STON_FEE = dataGridView1.CurrentRow.Cells["F_STON_FEE"].Value.ToString(); //1톤추가요금
			Common.order_global.G_LTON_FEE = dataGridView1.CurrentRow.Cells["F_LTON_FEE"].Value.ToString(); //2.5톤추가요금
			Common.order_global.G_QUICK_FEE = dataGridView1.CurrentRow.Cells["f_QUICK_FEE"].Value.ToString(); //3.5톤추가요금
			Common.order_global.G_FOOD_FEE = dataGridView1.CurrentRow.Cells["F_FOOD_FEE"].Value.ToString(); //음식추가요금
			Common.order_global.G_DEPART_FEE = dataGridView1.CurrentRow.Cells["F_DEPART_FEE"].Value.ToString(); //백화점추가요금
			Common.order_global.G_DAERI_FEE = dataGridView1.CurrentRow.Cells["F_DAERI_FEE"].Value.ToString(); //대리운전추가요금
			Common.order_global.G_CYCLE_FEE = dataGridView1.CurrentRow.Cells["F_CYCLE_FEE"].Value.ToString(); //자전거추가요금
			Common.order_global.G_PROV_FEE = dataGridView1.CurrentRow.Cells["F_PROV_FEE"].Value.ToString(); //지방추가요금
			Common.order_global.G_DOCU_FEE = dataGridView1.CurrentRow.Cells["F_DOCU_FEE"].Value.ToString(); //등기추가요금
			Common.order_global.G_DAYDELV_FEE = dataGridView1.CurrentRow.Cells["F_DAYDELV_FEE"].Value.ToString(); //당일특송추가요금
			Common.order_global.G_HANG_FEE = dataGridView1.CurrentRow.Cells["F_HANG_FEE"].Value.ToString(); //행낭추가요금
			Common.order_global.G_FOREGIN_FEE = dataGridView1.CurrentRow.Cells["F_FOREGIN_FEE"].Value.ToString(); //외국인추가요금
			Common.order_global.G_MOVE_FEE = dataGridView1.CurrentRow.Cells["F_MOVE_FEE"].Value.ToString(); //이사추가요금
			Common.order_global.G_FLOWER_FEE = dataGridView1.CurrentRow.Cells["F_FLOWER_FEE"].Value.ToString(); //꽃배달추가요금
			Common.order_global.G_FOOD_AMT = dataGridView1.CurrentRow.Cells["F_FOOD_AMT"].Value.ToString(); //물품가격

			// Each of these lines fills a code field and its NM display-name partner from two
			// separate columns.
			Common.order_global.G_REQ_TIME = dataGridView1.CurrentRow.Cells["F_REQ_TIME"].Value.ToString(); Common.order_global.G_REQ_TIMENM = dataGridView1.CurrentRow.Cells["F_REQ_TIMENM"].Value.ToString(); //요청시간
			Common.order_global.G_DELV_GBN = dataGridView1.CurrentRow.Cells["F_DELV_GBN"].Value.ToString(); Common.order_global.G_DELV_GBNNM = dataGridView1.CurrentRow.Cells["F_DELV_GBNNM"].Value.ToString();
			Common.order_global.G_FOOD_NM = dataGridView1.CurrentRow.Cells["F_FOOD_NM"].Value.ToString(); Common.order_global.G_FOOD_PRICE = dataGridView1.CurrentRow.Cells["F_FOOD_PRICE"].Value.ToString();



			//추가요금
			Common.order_global.G_ADDR_AMT = "0";
			//추가요금끝


			Common.order_global.G_F_BUNGI = dataGridView1.CurrentRow.Cells["F_BUNGI"].Value.ToString();
			// These are the last values copied. Like the rest, they are stored as strings exactly
			// as ToString returns them.
			Common.order_global.G_F_DONGHO = dataGridView1.CurrentRow.Cells["F_DONGHO"].Value.ToString();
			Common.order_global.G_F_BLD = dataGridView1.CurrentRow.Cells["F_BLD"].Value.ToString();
		}

		/// <summary>
		/// Handles a FormClosed event. When the login flag v_job_cd is "Y", it rewrites the MDI
		/// parent's status label with the branch name and code and sets o_combo to the branch name.
		/// It then reloads order G_ORDER_SEQ through dataview1_one with mode "U" and clears
		/// v_job_cd, so a later close does not repeat the reload.
		/// </summary>
		private void myForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// timer1 is stopped so its Tick handler cannot fire during the reload. It is restarted
			// at the end whether or not anything was done.
			timer1.Enabled = false;
			// isStop works as a guard: the body runs only while it is false, and it is set to true
			// on entry. This method never sets it back to false.
			if (!isStop)
			{
				isStop = true;

				if (frmlogin.global.v_job_cd == "Y")
				{
					((SUBPRJ)MdiParent).toolStripStatusLabel2.Text = frmlogin.global.v_bran_nm + ": 회사코드:" + frmlogin.global.v_bran_cd;
					frmlogin.global.o_combo = frmlogin.global.v_bran_nm;
					dataview1_one(Common.order_global.G_ORDER_SEQ, "U");
					frmlogin.global.v_job_cd = "";
				}
			}
			timer1.Enabled = true;

		}

		#endregion

		private void firstrow_insert()
		{

		}
		/// <summary>
		/// Ticks the column-0 check box in every row. The as cast gives null when that cell is not
		/// a DataGridViewCheckBoxCell, and the assignment would then throw, so column 0 must stay a
		/// check box column. EndEdit then ends any edit still in progress in the grid.
		/// </summary>
		private void cmdall_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow var_row in dataGridView1.Rows)
			{
				(var_row.Cells[0] as DataGridViewCheckBoxCell).Value = true;
			}
			dataGridView1.EndEdit();
		}

		/// <summary>
		/// Does the same walk as cmdall_Click but assigns false, clearing every row's column-0
		/// check box. The same column-0 rule applies.
		/// </summary>
		private void cmddel_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow var_row in dataGridView1.Rows)
			{
				(var_row.Cells[0] as DataGridViewCheckBoxCell).Value = false;
			}
			dataGridView1.EndEdit();
		}

		/// <summary>
		/// Runs once the form loads. It fills the grid through dataview, then sets button and panel
		/// visibility from the frmlogin.global values and restores saved settings into the
		/// controls. It calls OpenComm, opens conninq and subscribes the pop-up event and the timer
		/// Tick. count is set to 1 as the final step.
		/// </summary>
		private void frmOrder_Load(object sender, EventArgs e)
		{
			dataview();
			// When v_cargbnm equals 배달대행, button1 and button6 are hidden. Later checks may hide
			// button6 as well, but nothing here makes it visible again.
			if (frmlogin.global.v_cargbnm == "배달대행")
			{ button1.Visible = false;
				button6.Visible = false;
			}

			// inqchk is treated as a string flag: only "1" checks checkBox8, and any other value,
			// including an empty one, unchecks it.
			if (getReg2("inqchk") == "1")
			{
				checkBox8.Checked = true;
			}
			else
			{
				checkBox8.Checked = false;
			}

			// Both combos get the fixed text 06 and 24 on every load rather than a restored value.
			comboBox3.Text = "06";
			comboBox4.Text = "24";

			if (getReg3("checkBox4v") == "Y")
			{ checkBox4.Checked = true; }
			// An empty CIDGBN setting means nothing was saved, so the three combos fall back to
			// indexes 0, 10 and 6; this needs c_port to hold at least 11 items and c_bit at least
			// 7. Otherwise all three take saved text, with CIDID going into c_port and CIDPWD into
			// c_bit.
			if (getReg3("CIDGBN") == "")
			{
				comboBox1.SelectedIndex = 0;
				c_port.SelectedIndex = 10;
				c_bit.SelectedIndex = 6;
			}
			else
			{
				comboBox1.Text = getReg3("CIDGBN");
				c_port.Text = getReg3("CIDID");
				c_bit.Text = getReg3("CIDPWD");
			}

			// The telephony settings button3 and button26 saved under HKCU\TELCLIENT, back in panel4.
			f_telserveip.Text = getReg("call_server"); f_telserverport.Text = getReg("call_port"); f_id.Text = getReg("call_id"); f_pwd.Text = getReg("call_pwd");
			// Two parallel sets of call-server fields are restored. The second set reads keys
			// ending in 1 or beginning with call_2.
			f_nbun.Text = getReg("call_nbun"); f_nbun1.Text = getReg("call_nbun1"); f_nbun2.Text = getReg("call_nbun2");
			f_telserveip1.Text = getReg("call_server1"); f_telserverport1.Text = getReg("call_port1"); f_id1.Text = getReg("call_id1"); f_pwd1.Text = getReg("call_pwd1");
			f_2nbun.Text = getReg("call_2nbun"); f_2nbun1.Text = getReg("call_2nbun1"); f_2nbun2.Text = getReg("call_2nbun2");
			// OpenComm is called after comboBox1, c_port and c_bit have their final values for
			// this load.
			OpenComm();
			// panel5 is hidden and button33 relabelled when the CID setting is "N" or the login's
			// F_BRAN_COMPGB is "4". Either condition alone is enough.
			if (getReg3("CID") == "N" || frmlogin.global.v_F_BRAN_COMPGB == "4")
			{
				panel5.Visible = false;
				button33.Text = "CID보기";
			}
			conninq.Open();

			// button12 and button42 are made visible only for the o_bran_cd "00001" login. Nothing
			// here hides them in other cases, so their designer setting applies.
			if (frmlogin.global.o_bran_cd == "00001")
			{button12.Visible = true;
				button42.Visible = true;
			}
			if (frmlogin.global.v_bran_gb == "02")  //콜센터
			{ button6.Visible = false; }

			// With AutoGenerateColumns off, a data source shows only the columns already defined
			// on the grid, and OrderPop's lookups depend on those column names.
			dataGridView1.AllowUserToOrderColumns = true;
			dataGridView1.AutoGenerateColumns = false;

			//배달수량
			S_ORDER_CNT.SelectedIndex = 1;
			// Subscribes to the static toform1 event of FrmOrderPop. Each run of Load adds one
			// more handler, and this method removes none.
			FrmOrderPop.toform1 += frmOrder_CmdOrder;
			timer1.Tick += timer_Tick;
			// The cast needs MdiParent to be a SUBPRJ, or it throws InvalidCastException.
			// Items[14] below needs that parent's menu strip to hold at least 15 items.
			SUBPRJ var_parent = (SUBPRJ)MdiParent;

			var_parent.Text = frmlogin.global.o_bran_nm;

			var_parent.menuStrip.Items[14].Text = " ";
			cmdstorekongi.SelectedIndex = 0;

			// button24 is shown only when v_callcentercd is non-empty; an empty string hides it.
			if (frmlogin.global.v_callcentercd != "")
			{ button24.Visible = true; }
			else
			{ button24.Visible = false; }


			TR_AMT_HAL.SelectedIndex = 0;
			T_INTERNETSTOP_TIME1.SelectedIndex = 0;
			// For bran_gb "02" or "03", s_sgbn is reset to its first item and disabled, so the
			// user cannot change it.
			if (frmlogin.global.v_bran_gb == "02" || frmlogin.global.v_bran_gb == "03")
			{ s_sgbn.SelectedIndex = 0;
				s_sgbn.Enabled = false;
			} //콜센터이거나 하부인경우 대행콤보 초기화
			count = 1;

		}
		/// <summary>
		/// Resolves the machine's host name through DNS and walks its address list, keeping the
		/// last InterNetwork (IPv4) entry. With IPv4 addresses A then B it returns B. If there is
		/// no IPv4 address the result is an empty string. Every get does a fresh lookup, and a DNS
		/// failure surfaces as an exception from Dns.GetHostEntry.
		/// </summary>
		public string CLIENTIP //자기 IP주소 return
		{
			get {

				IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
				string ip = string.Empty;
				for (int i = 0; i < host.AddressList.Length; i++)
				{
					if (host.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
					{
						ip = host.AddressList[i].ToString();
					}
				}
				return ip;
			}

		}
		#region 이벤트 5. 월선택
		/// <summary>
		/// Turns the month picked in s_month into a range from that month's first day (T_REGDTE) to
		/// its last day (T_REGDTE1), in the year currently shown. T_REGDTE.Text must begin with a
		/// four-digit year, or Convert.ToInt32 throws. Example: choosing 3월 with a date in 2023
		/// sets T_REGDTE to 2023-03-01 and T_REGDTE1 to 2023-03- followed by
		/// Common.GetLastDayOfMonth(2023, 3). Text outside 1월 to 12월 matches no case and changes
		/// nothing.
		/// </summary>
		private void s_month_SelectedIndexChanged(object sender, EventArgs e)
		{
			int v_year = System.Convert.ToInt32(T_REGDTE.Text.Substring(0, 4));
			string v_form = "";
			string v_to = "";
			string v_lastday = "";

			switch (s_month.Text)
			{
				case "1월":
					// Each case sets SelectedIndex to the month minus one, which matches the item
					// chosen when the list runs from 1월 to 12월 in order.
					s_month.SelectedIndex = 0;
					v_lastday = Common.GetLastDayOfMonth(v_year, 1).ToString();
					// The picker's Value is formatted as yyyyMMdd, so its first four characters
					// are always the year, whatever the Text format.
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + v_lastday;
					// Assigning T_REGDTE.Text moves the start picker to day 1 of the month, and
					// T_REGDTE1 then receives the end date.
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "2월":
					s_month.SelectedIndex = 1;
					v_lastday = Common.GetLastDayOfMonth(v_year, 2).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "3월":
					s_month.SelectedIndex = 2;
					v_lastday = Common.GetLastDayOfMonth(v_year, 3).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "4월":
					s_month.SelectedIndex = 3;
					v_lastday = Common.GetLastDayOfMonth(v_year, 4).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "5월":
					s_month.SelectedIndex = 4;
					v_lastday = Common.GetLastDayOfMonth(v_year, 5).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "6월":
					s_month.SelectedIndex = 5;
					v_lastday = Common.GetLastDayOfMonth(v_year, 6).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "7월":
					s_month.SelectedIndex = 6;
					v_lastday = Common.GetLastDayOfMonth(v_year, 7).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "8월":
					s_month.SelectedIndex = 7;
					v_lastday = Common.GetLastDayOfMonth(v_year, 8).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "9월":
					s_month.SelectedIndex = 8;
					v_lastday = Common.GetLastDayOfMonth(v_year, 9).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "10월":
					s_month.SelectedIndex = 9;
					v_lastday = Common.GetLastDayOfMonth(v_year, 10).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "11월":
					s_month.SelectedIndex = 10;
					v_lastday = Common.GetLastDayOfMonth(v_year, 11).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
				case "12월":
					s_month.SelectedIndex = 11;
					v_lastday = Common.GetLastDayOfMonth(v_year, 12).ToString();
					v_form = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-01";
					v_to = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + v_lastday;
					T_REGDTE.Text = v_form;
					T_REGDTE1.Text = v_to;
					break;
			}

		}
		#endregion
		private void imgCalendar_Click(object sender, EventArgs e)
		{
			// Pops up imgCalendar's ContextMenu at offset (10, 20) from the picture's top-left
			// corner. The control must have a ContextMenu assigned, or the call throws.
			imgCalendar.ContextMenu.Show(imgCalendar, new Point(10, 20));
		}

	}
}
