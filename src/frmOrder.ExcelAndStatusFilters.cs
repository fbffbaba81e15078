/*
 * Exports the visible columns of a DataGridView into a new, visible Excel workbook through COM
 * interop, then formats the header row, column widths, borders and alignment. It also handles a
 * row of toggle buttons that act as status filters: each click clears v_customer_seq and
 * v_kisa_seq, then flips a paired g_color field between "" and "1" and the button's back color
 * between a highlight and gray (234, 234, 234). cmdtot sets or clears every filter at once. cmd2's
 * on/off choice is also saved as "Y"/"N" under the current user's ResCust registry key, and cmdtot
 * reads it back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ObnoRia
{
	public partial class frmOrder : Form
	{
		/// <summary>
		/// Copies header texts and cell values as strings into the active sheet, skipping hidden
		/// grid columns, and leaves Excel open for the user.
		/// </summary>
		public void SendDataToExcel(DataGridView dgv, string sheetName)
		{
			// Excel is made visible right away, so the user sees the sheet while the cells are
			// filled.
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
			Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Add(Type.Missing);
			application.Visible = true;

			var worksheet = workbook.Sheets["Sheet1"] as Microsoft.Office.Interop.Excel.Worksheet;
			// The workbook's active sheet is the one that receives the data and is renamed to
			// sheetName.
			worksheet = workbook.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
			worksheet.Name = sheetName;

			// num counts only visible columns, so hidden grid columns leave no gaps; with grid
			// columns A (visible), B (hidden) and C (visible), headers land in Excel columns 1 and
			// 2.
			int num = 0;
			for (int i = 1; i < dgv.Columns.Count + 1; i++)
			{
				if (dgv.Columns[i - 1].Visible)
				{
					num++;
					worksheet.Cells[1, num] = dgv.Columns[i - 1].HeaderText;
				}
			}

			// Data rows start at Excel row 2, under the header, and the same visible-column
			// counting keeps each value under its header; a null cell value is written as an empty
			// string.
			for (int j = 0; j < dgv.Rows.Count; j++)
			{
				num = 0;
				for (int k = 0; k < dgv.Columns.Count; k++)
				{
					if (dgv.Columns[k].Visible)
					{
						num++;
						worksheet.Cells[j + 2, num] = (dgv.Rows[j].Cells[k].Value != null) ? dgv.Rows[j].Cells[k].Value.ToString() : "";
					}
				}
			}

			// UsedRange spans the header and data just written, and the formatting below is sized
			// from it.
			Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
			Microsoft.Office.Interop.Excel.Range range2 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[range.Row, range.Column];
			Microsoft.Office.Interop.Excel.Range range3 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[range.Row + range.Rows.Count, range.Column + range.Columns.Count];
			range2.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
			range3.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

			SetHeaderBold(worksheet, 1);
			// Each used column is autofitted after all values are in, so the widths fit both the
			// headers and the data.
			for (int l = 0; l < range.Columns.Count; l++)
			{
				AutoFitColumn(worksheet, l + 1);
			}
			for (int m = 0; m < range.Columns.Count; m++)
			{
				// Only the header cells get palette color index 15 as their fill.
				worksheet.Cells[1, m + 1].Interior.ColorIndex = 15;
			}

			// Every cell in the used range gets a continuous border in palette color 1 and is
			// centered horizontally.
			range.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders.ColorIndex = 1;
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

			// Only the reference to the application object is released here; the Excel window
			// stays open because it was made visible.
			if (Marshal.IsComObject(application))
			{
				Marshal.ReleaseComObject(application);
				Marshal.FinalReleaseComObject(application);
			}
		}
		/// <summary>
		/// Bolds the whole worksheet row given by row (1-based).
		/// </summary>
		public void SetHeaderBold(Microsoft.Office.Interop.Excel.Worksheet worksheet, int row)
		{
			((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 1]).EntireRow.Font.Bold = true;
		}

		/// <summary>
		/// Sets the width of the whole column col (1-based) to width.
		/// </summary>
		public void SetColumnWidth(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col, int width)
		{
			((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, col]).EntireColumn.ColumnWidth = width;
		}

		/// <summary>
		/// Autofits the whole column col (1-based) to its contents.
		/// </summary>
		public void AutoFitColumn(Microsoft.Office.Interop.Excel.Worksheet worksheet, int col)
		{
			((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, col]).EntireColumn.AutoFit();
		}
		private void button4_Click(object sender, EventArgs e)
		{
			SendDataToExcel(this.dataGridView1, "오더현황");
		}
		public static void CreateWorkbook(DataSet ds, string path)
		{
		}

		/// <summary>
		/// Releases one COM reference; a failure is shown in a message box instead of being thrown,
		/// and a garbage collection is forced either way.
		/// </summary>
		private void releaseObject(object obj)
		{
			try
			{
				Marshal.ReleaseComObject(obj);
				obj = null;
			}
			catch (Exception ex)
			{
				obj = null;
				MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Passes the frmEan13 type to FormIsExist_Order, then shows the new form modeless with
		/// this form as its owner.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			frmEan13 frm = new frmEan13();
			FormIsExist_Order(frm.GetType());
			frm.Show((IWin32Window)this);
		}

		/// <summary>
		/// Unlike the other toggles, this one also writes its new state to HKCU\ResCust value
		/// "cmd2c", which cmdtot checks afterwards.
		/// </summary>
		private void cmd2_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color2 == "")
			{
				this.cmd2.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color2 = "1";
				Registry.CurrentUser.CreateSubKey("ResCust").SetValue("cmd2c", "Y");
			}
			else
			{
				this.cmd2.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color2 = "";
				Registry.CurrentUser.CreateSubKey("ResCust").SetValue("cmd2c", "N");
			}
		}

		/// <summary>
		/// The buttons do not share numbers with their flags: cmd1 uses g_color3, cmd2 uses
		/// g_color2, and cmd3 to cmd9 use g_color4 to g_color10. cmd1 also uses its own yellow
		/// highlight.
		/// </summary>
		private void cmd1_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color3 == "")
			{
				this.cmd1.BackColor = Color.FromArgb(255, 255, 54);
				this.g_color3 = "1";
			}
			else
			{
				this.cmd1.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color3 = "";
			}
		}

		private void cmd3_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color4 == "")
			{
				this.cmd3.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color4 = "1";
			}
			else
			{
				this.cmd3.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color4 = "";
			}
		}

		private void cmd4_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color5 == "")
			{
				this.cmd4.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color5 = "1";
			}
			else
			{
				this.cmd4.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color5 = "";
			}
		}

		private void cmd5_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color6 == "")
			{
				this.cmd5.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color6 = "1";
			}
			else
			{
				this.cmd5.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color6 = "";
			}
		}

		private void cmd6_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color7 == "")
			{
				this.cmd6.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color7 = "1";
			}
			else
			{
				this.cmd6.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color7 = "";
			}
		}

		private void cmd7_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color8 == "")
			{
				this.cmd7.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color8 = "1";
			}
			else
			{
				this.cmd7.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color8 = "";
			}
		}

		private void cmd8_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color9 == "")
			{
				this.cmd8.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color9 = "1";
			}
			else
			{
				this.cmd8.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color9 = "";
			}
		}

		private void cmd9_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			if (this.g_color10 == "")
			{
				this.cmd9.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color10 = "1";
			}
			else
			{
				this.cmd9.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color10 = "";
			}
		}

		/// <summary>
		/// Toggles all filters together, using g_color1 as cmdtot's own flag.
		/// </summary>
		private void cmdtot_Click(object sender, EventArgs e)
		{
			this.v_customer_seq = "";
			this.v_kisa_seq = "";
			// When v_F_BRAN_COMPGB is "4", every filter is turned on whatever its current state,
			// and s_sgbn is set to index 1, so for that value this click never turns filters off.
			if (frmlogin.global.v_F_BRAN_COMPGB == "4")
			{
				this.cmdtot.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color1 = "1";
				this.cmd1.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color3 = "1";
				this.cmd2.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color2 = "1";
				this.cmd3.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color4 = "1";
				this.cmd4.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color5 = "1";
				this.cmd5.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color6 = "1";
				this.cmd6.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color7 = "1";
				this.cmd7.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color8 = "1";
				this.cmd8.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color9 = "1";
				this.cmd9.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color10 = "1";
				this.s_sgbn.SelectedIndex = 1;
			}
			else if (this.g_color1 == "")
			{
				this.cmdtot.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color1 = "1";
				this.cmd1.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color3 = "1";
				this.cmd2.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color2 = "1";
				this.cmd3.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color4 = "1";
				this.cmd4.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color5 = "1";
				this.cmd5.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color6 = "1";
				this.cmd6.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color7 = "1";
				this.cmd7.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color8 = "1";
				this.cmd8.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color9 = "1";
				this.cmd9.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color10 = "1";
			}
			else
			{
				this.cmdtot.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color1 = "";
				this.cmd1.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color3 = "";
				this.cmd2.BackColor = Color.FromArgb(207, 255, 36);
				this.g_color2 = "1";
				this.cmd3.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color4 = "";
				this.cmd4.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color5 = "";
				this.cmd5.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color6 = "";
				this.cmd6.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color7 = "";
				this.cmd7.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color8 = "";
				this.cmd8.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color9 = "";
				this.cmd9.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color10 = "";
			}
			// Runs after every branch above. When the saved cmd2 state is "N", cmd2 is forced off,
			// so a branch that switched everything on ends with cmd2 gray and g_color2 set to "".
			if (this.getReg3("cmd2c") == "N")
			{
				this.cmd2.BackColor = Color.FromArgb(234, 234, 234);
				this.g_color2 = "";
			}
		}

		private void timerfocus()
		{
		}
	}
}
