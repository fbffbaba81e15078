/*
 * Saves and restores the order grid's column layout and handles a set of this form's events.
 * button11_Click finds each known column's display position, stores its name in the matching
 * strheader slot through setColumn, joins the slots into one pipe-separated string and writes it,
 * with the column widths, under the current user's Order registry key. getReg1, getReg2 and
 * getReg3 read single values back from the Order, Metro and ResCust keys. Closing the form first
 * stores the inqchk flag under Metro, then saves the layout again and closes conninq.
 * Double-clicking an order row opens a history window or, after checking and possibly recording
 * the current user in N_ORDER_MOD, one of two order popup forms.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.IO.Ports;
using Microsoft.Win32;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;




namespace ObnoRia
{
    public partial class frmOrder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores a column name in the strheader field whose number equals seq, so slot N ends up
        /// holding the name of the column shown at display position N. A seq outside 0 to 51
        /// matches no branch and is ignored, and a slot that no call reaches keeps whatever value
        /// it held before.
        /// </summary>
        private void setColumn(int seq, string name)
        {
            if (seq == 0)
            {
                strheader0 = name;
            }
            if (seq == 1)
            {
                strheader1 = name;
            }
            if (seq == 2)
            {
                strheader2 = name;
            }
            if (seq == 3)
            {
                strheader3 = name;
            }
            if (seq == 4)
            {
                strheader4 = name;
            }
            if (seq == 5)
            {
                strheader5 = name;
            }
            if (seq == 6)
            {
                strheader6 = name;
            }
            if (seq == 7)
            {
                strheader7 = name;
            }
            if (seq == 8)
            {
                strheader8 = name;
            }
            if (seq == 9)
            {
                strheader9 = name;
            }
            if (seq == 10)
            {
                strheader10 = name;
            }
            if (seq == 11)
            {
                strheader11 = name;
            }
            if (seq == 12)
            {
                strheader12 = name;
            }
            if (seq == 13)
            {
                strheader13 = name;
            }
            if (seq == 14)
            {
                strheader14 = name;
            }
            if (seq == 15)
            {
                strheader15 = name;
            }
            if (seq == 16)
            {
                strheader16 = name;
            }
            if (seq == 17)
            {
                strheader17 = name;
            }
            if (seq == 18)
            {
                strheader18 = name;
            }
            if (seq == 19)
            {
                strheader19 = name;
            }
            if (seq == 20)
            {
                strheader20 = name;
            }
            if (seq == 21)
            {
                strheader21 = name;
            }
            if (seq == 22)
            {
                strheader22 = name;
            }
            if (seq == 23)
            {
                strheader23 = name;
            }
            if (seq == 24)
            {
                strheader24 = name;
            }
            if (seq == 25)
            {
                strheader25 = name;
            }
            if (seq == 26)
            {
                strheader26 = name;
            }
            if (seq == 27)
            {
                strheader27 = name;
            }
            if (seq == 28)
            {
                strheader28 = name;
            }
            if (seq == 29)
            {
                strheader29 = name;
            }
            if (seq == 30)
            {
                strheader30 = name;
            }
            if (seq == 31)
            {
                strheader31 = name;
            }
            if (seq == 32)
            {
                strheader32 = name;
            }
            if (seq == 33)
            {
                strheader33 = name;
            }
            if (seq == 34)
            {
                strheader34 = name;
            }
            if (seq == 35)
            {
                strheader35 = name;
            }
            if (seq == 36)
            {
                strheader36 = name;
            }
            if (seq == 37)
            {
                strheader37 = name;
            }
            if (seq == 38)
            {
                strheader38 = name;
            }
            if (seq == 39)
            {
                strheader39 = name;
            }
            if (seq == 40)
            {
                strheader40 = name;
            }
            if (seq == 41)
            {
                strheader41 = name;
            }
            if (seq == 42)
            {
                strheader42 = name;
            }
            if (seq == 43)
            {
                strheader43 = name;
            }
            if (seq == 44)
            {
                strheader44 = name;
            }

            if (seq == 45)
            {
                strheader45 = name;
            }
            if (seq == 46)
            {
                strheader46 = name;
            }
            if (seq == 47)
            {
                strheader47 = name;
            }
            if (seq == 48)
            {
                strheader48 = name;
            }
            if (seq == 49)
            {
                strheader49 = name;
            }
            if (seq == 50)
            {
                strheader50 = name;
            }
            if (seq == 51)
            {
                strheader51 = name;
            }
           
        }

        /// <summary>
        /// Saves the grid layout: column order as one string plus one width value per column, all
        /// under HKCU\Order. It is also called with null arguments from frmOrder_FormClosed, so it
        /// must not depend on sender or e.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // Every column is looked up by name; a name missing from the grid makes Columns[...]
            // return null, and reading DisplayIndex or Width then throws NullReferenceException.
            // The catch below swallows it, so every step after the failing lookup, including the
            // registry writes and the key close, is skipped without notice.
            try
            {
                dataGridView1.AutoGenerateColumns = true;


                // Each DisplayIndex is used directly as the slot number. For example, if f_chk is
                // shown first and F_ORDER_DTE second, setColumn(0, "f_chk") and setColumn(1,
                // "F_ORDER_DTE") fill strheader0 and strheader1. Columns not named here still take
                // display positions, so a named column may sit above index 51 and be dropped by
                // setColumn.
                int i = dataGridView1.Columns["f_chk"].DisplayIndex;
                setColumn(i, "f_chk");

                int i0 = dataGridView1.Columns["F_ORDER_DTE"].DisplayIndex;
                setColumn(i0, "F_ORDER_DTE");

                int i1 = dataGridView1.Columns["F_ORDER_TIME"].DisplayIndex;
                setColumn(i1, "F_ORDER_TIME");

                int i2 = dataGridView1.Columns["F_SELECT_TIME"].DisplayIndex;
                setColumn(i2, "F_SELECT_TIME");

                int i3 = dataGridView1.Columns["F_PICK_TIME"].DisplayIndex;
                setColumn(i3, "F_PICK_TIME");

                int i4 = dataGridView1.Columns["F_END_TIME"].DisplayIndex;
                setColumn(i4, "F_END_TIME");

                int i5 = dataGridView1.Columns["F_DAY_SEQ"].DisplayIndex;
                setColumn(i5, "F_DAY_SEQ");

                int i6 = dataGridView1.Columns["F_STATUSNM"].DisplayIndex;
                setColumn(i6, "F_STATUSNM");

                int i7 = dataGridView1.Columns["F_ETC2NM"].DisplayIndex;
                setColumn(i7, "F_ETC2NM");

                int i8 = dataGridView1.Columns["F_ETC1NM"].DisplayIndex;
                setColumn(i8, "F_ETC1NM");


                int i9 = dataGridView1.Columns["F_ETC3NM"].DisplayIndex;
                setColumn(i9, "F_ETC3NM");


                int i10 = dataGridView1.Columns["F_ETC4NM"].DisplayIndex;
                setColumn(i10, "F_ETC4NM");


                int i11 = dataGridView1.Columns["F_CUST_COMPNM"].DisplayIndex;
                setColumn(i11, "F_CUST_COMPNM");

                int i12 = dataGridView1.Columns["F_CUST_DEPT"].DisplayIndex;
                setColumn(i12, "F_CUST_DEPT");

                int i13 = dataGridView1.Columns["F_CUST_PRS"].DisplayIndex;
                setColumn(i13, "F_CUST_PRS");

                int i14 = dataGridView1.Columns["F_CUST_HPNO"].DisplayIndex;
                setColumn(i14, "F_CUST_HPNO");

                int i15 = dataGridView1.Columns["F_CUST_ADDRDONGNM1"].DisplayIndex;
                setColumn(i15, "F_CUST_ADDRDONGNM1");

                int i16 = dataGridView1.Columns["F_CUST_ADDRDONGNM2"].DisplayIndex;
                setColumn(i16, "F_CUST_ADDRDONGNM2");

                int i17 = dataGridView1.Columns["F_ORDER_TOTFEE"].DisplayIndex;
                setColumn(i17, "F_ORDER_TOTFEE");

                int i18 = dataGridView1.Columns["F_KISA_FEE"].DisplayIndex;
                setColumn(i18, "F_KISA_FEE");


                int i19 = dataGridView1.Columns["F_ORDER_RATE"].DisplayIndex;
                setColumn(i19, "F_ORDER_RATE");


                int i20 = dataGridView1.Columns["F_KISA_NM"].DisplayIndex;
                setColumn(i20, "F_KISA_NM");

                int i21 = dataGridView1.Columns["F_ORDER_BIGO"].DisplayIndex;
                setColumn(i21, "F_ORDER_BIGO");

                int i22 = dataGridView1.Columns["F_RECV_SEQNM"].DisplayIndex;
                setColumn(i22, "F_RECV_SEQNM");

                int i23 = dataGridView1.Columns["F_ORDER_GBN"].DisplayIndex;
                setColumn(i23, "F_ORDER_GBN");

                int i24 = dataGridView1.Columns["F_BRAN_CDNM"].DisplayIndex;
                setColumn(i24, "F_BRAN_CDNM");

                int i25 = dataGridView1.Columns["K_BRAN_CDNM"].DisplayIndex;
                setColumn(i25, "K_BRAN_CDNM");

                int i26 = dataGridView1.Columns["F_CUST_TELNO"].DisplayIndex;
                setColumn(i26, "F_CUST_TELNO");

                int i27 = dataGridView1.Columns["F_CUST_ADDR"].DisplayIndex;
                setColumn(i27, "F_CUST_ADDR");

                int i28 = dataGridView1.Columns["F_CUST_YAKDO"].DisplayIndex;
                setColumn(i28, "F_CUST_YAKDO");

                int i29 = dataGridView1.Columns["F_ORDER_ADDFEE"].DisplayIndex;
                setColumn(i29, "F_ORDER_ADDFEE");

                int i30 = dataGridView1.Columns["F_ORDER_TFEE"].DisplayIndex;
                setColumn(i30, "F_ORDER_TFEE");

                int i31 = dataGridView1.Columns["F_ORDER_DISFEE"].DisplayIndex;
                setColumn(i31, "F_ORDER_DISFEE");

                int i32 = dataGridView1.Columns["F_ORDER_CARDFEE"].DisplayIndex;
                setColumn(i32, "F_ORDER_CARDFEE");

                int i33 = dataGridView1.Columns["F_ORDER_HALFEE"].DisplayIndex;
                setColumn(i33, "F_ORDER_HALFEE");

                int i34 = dataGridView1.Columns["F_ORDER_BARCODE"].DisplayIndex;
                setColumn(i34, "F_ORDER_BARCODE");

                int i35 = dataGridView1.Columns["F_REGDTE"].DisplayIndex;
                setColumn(i35, "F_REGDTE");

                int i36 = dataGridView1.Columns["f_durtime"].DisplayIndex;
                setColumn(i36, "f_durtime");

                int i37 = dataGridView1.Columns["F_CUST_COMPNM2"].DisplayIndex;
                setColumn(i37, "F_CUST_COMPNM2");

                int i38 = dataGridView1.Columns["F_CUST_TELNO2"].DisplayIndex;
                setColumn(i38, "F_CUST_TELNO2");

                int i39 = dataGridView1.Columns["F_CUST_HPNO2"].DisplayIndex;
                setColumn(i39, "F_CUST_HPNO2");

                int i40 = dataGridView1.Columns["F_CUST_ADDR2"].DisplayIndex;
                setColumn(i40, "F_CUST_ADDR2");

                int i41 = dataGridView1.Columns["F_REQ_TIMENM"].DisplayIndex;
                setColumn(i41, "F_REQ_TIMENM");

                int i42 = dataGridView1.Columns["F_DELV_GBNNM"].DisplayIndex;
                setColumn(i42, "F_DELV_GBNNM");

                int i43 = dataGridView1.Columns["F_FOOD_NM"].DisplayIndex;
                setColumn(i43, "F_FOOD_NM");

                int i44 = dataGridView1.Columns["F_ADDR_AMT"].DisplayIndex;
                setColumn(i44, "F_ADDR_AMT");

                int i45 = dataGridView1.Columns["F_FOOD_AMT"].DisplayIndex;
                setColumn(i45, "F_FOOD_AMT");

                int i46 = dataGridView1.Columns["F_CARD_AMT"].DisplayIndex;
                setColumn(i46, "F_CARD_AMT");


                int i47 = dataGridView1.Columns["F_ORDER_RSVTIME"].DisplayIndex;
                setColumn(i47, "F_ORDER_RSVTIME");

                int i48 = dataGridView1.Columns["F_KISA_PSEQ"].DisplayIndex;
                setColumn(i48, "F_KISA_PSEQ");

                int i49 = dataGridView1.Columns["F_KISA_PNM"].DisplayIndex;
                setColumn(i49, "F_KISA_PNM");

                int i50 = dataGridView1.Columns["F_CUST_COMPNM1"].DisplayIndex;
                setColumn(i50, "F_CUST_COMPNM1");

                // Joins the 52 slots in display order, each followed by "|", so the result ends
                // with a trailing separator, e.g. "f_chk|F_ORDER_DTE|F_ORDER_TIME|...|". An empty
                // slot still adds its separator, which keeps the position of every later name in
                // the string fixed.
                strheader = strheader0 + "|"
                    + strheader1 + "|" + strheader2
                    + "|" + strheader3 + "|" + strheader4 + "|"
                    + strheader5 + "|"
                    + strheader6 + "|"
                    + strheader7 + "|"
                    + strheader8 + "|"
                    + strheader9 + "|"
                    + strheader10 + "|"
                    + strheader11 + "|"
                    + strheader12 + "|"
                    + strheader13 + "|"
                    + strheader14 + "|"
                    + strheader15 + "|"
                    + strheader16 + "|"
                    + strheader17 + "|"
                    + strheader18 + "|"
                    + strheader19 + "|"
                    + strheader20 + "|"
                    + strheader21 + "|"
                    + strheader22 + "|"
                    + strheader23 + "|"
                    + strheader24 + "|"
                    + strheader25 + "|"
                    + strheader26 + "|"
                    + strheader27 + "|"
                    + strheader28 + "|"
                    + strheader29 + "|"
                    + strheader30 + "|"
                    + strheader31 + "|"
                    + strheader32 + "|"
                    + strheader33 + "|"
                    + strheader34 + "|"
                    + strheader35 + "|"
                    + strheader36 + "|"
                    + strheader37 + "|"
                    + strheader38 + "|"
                    + strheader39 + "|"
                    + strheader40 + "|"
                    + strheader41 + "|"
                    + strheader42 + "|"
                    + strheader43 + "|"
                    + strheader44 + "|"
                    + strheader45 + "|"
                    + strheader46 + "|"
                    + strheader47 + "|"
                    + strheader48 + "|"
                    + strheader49 + "|"
                    + strheader50 + "|"
                    + strheader51 + "|";

                // CreateSubKey opens HKCU\Order, creating it if it does not exist, with write
                // access; getReg1 reads from this same key.
                RegistryKey order = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Order");
                order.SetValue("strheader", strheader.ToString());


                // The width list is separate from the order list above: it includes O_BRAN_NM and
                // leaves out f_chk, F_KISA_PSEQ and F_CUST_COMPNM1. A name added to the grid has
                // to be added to each list where it is wanted.
                int order_a0 = dataGridView1.Columns["F_ORDER_DTE"].Width;
                int order_a1 = dataGridView1.Columns["F_ORDER_TIME"].Width;
                int order_a2 = dataGridView1.Columns["F_PICK_TIME"].Width;
                int order_a3 = dataGridView1.Columns["F_SELECT_TIME"].Width;
                int order_a4 = dataGridView1.Columns["F_END_TIME"].Width;
                int order_a5 = dataGridView1.Columns["F_DAY_SEQ"].Width;
                int order_a6 = dataGridView1.Columns["F_STATUSNM"].Width;
                int order_a7 = dataGridView1.Columns["F_ETC2NM"].Width;
                int order_a8 = dataGridView1.Columns["F_ETC1NM"].Width;
                int order_a9 = dataGridView1.Columns["F_ETC3NM"].Width;
                int order_a10 = dataGridView1.Columns["F_ETC4NM"].Width;
                int order_a11 = dataGridView1.Columns["F_CUST_COMPNM"].Width;
                int order_a12 = dataGridView1.Columns["F_CUST_DEPT"].Width;
                int order_a13 = dataGridView1.Columns["F_CUST_PRS"].Width;
                int order_a14 = dataGridView1.Columns["F_CUST_HPNO"].Width;
                int order_a15 = dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Width;
                int order_a16 = dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Width;
                int order_a17 = dataGridView1.Columns["F_ORDER_TOTFEE"].Width;
                int order_a18 = dataGridView1.Columns["F_KISA_FEE"].Width;
                int order_a19 = dataGridView1.Columns["F_ORDER_RATE"].Width;
                int order_a20 = dataGridView1.Columns["F_KISA_PNM"].Width;
                int order_a21 = dataGridView1.Columns["F_KISA_NM"].Width;
                int order_a22 = dataGridView1.Columns["F_ORDER_BIGO"].Width;
                int order_a23 = dataGridView1.Columns["F_RECV_SEQNM"].Width;
                int order_a24 = dataGridView1.Columns["F_ORDER_GBN"].Width;
                int order_a25 = dataGridView1.Columns["F_BRAN_CDNM"].Width;
                int order_a26 = dataGridView1.Columns["K_BRAN_CDNM"].Width;
                int order_a27 = dataGridView1.Columns["F_CUST_TELNO"].Width;
                int order_a28 = dataGridView1.Columns["F_CUST_ADDR"].Width;
                int order_a29 = dataGridView1.Columns["F_CUST_YAKDO"].Width;
                int order_a30 = dataGridView1.Columns["F_ORDER_ADDFEE"].Width;
                int order_a31 = dataGridView1.Columns["F_ORDER_TFEE"].Width;
                int order_a32 = dataGridView1.Columns["F_ORDER_DISFEE"].Width;
                int order_a33 = dataGridView1.Columns["F_ORDER_CARDFEE"].Width;
                int order_a34 = dataGridView1.Columns["F_ORDER_HALFEE"].Width;
                int order_a35 = dataGridView1.Columns["F_ORDER_BARCODE"].Width;
                int order_a36 = dataGridView1.Columns["F_REGDTE"].Width;
                int order_a37 = dataGridView1.Columns["O_BRAN_NM"].Width;
                int order_a38 = dataGridView1.Columns["f_durtime"].Width;
                int order_a39 = dataGridView1.Columns["F_CUST_COMPNM2"].Width;
                int order_a40 = dataGridView1.Columns["F_CUST_TELNO2"].Width;
                int order_a41 = dataGridView1.Columns["F_CUST_HPNO2"].Width;
                int order_a42 = dataGridView1.Columns["F_CUST_ADDR2"].Width;
                int order_a43 = dataGridView1.Columns["F_REQ_TIMENM"].Width;
                int order_a44 = dataGridView1.Columns["F_DELV_GBNNM"].Width;
                int order_a45 = dataGridView1.Columns["F_FOOD_NM"].Width;
                int order_a46 = dataGridView1.Columns["F_ADDR_AMT"].Width;
                int order_a47 = dataGridView1.Columns["F_FOOD_AMT"].Width;
                int order_a48 = dataGridView1.Columns["F_CARD_AMT"].Width;
                int order_a49 = dataGridView1.Columns["F_ORDER_RSVTIME"].Width;

                // Each width is stored as an integer registry value named after its column with a
                // trailing "W", e.g. "F_ORDER_DTEW". Read back through getReg1, it comes out as a
                // decimal string.
                order.SetValue("F_ORDER_DTEW", order_a0);
                order.SetValue("F_ORDER_TIMEW", order_a1);
                order.SetValue("F_PICK_TIMEW", order_a2);
                order.SetValue("F_SELECT_TIMEW", order_a3);
                order.SetValue("F_END_TIMEW", order_a4);
                order.SetValue("F_DAY_SEQW", order_a5);
                order.SetValue("F_STATUSNMW", order_a6);
                order.SetValue("F_ETC2NMW", order_a7);
                order.SetValue("F_ETC1NMW", order_a8);
                order.SetValue("F_ETC3NMW", order_a9);
                order.SetValue("F_ETC4NMW", order_a10);
                order.SetValue("F_CUST_COMPNMW", order_a11);
                order.SetValue("F_CUST_DEPTW", order_a12);
                order.SetValue("F_CUST_PRSW", order_a13);
                order.SetValue("F_CUST_HPNOW", order_a14);
                order.SetValue("F_CUST_ADDRDONGNM1W", order_a15);
                order.SetValue("F_CUST_ADDRDONGNM2W", order_a16);
                order.SetValue("F_ORDER_TOTFEEW", order_a17);
                order.SetValue("F_KISA_FEEW", order_a18);
                order.SetValue("F_ORDER_RATEW", order_a19);
                order.SetValue("F_KISA_PNMW", order_a20);
                order.SetValue("F_KISA_NMW", order_a21);
                order.SetValue("F_ORDER_BIGOW", order_a22);
                order.SetValue("F_RECV_SEQNMW", order_a23);
                order.SetValue("F_ORDER_GBNW", order_a24);
                order.SetValue("F_BRAN_CDNMW", order_a25);
                order.SetValue("K_BRAN_CDNMW", order_a26);
                order.SetValue("F_CUST_TELNOW", order_a27);
                order.SetValue("F_CUST_ADDRW", order_a28);
                order.SetValue("F_CUST_YAKDOW", order_a29);
                order.SetValue("F_ORDER_ADDFEEW", order_a30);
                order.SetValue("F_ORDER_TFEEW", order_a31);
                order.SetValue("F_ORDER_DISFEEW", order_a32);
                order.SetValue("F_ORDER_CARDFEEW", order_a33);
                order.SetValue("F_ORDER_HALFEEW", order_a34);
                order.SetValue("F_ORDER_BARCODEW", order_a35);
                order.SetValue("F_REGDTEW", order_a36);
                order.SetValue("O_BRAN_NMW", order_a37);
                order.SetValue("f_durtimeW", order_a38);
                order.SetValue("F_CUST_COMPNM2W", order_a39);
                order.SetValue("F_CUST_TELNO2W", order_a40);
                order.SetValue("F_CUST_HPNO2W", order_a41);
                order.SetValue("F_CUST_ADDR2W", order_a42);
                order.SetValue("F_REQ_TIMENMW", order_a43);
                order.SetValue("F_DELV_GBNNMW", order_a44);
                order.SetValue("F_FOOD_NMW", order_a45);
                order.SetValue("F_ADDR_AMTW", order_a46);
                order.SetValue("F_FOOD_AMTW", order_a47);
                order.SetValue("F_CARD_AMTW", order_a48);
                order.SetValue("F_ORDER_RSVTIMEW", order_a49);
                // Closing the key releases its handle. This line is reached only when every lookup
                // above succeeded.
                order.Close();

            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Shows a modal colour picker and returns the chosen colour. Cancelling also returns
        /// Color.Black, so callers cannot tell a cancel from a deliberate choice of black.
        /// </summary>
        public Color MirSelColor()
        {

            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                return cd.Color;
            }

            return Color.Black;
        }
       
        /// <summary>
        /// Formats a colour as "#RRGGBB" with two uppercase hex digits per channel, e.g. R=255,
        /// G=128, B=0 gives "#FF8000". Alpha is not included. If formatting throws, the empty
        /// string set first is returned.
        /// </summary>
        static string HexConverter(Color c)
        {
            string hexColor = string.Empty;
            try
            {
                hexColor = "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
            }
            catch (Exception)
            {
            }

            return hexColor;
        }

        /// <summary>
        /// Reads one value from HKCU\Order, the key written by button11_Click. A missing key
        /// returns "", and so does a missing value, because Convert.ToString of a null object
        /// yields an empty string. Integer values such as the stored widths come back as decimal
        /// text.
        /// </summary>
        private string getReg1(string regVal)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser;
            // Opening the key with writable set to true is not needed for the read below; the
            // handle opened here is not closed in this method.
            regKey = regKey.OpenSubKey("Order", true);
            if (regKey == null)
            {
                return "";
            }
            else
            {
                return System.Convert.ToString(regKey.GetValue(regVal));
            }
        }

        /// <summary>
        /// Same read pattern as getReg1, applied to HKCU\Metro, the key that frmOrder_FormClosing
        /// writes the inqchk flag into.
        /// </summary>
        private string getReg2(string regVal)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser;
            regKey = regKey.OpenSubKey("Metro", true);
            if (regKey == null)
            {
                return "";
            }
            else
            {
                return System.Convert.ToString(regKey.GetValue(regVal));
            }
        }

        /// <summary>
        /// Same read pattern as getReg1, applied to HKCU\ResCust; returns "" when the key or the
        /// value is missing.
        /// </summary>
        private string getReg3(string regVal)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser;
            regKey = regKey.OpenSubKey("ResCust", true);
            if (regKey == null)
            {
                return "";
            }
            else
            {
                return System.Convert.ToString(regKey.GetValue(regVal));
            }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Turns timer1 off when focus leaves the form. Nothing in this method turns it back on.
        /// </summary>
        private void frmOrder_Leave(object sender, EventArgs e)
        {            
            timer1.Enabled = false;
        }

        private void frmOrder_MdiChildActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens FrmAdjust as an owned, non-modal window. FormIsExist_Order is called with the
        /// form's type before Show.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            FrmAdjust childForm = new FrmAdjust();
            FormIsExist_Order(childForm.GetType());
            childForm.Show(this);
        }

        /// <summary>
        /// Lets this button reuse button3's handler; both arguments are null, so that handler must
        /// not read sender or e.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            button3_Click(null, null);
        }

        private void dataGridView1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On a right-click over a cell, makes that cell current before showing the grid's context
        /// menu, so menu commands act on the row under the pointer and not on the previously
        /// selected row. An empty grid returns at once.
        /// </summary>
        private void dataGridView2_MouseUp(object sender, MouseEventArgs e)
        {
            if (dataGridView2.Rows.Count == 0) return;
            int col = dataGridView2.CurrentCell.ColumnIndex;
            int row = dataGridView2.CurrentCell.RowIndex;

            if (e.Button == MouseButtons.Right)
            {
                // HitTest maps the mouse position to a grid element; clicks on headers or on empty
                // space are not of type Cell and show no menu.
                DataGridView.HitTestInfo hit = dataGridView2.HitTest(e.X, e.Y);

                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    dataGridView2.CurrentCell = dataGridView2.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                    // Uses the grid's ContextMenu property and shows it at the click point in the
                    // grid's own coordinates.
                    dataGridView2.ContextMenu.Show(dataGridView2, e.Location);
                }
            }
        }

        /// <summary>
        /// A right-click resets the selection to the first item in S_ORDER_CNT, using a bit test so
        /// it also fires when other buttons are held.
        /// </summary>
        private void S_ORDER_CNT_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                S_ORDER_CNT.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens a window for the current row's order. The shared customer phone and seq globals
        /// are cleared first, so a popup opened later does not inherit values from an earlier
        /// order.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            frmlogin.global.v_cust_hpno = "";
            frmlogin.global.v_cust_seq = "";

            string f_seq = "";
            // Returns without action when the grid is empty, when v_popyn is not true, or while
            // worker4 or worker5 is running.
            if (dataGridView1.Rows.Count == 0) return;
            if (frmlogin.global.v_popyn != true) return;
            if (worker4.IsBusy) return;
            if (worker5.IsBusy) return;
            int col = dataGridView1.CurrentCell.ColumnIndex;

            // The row comes from CurrentRow, not from e.RowIndex. A row whose F_SEQ is empty opens
            // nothing.
            f_seq = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            if (f_seq == "") return;
            // Rows whose F_CUST_COMPNM is exactly "XXXXX" open FrmOrderHistory for that order,
            // bypassing the N_ORDER_MOD check and the popup forms below.
            if (dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString() == "XXXXX")
            {
                frmlogin.global.v_cust_hpno = "";
                frmlogin.global.v_cust_seq = "";
                if (dataGridView1.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("선택된 오더가 없습니다 오더를 선택하세요"); return;
                }
                FrmOrderHistory child = new FrmOrderHistory();
                string fseq = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString();
                child.p_seq = fseq;
                FormIsExist_Order(child.GetType());
                child.Show(this);
            }
            else
            {
                // The order seq is passed to the rest of the program through the v_t_seq global,
                // which OrderPop() and the popup forms can read.
                frmlogin.global.v_cust_seq = "";
                frmlogin.global.v_t_seq = f_seq;

                if (frmlogin.global.v_t_seq == "") return;
                OrderPop();


                // The N_ORDER_MOD check and the popup run only when OrderPop() has left a
                // non-empty G_DAY_SEQ. Otherwise the method ends after OrderPop().
                if (Common.order_global.G_DAY_SEQ != "")
                {
                    string strSql = "";
                    string f_userprsnm = "";
                    DBCONN myConn1 = new DBCONN();
                    myConn1.Open();
                    // Looks up who already has this order open. with(nolock) reads without taking
                    // shared locks, and SqlText escapes quotes in the seq before it is placed in
                    // the literal.
                    strSql = " select f_recvnm from N_ORDER_MOD with(nolock) where f_seq = '" + SqlText(f_seq) + "' ";
                    DataSet ds = myConn1.GetDataSet(strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        f_userprsnm = ds.Tables[0].Rows[0]["f_recvnm"].ToString();
                    }

                    // strSql decides what happens next. It is cleared only when the user cancels
                    // the prompt. If the branch type v_F_BRAN_COMPGB is "4", no prompt or insert
                    // runs and strSql still holds the select text, so the popup opens anyway.
                    if (f_userprsnm != "")
                    {
                        if (frmlogin.global.v_F_BRAN_COMPGB != "4")
                        {
                            // Shows an OK/Cancel warning that starts with the name read from
                            // f_recvnm. OK adds this user's own N_ORDER_MOD row and continues to
                            // the popup.
                            if (DialogResult.OK == MessageBox.Show(f_userprsnm + " 사용중 접수창을 실행하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                            {
                                strSql = " insert into N_ORDER_MOD (f_seq,f_recvseq,f_recvnm) values ('" + SqlText(f_seq) + "','" + SqlText(frmlogin.global.v_recv_seq) + "', '" + SqlText(frmlogin.global.v_recv_nm) + "')";
                                myConn1.ExecuteSQL(strSql);
                            }
                            else
                            {
                                // Cancel empties strSql, which makes the check after Close skip
                                // opening any popup.
                                strSql = "";
                            }
                        }
                    }
                    else
                    {
                        // When nobody is recorded, the current user's recv seq and name are
                        // inserted for this order before the popup opens.
                        strSql = " insert into N_ORDER_MOD (f_seq,f_recvseq,f_recvnm) values ('" + SqlText(f_seq) + "','" + SqlText(frmlogin.global.v_recv_seq) + "', '" + SqlText(frmlogin.global.v_recv_nm) + "')";
                        myConn1.ExecuteSQL(strSql);
                    }
                    // The connection is closed before any form is shown, so the popup does not
                    // hold it open.
                    myConn1.Close();
                    if (strSql != "")
                    {
                        // The workers are checked again because one may have started during the
                        // database calls or while the prompt was open; if either is busy, the
                        // popup is not shown.
                        if (worker4.IsBusy) return;
                        if (worker5.IsBusy) return;
                        // v_F_MAIN_INQGBN "1" selects FrmOrderPops, which gets its data through
                        // properties and reports back through CallFunc. Any other value opens
                        // FrmOrderPop, which takes its order from the globals set above.
                        if (frmlogin.global.v_F_MAIN_INQGBN == "1")
                        {
                            isStop = false;

                            // Re-reads the seq from the current row; it matches f_seq unless the
                            // current row changed while the prompt was open.
                            string f_seq1 = dataGridView1.CurrentRow.Cells["f_seq"].Value.ToString();

                            FrmOrderPops child = new FrmOrderPops();
                            FormIsExist_Order(child.GetType());

                            // Both popup types are placed at a horizontal offset taken from
                            // P_ORDERPOP_POS, 10 pixels from the top.
                            child.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);

                            child.p_brancd = s_company.SelectedValue.ToString();

                            child.pf_seq = f_seq1;
                            child.p_seq = "";
                            child.p_seqnm = "";
                            child.p_gbn = "";
                            child.p_chkvoice = "";
                            // The FormSendEvent handler is attached before Show, so events the
                            // form raises on opening reach CallFunc.
                            child.FormSendEvent += new FrmOrderPops.FormSendDataHandler(CallFunc);
                            child.Show(this);
                        }
                        else
                        {
                            isStop = false;

                            FrmOrderPop child = new FrmOrderPop();
                            FormIsExist_Order(child.GetType());

                            child.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);
                            child.Show(this);
                            // Here FormClosed is attached after Show(this); myForm_FormClosed runs
                            // when this popup closes.
                            child.FormClosed += new FormClosedEventHandler(this.myForm_FormClosed);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling every apostrophe, e.g.
        /// O'Neil becomes O''Neil. A null value becomes "" through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Stores the state of checkBox8 under HKCU\Metro as the string "1" or "0";
        /// getReg2("inqchk") reads it back in the same form.
        /// </summary>
        private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            RegistryKey inqchk_add = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Metro");
            if (checkBox8.Checked == true)
            {
                inqchk_add.SetValue("inqchk", "1");
            }
            else
            {
                inqchk_add.SetValue("inqchk", "0");
            }
            inqchk_add.Close();
        }

        /// <summary>
        /// Runs after FormClosing. It saves the grid layout through button11_Click while the grid's
        /// columns still exist, then closes conninq.
        /// </summary>
        private void frmOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            button11_Click(null, null);

            conninq.Close();
        }

        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Delegates to dataview2(); the button carries no other logic.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            dataview2();

        }
    }
}
