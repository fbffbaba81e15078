/*
 * Sets up a multi-tab form whose grids and visible controls depend on the logged-in session. The
 * constructor sizes the data grids to the primary screen and, based on the static branch code in
 * frmlogin.global, either removes a tab and hides several controls or shows them. On Load, two
 * selectors are put on their first entry, and for one value of frmOrder.v_bonsacd some panels and
 * a grid column are hidden. On Shown, which fires after Load, every month selector follows the
 * global month, every date box gets today's date, each calendar image gets its own preset menu,
 * and dataview() runs before the customer selector is set.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ObnoRia
{
	public partial class FrmCalc : System.Windows.Forms.Form
	{
		public FrmCalc()
		{

			// InitializeComponent must run first, because every control touched below is created
			// there and is null before it.
			InitializeComponent();
			// Grid sizes come from the primary screen, not the form, so on a 1920x1080 screen
			// dataGridView4 and dataGridView1 become 870 high, dataGridView2 and dataGridView5
			// become 877 high, and dataGridView4 and dataGridView2 become 1633 wide. A second,
			// larger monitor does not change these values.
			int vHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			int vWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			int ay = dataGridView4.Top;
			dataGridView4.Height = vHeight-210;
			dataGridView1.Height = vHeight-210;
			dataGridView4.Width = vWidth-287;

			dataGridView2.Height = vHeight-203;
			dataGridView5.Height = vHeight-203;
			dataGridView2.Width = vWidth-287;

			// Any branch code other than this exact string takes the restricted path, and its
			// early return skips the lines below.
			if (frmlogin.global.o_bran_cd != "00001")
			{
				// The tab is removed from the collection, not hidden, so later code that looks for
				// tabPage4 inside TabPAGES will not find it on this path.
				TabPAGES.TabPages.Remove(tabPage4);
				cmdkisacac.Visible = false;
				cmdbrancac.Visible = false;
				button2.Visible = false;
				T_CACDTE.Visible = false;
				return;
			}
			// cmdkisacac and cmdbrancac end up hidden on both paths; only button2 and T_CACDTE
			// differ between them.
			cmdkisacac.Visible = false;
			cmdbrancac.Visible = false;
			button2.Visible = true;
			T_CACDTE.Visible = true;
		}

		private void FrmCalc_Load(object sender, System.EventArgs e)
			{
			// Setting SelectedIndex to 0 needs at least one item in each list, or the assignment
			// fails.
			s_gbn1.SelectedIndex = 0;
			S_SIDO.SelectedIndex = 0;

			// The comparison is an exact, case-sensitive string match on a static field of
			// frmOrder, so that field has to be set before this form loads.
			if (frmOrder.v_bonsacd == "93651")
			{

				panel44.Visible = false;
				panel7.Visible = false;
				// The column is looked up by name, so the grid must have a column named bigo1c or
				// this line fails.
				dataGridView14.Columns["bigo1c"].Visible = false;

			}
		}

		private ContextMenu CreateCalendarMenu()
		{
			// All seven presets share one handler, so that handler can tell them apart only
			// through the sender.
			MenuItem[] vMenuItems = new MenuItem[]{new MenuItem("오늘", new EventHandler(imgClickEventHandler)),
													  new MenuItem("어제", new EventHandler(imgClickEventHandler)),
													  new MenuItem("최근3일", new EventHandler(imgClickEventHandler)),
													  new MenuItem("최근1주일", new EventHandler(imgClickEventHandler)),
													  new MenuItem("최근3개월", new EventHandler(imgClickEventHandler)),
													  new MenuItem("지난달", new EventHandler(imgClickEventHandler)),
													  new MenuItem("이번달", new EventHandler(imgClickEventHandler))};
			return new ContextMenu(vMenuItems);
		}

		private void FrmCalc_Shown(object sender, System.EventArgs e)
		{
			// The global month must be a two-digit string; "01" to "12" selects index 0 to 11, so
			// "07" selects index 6 in all fourteen selectors. Any other value, such as "7" or
			// null, matches no case and leaves the selectors unchanged. Each selector needs at
			// least twelve items for the December case.
			switch(frmlogin.global.v_mm)
			{
				case "01":
					s_month.SelectedIndex = 0;
					s_month1.SelectedIndex = 0;
					s_month1c.SelectedIndex = 0;
					s_month2.SelectedIndex = 0;
					s_month3.SelectedIndex = 0;
					s_month4.SelectedIndex = 0;
					s_month5.SelectedIndex = 0;
					s_month6.SelectedIndex = 0;
					s_month7.SelectedIndex = 0;
					s_month8.SelectedIndex = 0;
					s_month9.SelectedIndex = 0;
					s_month10.SelectedIndex = 0;
					s_month11.SelectedIndex = 0;
					s_month12.SelectedIndex = 0;
					break;
				case "02":
					s_month.SelectedIndex = 1;
					s_month1.SelectedIndex = 1;
					s_month1c.SelectedIndex = 1;
					s_month2.SelectedIndex = 1;
					s_month3.SelectedIndex = 1;
					s_month4.SelectedIndex = 1;
					s_month5.SelectedIndex = 1;
					s_month6.SelectedIndex = 1;
					s_month7.SelectedIndex = 1;
					s_month8.SelectedIndex = 1;
					s_month9.SelectedIndex = 1;
					s_month10.SelectedIndex = 1;
					s_month11.SelectedIndex = 1;
					s_month12.SelectedIndex = 1;
					break;
				case "03":
					s_month.SelectedIndex = 2;
					s_month1.SelectedIndex = 2;
					s_month1c.SelectedIndex = 2;
					s_month2.SelectedIndex = 2;
					s_month3.SelectedIndex = 2;
					s_month4.SelectedIndex = 2;
					s_month5.SelectedIndex = 2;
					s_month6.SelectedIndex = 2;
					s_month7.SelectedIndex = 2;
					s_month8.SelectedIndex = 2;
					s_month9.SelectedIndex = 2;
					s_month10.SelectedIndex = 2;
					s_month11.SelectedIndex = 2;
					s_month12.SelectedIndex = 2;
					break;
				case "04":
					s_month.SelectedIndex = 3;
					s_month1.SelectedIndex = 3;
					s_month1c.SelectedIndex = 3;
					s_month2.SelectedIndex = 3;
					s_month3.SelectedIndex = 3;
					s_month4.SelectedIndex = 3;
					s_month5.SelectedIndex = 3;
					s_month6.SelectedIndex = 3;
					s_month7.SelectedIndex = 3;
					s_month8.SelectedIndex = 3;
					s_month9.SelectedIndex = 3;
					s_month10.SelectedIndex = 3;
					s_month11.SelectedIndex = 3;
					s_month12.SelectedIndex = 3;
					break;
				case "05":
					s_month.SelectedIndex = 4;
					s_month1.SelectedIndex = 4;
					s_month1c.SelectedIndex = 4;
					s_month2.SelectedIndex = 4;
					s_month3.SelectedIndex = 4;
					s_month4.SelectedIndex = 4;
					s_month5.SelectedIndex = 4;
					s_month6.SelectedIndex = 4;
					s_month7.SelectedIndex = 4;
					s_month8.SelectedIndex = 4;
					s_month9.SelectedIndex = 4;
					s_month10.SelectedIndex = 4;
					s_month11.SelectedIndex = 4;
					s_month12.SelectedIndex = 4;
					break;
				case "06":
					s_month.SelectedIndex = 5;
					s_month1.SelectedIndex = 5;
					s_month1c.SelectedIndex = 5;
					s_month2.SelectedIndex = 5;
					s_month3.SelectedIndex = 5;
					s_month4.SelectedIndex = 5;
					s_month5.SelectedIndex = 5;
					s_month6.SelectedIndex = 5;
					s_month7.SelectedIndex = 5;
					s_month8.SelectedIndex = 5;
					s_month9.SelectedIndex = 5;
					s_month10.SelectedIndex = 5;
					s_month11.SelectedIndex = 5;
					s_month12.SelectedIndex = 5;
					break;
				case "07":
					s_month.SelectedIndex = 6;
					s_month1.SelectedIndex = 6;
					s_month1c.SelectedIndex = 6;
					s_month2.SelectedIndex = 6;
					s_month3.SelectedIndex = 6;
					s_month4.SelectedIndex = 6;
					s_month5.SelectedIndex = 6;
					s_month6.SelectedIndex = 6;
					s_month7.SelectedIndex = 6;
					s_month8.SelectedIndex = 6;
					s_month9.SelectedIndex = 6;
					s_month10.SelectedIndex = 6;
					s_month11.SelectedIndex = 6;
					s_month12.SelectedIndex = 6;
					break;
				case "08":
					s_month.SelectedIndex = 7;
					s_month1.SelectedIndex = 7;
					s_month1c.SelectedIndex = 7;
					s_month2.SelectedIndex = 7;
					s_month3.SelectedIndex = 7;
					s_month4.SelectedIndex = 7;
					s_month5.SelectedIndex = 7;
					s_month6.SelectedIndex = 7;
					s_month7.SelectedIndex = 7;
					s_month8.SelectedIndex = 7;
					s_month9.SelectedIndex = 7;
					s_month10.SelectedIndex = 7;
					s_month11.SelectedIndex = 7;
					s_month12.SelectedIndex = 7;
					break;
				case "09":
					s_month.SelectedIndex = 8;
					s_month1.SelectedIndex = 8;
					s_month1c.SelectedIndex = 8;
					s_month2.SelectedIndex = 8;
					s_month3.SelectedIndex = 8;
					s_month4.SelectedIndex = 8;
					s_month5.SelectedIndex = 8;
					s_month6.SelectedIndex = 8;
					s_month7.SelectedIndex = 8;
					s_month8.SelectedIndex = 8;
					s_month9.SelectedIndex = 8;
					s_month10.SelectedIndex = 8;
					s_month11.SelectedIndex = 8;
					s_month12.SelectedIndex = 8;
					break;
				case "10":
					s_month.SelectedIndex = 9;
					s_month1.SelectedIndex = 9;
					s_month1c.SelectedIndex = 9;
					s_month2.SelectedIndex = 9;
					s_month3.SelectedIndex = 9;
					s_month4.SelectedIndex = 9;
					s_month5.SelectedIndex = 9;
					s_month6.SelectedIndex = 9;
					s_month7.SelectedIndex = 9;
					s_month8.SelectedIndex = 9;
					s_month9.SelectedIndex = 9;
					s_month10.SelectedIndex = 9;
					s_month11.SelectedIndex = 9;
					s_month12.SelectedIndex = 9;
					break;
				case "11":
					s_month.SelectedIndex = 10;
					s_month1.SelectedIndex = 10;
					s_month1c.SelectedIndex = 10;
					s_month2.SelectedIndex = 10;
					s_month3.SelectedIndex = 10;
					s_month4.SelectedIndex = 10;
					s_month5.SelectedIndex = 10;
					s_month6.SelectedIndex = 10;
					s_month7.SelectedIndex = 10;
					s_month8.SelectedIndex = 10;
					s_month9.SelectedIndex = 10;
					s_month10.SelectedIndex = 10;
					s_month11.SelectedIndex = 10;
					s_month12.SelectedIndex = 10;
					break;
				case "12":
					s_month.SelectedIndex = 11;
					s_month1.SelectedIndex = 11;
					s_month1c.SelectedIndex = 11;
					s_month2.SelectedIndex = 11;
					s_month3.SelectedIndex = 11;
					s_month4.SelectedIndex = 11;
					s_month5.SelectedIndex = 11;
					s_month6.SelectedIndex = 11;
					s_month7.SelectedIndex = 11;
					s_month8.SelectedIndex = 11;
					s_month9.SelectedIndex = 11;
					s_month10.SelectedIndex = 11;
					s_month11.SelectedIndex = 11;
					s_month12.SelectedIndex = 11;
					break;
			}

			// Reading the clock once keeps every date box on the same day, even if this runs
			// across midnight.
			DateTime vNow = System.DateTime.Now;
			// ToShortDateString uses the current culture, so the text format follows the machine's
			// regional settings.
			T_REGDTE.Text = vNow.ToShortDateString();
			T_REGDTE1.Text = vNow.ToShortDateString();
			T_REGDTEK.Text = vNow.ToShortDateString();
			T_REGDTEK1.Text = vNow.ToShortDateString();
			T_REGDTEKc.Text = vNow.ToShortDateString();
			T_REGDTEK1c.Text = vNow.ToShortDateString();
			T_REGDTEKB.Text = vNow.ToShortDateString();
			T_REGDTEKB1.Text = vNow.ToShortDateString();
			T_REGDTEQ.Text = vNow.ToShortDateString();
			T_REGDTEQ1.Text = vNow.ToShortDateString();
			T_REGDTEQH.Text = vNow.ToShortDateString();
			T_REGDTEQH1.Text = vNow.ToShortDateString();
			T_REGDTEKS.Text = vNow.ToShortDateString();
			T_REGDTEKS1.Text = vNow.ToShortDateString();
			kdte1.Text = vNow.ToShortDateString();
			kdte2.Text = vNow.ToShortDateString();
			T_DAYDTE.Text = vNow.ToShortDateString();
			T_DAYDTE1.Text = vNow.ToShortDateString();
			T_DAYODTE.Text = vNow.ToShortDateString();
			T_DAYODTE1.Text = vNow.ToShortDateString();
			txtsdte1.Text = vNow.ToShortDateString();
			txtsdte2.Text = vNow.ToShortDateString();
			txtkdte1.Text = vNow.ToShortDateString();
			txtkdte2.Text = vNow.ToShortDateString();
			txthdte1.Text = vNow.ToShortDateString();
			txthdte2.Text = vNow.ToShortDateString();
			// Each image gets a fresh menu from its own CreateCalendarMenu call, so no two images
			// share a ContextMenu instance.
			imgCalendar.ContextMenu = CreateCalendarMenu();
			imgCalendar1.ContextMenu = CreateCalendarMenu();
			imgCalendar1c.ContextMenu = CreateCalendarMenu();
			imgCalendar2.ContextMenu = CreateCalendarMenu();
			imgCalendar3.ContextMenu = CreateCalendarMenu();
			imgCalendar4.ContextMenu = CreateCalendarMenu();
			imgCalendar5.ContextMenu = CreateCalendarMenu();
			imgCalendar6.ContextMenu = CreateCalendarMenu();
			imgCalendar7.ContextMenu = CreateCalendarMenu();
			imgCalendar8.ContextMenu = CreateCalendarMenu();
			imgCalendar9.ContextMenu = CreateCalendarMenu();
			imgCalendar10.ContextMenu = CreateCalendarMenu();
			imgCalendar11.ContextMenu = CreateCalendarMenu();
			imgCalendar12.ContextMenu = CreateCalendarMenu();

			// This runs only after the month selectors and date boxes have been filled.
			dataview();

			// The customer selector is set to its first item after dataview() and needs a
			// non-empty list.
			S_CUST_GB.SelectedIndex = 0;

		}
	}
}
