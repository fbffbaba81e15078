/*
 * Builds one SQL Server query for the order list and writes its result to an Excel file the user
 * picks. A detail part takes up to three selects over N_ORDER, each tagged with a gbn value, and
 * wraps them in a derived table. The selects cover orders of the branch in scope, orders of other
 * branches run by a driver of that scope (customer fields masked), and orders passed to that scope
 * through O_BRAN_CD. The same selects are built again and summed into a single totals row, which
 * is appended with UNION ALL. The date range, branch choice, search boxes and status flags on the
 * form shape every part. The rows are then sorted, fetched through DBCONN and handed to
 * FrmCalc.ExcelExport.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Media;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0168 // Variable is declared but never used
#pragma warning disable CS0219 // Variable is assigned but its value is never used

namespace ObnoRia
{
    public partial class frmOrder : Form
    {
		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
		/// O'Neil becomes O''Neil. A null input returns null, and string concatenation then treats
		/// it as empty text.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Builds the whole statement in text4 in a fixed order: detail selects, outer filter,
		/// totals row, ORDER BY. It runs the statement once and exports the first table. text5
		/// collects the filter conditions shared by the selects, and each select gets them only
		/// after its own branch conditions are in place. The method returns without querying when
		/// no company value is selected, and without exporting when the save dialog is cancelled.
		/// </summary>
		private void dataview1_exl()
		{
			// text2 holds the label of the search selector being checked. text3 gathers the
			// comma-separated status codes from the g_color flags.
			string text2 = "";
			string text3 = "";
			// Every branch filter below calls s_company.SelectedValue.ToString(), so a null
			// selection ends the method here before any connection is opened.
			if (s_company.SelectedValue == null)
			{
				return;
			}
			// The three search keywords are quote-doubled once here and then pasted into LIKE or
			// equality literals in every part of the query.
			string keyword = s_comp_nm.Text.Replace("'", "''");
			string keyword1 = s_comp_nm1.Text.Replace("'", "''");
			string keyword2 = s_comp_nm2.Text.Replace("'", "''");
			// The shared field bellgbnseq is reset to empty on every export, even when the dialog
			// is later cancelled.
			bellgbnseq = "";
			// The connection stays open through query and export. It is closed either on the
			// cancel path or after ExcelExport returns.
			DBCONN dbconn = new DBCONN();
			dbconn.Open();
			// text4 accumulates the full statement. text5 holds the filters that each select
			// repeats after its own WHERE clause.
			string text4;
			string text5 = "";
			// The outer select gives each column a Korean alias, and these aliases become the
			// column names of the DataTable passed to the export.
			text4 = " select ";
			text4 += "  isnull(a.F_ORDER_DTE,'') as  접수일자  ";
			text4 += "  ,isnull(a.F_ORDER_TIME,'') as  접수시간    ";
			text4 += "  ,isnull(a.F_SELECT_TIME,'') as  배차시간    ";
			text4 += "  ,isnull(a.F_PICK_TIME,'') as  픽업시간    ";
			text4 += "  ,isnull(a.F_END_TIME,'') as  완료시간    ";
			text4 += "  ,isnull(a.F_STATUSNM,'') as  진행상태    ";
			text4 += "  ,isnull(a.F_ETC1NM,'') as  구분 ";
			text4 += "  ,isnull(a.F_ETC2NM,'') as  운행";
			text4 += "  ,isnull(a.F_ETC3NM,'') as  물품";
			text4 += "  ,isnull(a.F_ETC4NM,'') as  결제";
			text4 += "  ,isnull(a.F_CUST_COMPNM,'') as  고객상점명 ";
			text4 += "  ,isnull(a.F_CUST_COMPNM1,'') as  출발지회사명";
			text4 += "  ,isnull(a.F_CUST_DEPT,'') as  부서 ";
			text4 += "  ,isnull(a.F_CUST_PRS,'') as  담당자 ";
			text4 += "  ,isnull(a.F_CUST_HPNO,'') as  핸드폰";
			text4 += "  ,isnull(a.F_CUST_ADDRDONGNM1,'') as  출발지";
			text4 += "  ,isnull(a.F_CUST_ADDRDONGNM2,'') as  도착지";
			// Money columns are turned into varchar with '0' for null, so they match the varchar
			// sums in the totals row that is unioned below.
			text4 += "  ,convert(varchar,isnull(a.F_KISA_FEE,'0')) as  기사요금";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_RATE,'0')) as  수수료";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_TOTFEE,'0')) as  합계요금";
			text4 += "  ,isnull(a.F_KISA_NM,'') as  기사명";
			text4 += "  ,isnull(a.F_ORDER_BIGO,'') as  적요";
			text4 += "  ,isnull(a.F_RECV_SEQNM,'') as  접수자";
			text4 += "  ,isnull(a.F_CUST_TELNO,'') as  전화번호";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_FEE,'0')) as  고객요금";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_ADDFEE,'0')) as  추가요금";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_TFEE,'0')) as  탁송료";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_DISFEE,'0')) as  할인요금";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_CARDFEE,'0')) as  카드요금";
			text4 += "  ,convert(varchar,isnull(a.F_ORDER_HALFEE,'0')) as  할증요금";
			text4 += "  ,isnull(a.F_BRAN_CDNM,'') as  접수점";
			text4 += "  ,isnull(a.K_BRAN_CDNM,'') as  운행점";
			text4 += "  ,isnull(a.F_CUST_COMPNM2,'')  as  도착지회사";
			text4 += "  ,isnull(a.F_CUST_ADDR2,'') as  도착지회사주소";
			text4 += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_HPNO2),'') as 도착지핸드폰";
			text4 += "  ,isnull([dbo].[FN_HANDPH](a.F_CUST_TELNO2),'') as 도착지전화";
			// The derived table a unions up to three selects that differ only in their gbn tag,
			// joins and branch conditions. The outer query reads gbn to apply the S_ORDERGB
			// choice.
			text4 += "  from (Select  ";
			text4 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
			// An empty gbn marks orders whose own branch (F_BRAN_CD) is in the chosen scope.
			text4 += "  ,'' as gbn    ";
			// Time fields are stored as hhmm text and shown as hh:mm, for example '0930' becomes
			// '09:30'.
			text4 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
			text4 += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
			text4 += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
			text4 += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
			// Status name comes from FN_CODENM. When the order has an O_BRAN_CD and status '00',
			// the text '-콜패스' is appended to that name.
			text4 += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
			text4 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
			text4 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
			text4 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
			text4 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
			text4 += "  ,a.F_CUST_COMPNM";
			text4 += "  ,a.F_CUST_COMPNM1";
			text4 += "  ,a.F_CUST_DEPT";
			text4 += "  ,a.F_CUST_PRS";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
			text4 += "  ,a.F_CUST_ADDRDONGNM1";
			text4 += "  ,a.F_CUST_ADDRDONGNM2";
			text4 += "  ,a.F_ORDER_TOTFEE";
			text4 += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
			text4 += "  ,a.F_ORDER_BIGO";
			text4 += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ1) AS F_RECV_SEQNM";
			text4 += "  ,a.F_CUST_TELNO";
			text4 += "  ,a.F_ORDER_FEE";
			text4 += "  ,a.F_ORDER_ADDFEE";
			text4 += "  ,a.F_ORDER_TFEE";
			text4 += "  ,a.F_ORDER_RATE";
			text4 += "  ,a.F_ORDER_DISFEE";
			text4 += "  ,a.F_ORDER_CARDFEE";
			text4 += "  ,a.F_KISA_FEE";
			// A null surcharge is read as 0 here, and the outer isnull on this column covers the
			// other fee columns.
			text4 += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
			text4 += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
			// The driver's branch name is left empty when the order has no joined driver row or
			// the driver has no branch.
			text4 += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
			text4 += "  ,a.F_CUST_COMPNM2 ";
			text4 += "  ,a.F_CUST_ADDR2 ";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
			// with(nolock) reads without shared locks, so rows from transactions that are not yet
			// committed can appear in the export.
			text4 += " from N_ORDER a with(nolock) ";
			// Left join keeps orders that have no driver assigned. Conditions on b, such as the
			// driver-number search, still drop those orders.
			text4 += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
			// Inner join on n_company drops any order whose F_BRAN_CD has no row in n_company.
			text4 += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
			text4 += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
			text4 += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
			text4 += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
			// Both pickers are formatted as yyyyMMdd and compared as text with BETWEEN, which
			// includes both ends. A start date later than the end date returns no orders.
			text4 = text4 + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
			// With v_BRAN_CALLGB "1" and no company picked, the scope is the login branch plus
			// every branch listed for it in N_COMPANY_CALL. Picking a company narrows the scope to
			// that one branch.
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				if (s_company.SelectedValue.ToString() == "")
				{
					// The scalar select of o_bran_cd is unioned with the N_COMPANY_CALL rows so
					// that the login branch itself is inside the IN list.
					text4 = text4 + " and a.F_BRAN_CD in (select '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "')";
				}
				else
				{
					text4 = text4 + " and a.F_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				}
			}
			// With v_BRAN_CALLGB "2", the scope is always the selected company, even when that
			// value is empty. Any other v_BRAN_CALLGB value adds no branch condition.
			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				text4 = text4 + " and a.F_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
			}
			// From here on, conditions go into text5 rather than text4 so the same text can be
			// appended to the gbn '1' and gbn '3' selects as well.
			if (v_customer_seq != "")
			{
				text5 = text5 + " and a.F_CUSTOMER_SEQ = '" + EscapeLiteral(v_customer_seq) + "'";
			}
			if (v_kisa_seq != "")
			{
				text5 = text5 + " and a.F_KISA_SEQ = '" + EscapeLiteral(v_kisa_seq) + "'";
			}
			// Each combo filter applies only when its selected value is non-empty. An empty value
			// means no restriction on that field.
			if (S_ORDER_GBN.SelectedValue.ToString() != "")
			{
				text5 = text5 + " and a.F_ORDER_GBN = '" + EscapeLiteral(S_ORDER_GBN.SelectedValue.ToString()) + "'";
			}
			if (s_etc4.SelectedValue.ToString() != "")
			{
				text5 = text5 + " and a.f_etc4 = '" + EscapeLiteral(s_etc4.SelectedValue.ToString()) + "'";
			}
			// Each g_color flag equal to "1" adds its group of F_STATUS codes to an IN list. Any
			// set flag replaces the single-status combo below.
			if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1")
			{
				if (g_color2 == "1")
				{
					text3 += "'00',";
				}
				if (g_color3 == "1")
				{
					// This group includes the empty string, so orders whose F_STATUS is '' are
					// matched along with '01'.
					text3 += "'01','',";
				}
				if (g_color4 == "1")
				{
					text3 += " '03','04','05','06','07','08' ,";
				}
				if (g_color5 == "1")
				{
					text3 += "  '09','10',";
				}
				if (g_color6 == "1")
				{
					text3 += " '11','12','13','14','15',";
				}
				if (g_color7 == "1")
				{
					text3 += "  '16',";
				}
				if (g_color8 == "1")
				{
					text3 += " '02',";
				}
				if (g_color9 == "1")
				{
					text3 += " '17',";
				}
				if (g_color10 == "1")
				{
					text3 += " '18',";
				}
				// Every group ends with a comma, so the last character is cut off before the list
				// is closed. For example, flags 2 and 8 give "'00', '02'," and that becomes "'00',
				// '02'".
				text5 = text5 + " and a.F_STATUS in ( " + text3.Substring(0, text3.Length - 1) + ")  ";
			}
			if (S_KISA_DRVGB.SelectedValue.ToString() != "")
			{
				text5 = text5 + " and a.F_ETC2 = '" + EscapeLiteral(S_KISA_DRVGB.SelectedValue.ToString()) + "'";
			}
			// The status combo is used only when no color flag was set, since text3 stays empty
			// only in that case.
			if (S_STATUS.SelectedValue.ToString() != "" && text3 == "")
			{
				text5 = text5 + " and a.F_STATUS = '" + EscapeLiteral(S_STATUS.SelectedValue.ToString()) + "'";
			}
			// Text searches apply only when neither a customer nor a driver sequence is fixed. A
			// fixed sequence already narrows the rows, and the search boxes are then ignored.
			if (v_customer_seq == "" && v_kisa_seq == "")
			{
				// Search box one and its selector s_gbn. An empty box adds nothing whatever label
				// is selected.
				if (s_comp_nm.Text != "")
				{
					text2 = s_gbn.Text;
					if (text2 != null)
					{
						// Each nested test checks one selector label, and the first match picks
						// the column searched. A label not in the chain adds no condition.
						if (!(text2 == "고객상점명/담당자/기사"))
						{
							if (!(text2 == "부서명"))
							{
								if (!(text2 == "담당자"))
								{
									if (!(text2 == "전화번호"))
									{
										if (!(text2 == "핸드폰"))
										{
											if (!(text2 == "출발동"))
											{
												if (!(text2 == "도착동"))
												{
													if (!(text2 == "기사번호"))
													{
														if (!(text2 == "기사이름"))
														{
															if (text2 == "접수자")
															{
																// Searches the receiver name through the n_recv join
																// f. Orders without a matching receiver row fail
																// this LIKE and are left out.
																text5 = text5 + " and f.f_recv_nm like '%' + '" + keyword + "' + '%'";
															}
														}
														else
														{
															// A driver-name search matches either F_KISA_NM or
															// F_KISA_PNM on the order row.
															text5 = string.Concat(new string[]
															{
																text5,
																" and (A.F_KISA_NM like '%' + '",
																keyword,
																"' + '%' or A.F_KISA_PNM like '%' + '",
																keyword,
																"' + '%')"
															});
														}
													}
													else
													{
														// The driver number is matched exactly, not with
														// LIKE, against the joined N_KISA row. Orders
														// without a driver are therefore excluded.
														text5 = text5 + " and B.F_KISA_BUN = '" + keyword + "'";
													}
												}
												else
												{
													text5 = text5 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + keyword + "' + '%'";
												}
											}
											else
											{
												text5 = text5 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + keyword + "' + '%'";
											}
										}
										else
										{
											text5 = text5 + " and A.F_CUST_HPNO like '%' + '" + keyword + "' + '%'";
										}
									}
									else
									{
										text5 = text5 + " and A.F_CUST_TELNO like '%' + '" + keyword + "' + '%'";
									}
								}
								else
								{
									text5 = text5 + " and A.F_CUST_PRS like '%' + '" + keyword + "' + '%'";
								}
							}
							else
							{
								text5 = text5 + " and A.F_CUST_DEPT like '%' + '" + keyword + "' + '%'";
							}
						}
						else
						{
							// Only box one has the combined label, which matches the keyword
							// against company, contact person or driver name with OR.
							text5 = string.Concat(new string[]
							{
								text5,
								" and (A.F_CUST_COMPNM like '%' + '",
								keyword,
								"' + '%' OR A.F_CUST_PRS like '%' + '",
								keyword,
								"' + '%' OR A.F_KISA_NM like '%' + '",
								keyword,
								"' + '%')"
							});
						}
					}
				}
				// Search box two uses s_gbn1. It has the same labels as box one, except that
				// "고객상점명" searches the company name alone.
				if (s_comp_nm1.Text != "")
				{
					text2 = s_gbn1.Text;
					if (text2 != null)
					{
						// A hit adds its condition with AND to any condition from box one, so
						// filling two boxes narrows the result.
						if (!(text2 == "고객상점명"))
						{
							if (!(text2 == "부서명"))
							{
								if (!(text2 == "담당자"))
								{
									if (!(text2 == "전화번호"))
									{
										if (!(text2 == "핸드폰"))
										{
											if (!(text2 == "출발동"))
											{
												if (!(text2 == "도착동"))
												{
													if (!(text2 == "기사번호"))
													{
														if (!(text2 == "기사이름"))
														{
															if (text2 == "접수자")
															{
																text5 = text5 + " and f.f_recv_nm like '%' + '" + keyword1 + "' + '%'";
															}
														}
														else
														{
															text5 = string.Concat(new string[]
															{
																text5,
																" and (A.F_KISA_NM like '%' + '",
																keyword1,
																"' + '%' or A.F_KISA_PNM like '%' + '",
																keyword1,
																"' + '%')"
															});
														}
													}
													else
													{
														text5 = text5 + " and B.F_KISA_BUN = '" + keyword1 + "'";
													}
												}
												else
												{
													text5 = text5 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + keyword1 + "' + '%'";
												}
											}
											else
											{
												text5 = text5 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + keyword1 + "' + '%'";
											}
										}
										else
										{
											text5 = text5 + " and A.F_CUST_HPNO like '%' + '" + keyword1 + "' + '%'";
										}
									}
									else
									{
										text5 = text5 + " and A.F_CUST_TELNO like '%' + '" + keyword1 + "' + '%'";
									}
								}
								else
								{
									text5 = text5 + " and A.F_CUST_PRS like '%' + '" + keyword1 + "' + '%'";
								}
							}
							else
							{
								text5 = text5 + " and A.F_CUST_DEPT like '%' + '" + keyword1 + "' + '%'";
							}
						}
						else
						{
							text5 = text5 + " and A.F_CUST_COMPNM like '%' + '" + keyword1 + "' + '%'";
						}
					}
				}
				// Search box three with s_gbn2 works exactly like box two, using keyword2.
				if (s_comp_nm2.Text != "")
				{
					text2 = s_gbn2.Text;
					if (text2 != null)
					{
						if (!(text2 == "고객상점명"))
						{
							if (!(text2 == "부서명"))
							{
								if (!(text2 == "담당자"))
								{
									if (!(text2 == "전화번호"))
									{
										if (!(text2 == "핸드폰"))
										{
											if (!(text2 == "출발동"))
											{
												if (!(text2 == "도착동"))
												{
													if (!(text2 == "기사번호"))
													{
														if (!(text2 == "기사이름"))
														{
															if (text2 == "접수자")
															{
																text5 = text5 + " and f.f_recv_nm like '%' + '" + keyword2 + "' + '%'";
															}
														}
														else
														{
															text5 = string.Concat(new string[]
															{
																text5,
																" and (A.F_KISA_NM like '%' + '",
																keyword2,
																"' + '%' or A.F_KISA_PNM like '%' + '",
																keyword2,
																"' + '%')"
															});
														}
													}
													else
													{
														text5 = text5 + " and B.F_KISA_BUN = '" + keyword2 + "'";
													}
												}
												else
												{
													text5 = text5 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + keyword2 + "' + '%'";
												}
											}
											else
											{
												text5 = text5 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + keyword2 + "' + '%'";
											}
										}
										else
										{
											text5 = text5 + " and A.F_CUST_HPNO like '%' + '" + keyword2 + "' + '%'";
										}
									}
									else
									{
										text5 = text5 + " and A.F_CUST_TELNO like '%' + '" + keyword2 + "' + '%'";
									}
								}
								else
								{
									text5 = text5 + " and A.F_CUST_PRS like '%' + '" + keyword2 + "' + '%'";
								}
							}
							else
							{
								text5 = text5 + " and A.F_CUST_DEPT like '%' + '" + keyword2 + "' + '%'";
							}
						}
						else
						{
							text5 = text5 + " and A.F_CUST_COMPNM like '%' + '" + keyword2 + "' + '%'";
						}
					}
				}
			}
			// Closes the first select by adding the shared filters after its branch conditions.
			text4 += text5;
			// The gbn '1' select lists orders booked by other branches whose driver belongs to the
			// chosen scope.
			text4 += " union all  ";
			text4 += " Select  ";
			text4 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
			text4 += "  ,'1' as gbn    ";
			text4 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
			text4 += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
			text4 += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
			text4 += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
			text4 += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
			text4 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
			text4 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
			text4 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
			text4 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
			// The customer company, departure company, department and contact fields are replaced
			// by '*****' for these rows from other branches. Phone numbers and addresses are still
			// shown.
			text4 += "  ,'*****' as F_CUST_COMPNM";
			text4 += "  ,'*****' as F_CUST_COMPNM1";
			text4 += "  ,'*****' as F_CUST_DEPT";
			text4 += "  ,'*****' as F_CUST_PRS";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
			text4 += "  ,a.F_CUST_ADDRDONGNM1";
			text4 += "  ,a.F_CUST_ADDRDONGNM2";
			text4 += "  ,a.F_ORDER_TOTFEE";
			text4 += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
			text4 += "  ,a.F_ORDER_BIGO";
			text4 += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ1) AS F_RECV_SEQNM";
			text4 += "  ,a.F_CUST_TELNO";
			text4 += "  ,a.F_ORDER_FEE";
			text4 += "  ,a.F_ORDER_ADDFEE";
			text4 += "  ,a.F_ORDER_TFEE";
			text4 += "  ,a.F_ORDER_RATE";
			text4 += "  ,a.F_ORDER_DISFEE";
			text4 += "  ,a.F_ORDER_CARDFEE";
			text4 += "  ,a.F_KISA_FEE";
			text4 += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
			text4 += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
			text4 += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
			text4 += "  ,a.F_CUST_COMPNM2 ";
			text4 += "  ,a.F_CUST_ADDR2 ";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
			text4 += " from N_ORDER a with(nolock) ";
			// Inner join on N_KISA, so only orders with a driver row can enter this part.
			text4 += "    join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
			text4 += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
			text4 += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
			text4 += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
			text4 += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
			// Only orders with an empty O_BRAN_CD qualify here. Orders with an O_BRAN_CD are
			// covered by the gbn '3' select.
			text4 = text4 + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and isnull(a.O_BRAN_CD,'') = ''";
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				if (s_company.SelectedValue.ToString() == "")
				{
					// With no company picked, the order's branch must lie outside the login scope
					// while the driver's branch lies inside it. This keeps these rows apart from
					// the gbn '' rows.
					text4 = text4 + " and (a.F_BRAN_CD <> '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' and ";
					text4 = text4 + "    a.F_BRAN_CD not in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
					text4 = text4 + " and (b.f_bran_cd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' or ";
					text4 = text4 + "    b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
				}
				else
				{
					// With a company picked, the order belongs to a different branch and the
					// driver belongs to the picked company.
					text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
					text4 = text4 + " and b.f_bran_cd = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				}
			}
			// Mode "2" always uses the selected company, in the same way as the picked-company
			// case above.
			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				text4 = text4 + " and b.f_bran_cd = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
			}
			// The same text5 filters apply to the gbn '1' rows.
			text4 += text5;
			// The gbn '3' select is skipped only when o_bran_cd is "00001" and no company is
			// picked. Any other combination includes it.
			if (!(frmlogin.global.o_bran_cd == "00001") || !(s_company.SelectedValue.ToString() == ""))
			{
				text4 += " union all  ";
				text4 += " Select  ";
				text4 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
				// The gbn '3' select lists orders booked by other branches whose O_BRAN_CD points
				// into the chosen scope. Their customer fields are shown unmasked.
				text4 += "  ,'3' as gbn    ";
				text4 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
				text4 += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
				text4 += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
				text4 += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
				text4 += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
				text4 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
				text4 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
				text4 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
				text4 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
				text4 += "  ,a.F_CUST_COMPNM ";
				text4 += "  ,a.F_CUST_COMPNM1 ";
				text4 += "  ,a.F_CUST_DEPT ";
				text4 += "  ,a.F_CUST_PRS ";
				text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
				text4 += "  ,a.F_CUST_ADDRDONGNM1";
				text4 += "  ,a.F_CUST_ADDRDONGNM2";
				text4 += "  ,a.F_ORDER_TOTFEE";
				text4 += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
				text4 += "  ,a.F_ORDER_BIGO";
				text4 += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ1) AS F_RECV_SEQNM";
				text4 += "  ,a.F_CUST_TELNO";
				text4 += "  ,a.F_ORDER_FEE";
				text4 += "  ,a.F_ORDER_ADDFEE";
				text4 += "  ,a.F_ORDER_TFEE";
				text4 += "  ,a.F_ORDER_RATE";
				text4 += "  ,a.F_ORDER_DISFEE";
				text4 += "  ,a.F_ORDER_CARDFEE";
				text4 += "  ,a.F_KISA_FEE";
				text4 += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
				text4 += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
				text4 += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
				text4 += "  ,a.F_CUST_COMPNM2 ";
				text4 += "  ,a.F_CUST_ADDR2 ";
				text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
				text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
				text4 += " from N_ORDER a with(nolock) ";
				// Left join here, so passed-on orders without a driver are still listed.
				text4 += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
				text4 += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
				text4 += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
				text4 += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
				text4 += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
				text4 = text4 + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					if (s_company.SelectedValue.ToString() == "")
					{
						text4 = text4 + " and (a.F_BRAN_CD <> '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' and ";
						text4 = text4 + "    a.F_BRAN_CD not in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
						// With no company picked, O_BRAN_CD must be the login branch or one of its
						// N_COMPANY_CALL branches.
						text4 = text4 + " and (a.O_BRAN_CD = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' or ";
						text4 = text4 + "    a.O_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
					}
					else
					{
						// With a company picked, the order comes from another branch and its
						// O_BRAN_CD equals that company.
						text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
						text4 = text4 + " and a.O_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
					}
				}
				if (frmlogin.global.v_BRAN_CALLGB == "2")
				{
					text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
					text4 = text4 + " and a.O_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				}
			}
			// When the gbn '3' select was added, its filters are appended here. When it was
			// skipped, the same text5 is appended to the gbn '1' select a second time, and
			// repeated AND conditions select the same rows.
			text4 += text5;
			// Closes the derived table. Its alias a is what the outer WHERE on gbn refers to.
			text4 += " ) a ";
			// S_ORDERGB "1" keeps only rows whose gbn is neither '1' nor '2', so the gbn '' and
			// gbn '3' rows. "2" keeps gbn '1' or '2'. Any other value keeps every row.
			if (S_ORDERGB.SelectedValue.ToString() == "1")
			{
				text4 += " where  a.gbn <> '1' and a.gbn <> '2'";
			}
			if (S_ORDERGB.SelectedValue.ToString() == "2")
			{
				text4 += " where (a.gbn = '1' or a.gbn = '2')";
			}
			// The totals row is appended to the detail rows. In a UNION the column names come from
			// the first select, so aliases such as 회사명 below do not rename anything.
			text4 += " union all ";
			text4 += " select ";
			text4 += "  '' as  접수일자  ";
			text4 += "  ,'' as  접수시간    ";
			text4 += "  ,'' as  배차시간    ";
			text4 += "  ,'' as  픽업시간    ";
			text4 += "  ,'' as  완료시간    ";
			text4 += "  ,'' as  진행상태    ";
			text4 += "  ,'' as  구분 ";
			text4 += "  ,'' as  운행";
			text4 += "  ,'' as  물품";
			text4 += "  ,'' as  결제";
			// The text columns are empty in the totals row, which only carries the sums of the fee
			// columns.
			text4 += "  ,'' as  회사명 ";
			text4 += "  ,'' as  출발지회사명 ";
			text4 += "  ,'' as  부서 ";
			text4 += "  ,'' as  담당자 ";
			text4 += "  ,'' as  핸드폰";
			text4 += "  ,'' as  출발지";
			text4 += "  ,'' as  도착지";
			// Sums with no GROUP BY always give exactly one row. isnull turns the sum of an empty
			// set into '0', so even an empty export has a totals row.
			text4 += "  ,convert(varchar,isnull(sum(a.F_KISA_FEE),'0')) as  기사요금";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_RATE),'0')) as  수수료";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_TOTFEE),'0')) as  합계요금";
			text4 += "  ,'' as  기사명";
			text4 += "  ,'' as  적요";
			text4 += "  ,'' as  접수자";
			text4 += "  ,'' as  전화번호";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_FEE),'0')) as  고객요금";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_ADDFEE),'0')) as  추가요금";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_TFEE),'0')) as  탁송료";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_DISFEE),'0')) as  할인요금";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_CARDFEE),'0')) as  카드요금";
			text4 += "  ,convert(varchar,isnull(sum(a.F_ORDER_HALFEE),'0')) as  할증요금";
			text4 += "  ,'' as  접수점";
			text4 += "  ,'' as  운행점";
			text4 += "  ,''  as  도착지회사";
			text4 += "  ,'' as  도착지회사주소";
			text4 += "  ,'' as 도착지핸드폰";
			text4 += "  ,'' as 도착지전화";
			// The source for the totals is built again with the same three-select structure and
			// filters, so the sums cover the same rows as the detail part.
			text4 += "  from (Select  ";
			text4 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
			text4 += "  ,'' as gbn    ";
			text4 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
			text4 += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
			text4 += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
			text4 += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
			text4 += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM    ";
			text4 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
			text4 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
			text4 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
			text4 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
			text4 += "  ,a.F_CUST_COMPNM";
			text4 += "  ,a.F_CUST_COMPNM1";
			text4 += "  ,a.F_CUST_DEPT";
			text4 += "  ,a.F_CUST_PRS";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
			text4 += "  ,a.F_CUST_ADDRDONGNM1";
			text4 += "  ,a.F_CUST_ADDRDONGNM2";
			text4 += "  ,a.F_ORDER_TOTFEE";
			text4 += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
			text4 += "  ,a.F_ORDER_BIGO";
			text4 += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ1) AS F_RECV_SEQNM";
			text4 += "  ,a.F_CUST_TELNO";
			text4 += "  ,a.F_ORDER_FEE";
			text4 += "  ,a.F_ORDER_ADDFEE";
			text4 += "  ,a.F_ORDER_TFEE";
			text4 += "  ,a.F_ORDER_RATE";
			text4 += "  ,a.F_ORDER_DISFEE";
			text4 += "  ,a.F_ORDER_CARDFEE";
			text4 += "  ,a.F_KISA_FEE";
			text4 += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
			text4 += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
			text4 += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
			text4 += "  ,a.F_CUST_COMPNM2 ";
			text4 += "  ,a.F_CUST_ADDR2 ";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
			text4 += " from N_ORDER a with(nolock) ";
			text4 += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
			text4 += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
			text4 += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
			text4 += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
			text4 += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
			// Same date range and branch scope as the first select of the detail part.
			text4 = text4 + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				if (s_company.SelectedValue.ToString() == "")
				{
					text4 = text4 + " and a.F_BRAN_CD in (select '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' as f_bran_bdcd union all select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "')";
				}
				else
				{
					text4 = text4 + " and a.F_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				}
			}
			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				text4 = text4 + " and a.F_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
			}
			// text5 is not cleared before this point, so these appends follow the conditions
			// already built. Repeating each condition with AND leaves the matched rows unchanged.
			if (v_customer_seq != "")
			{
				text5 = text5 + " and a.F_CUSTOMER_SEQ = '" + EscapeLiteral(v_customer_seq) + "'";
			}
			if (v_kisa_seq != "")
			{
				text5 = text5 + " and a.F_KISA_SEQ = '" + EscapeLiteral(v_kisa_seq) + "'";
			}
			if (S_ORDER_GBN.SelectedValue.ToString() != "")
			{
				text5 = text5 + " and a.F_ORDER_GBN = '" + EscapeLiteral(S_ORDER_GBN.SelectedValue.ToString()) + "'";
			}
			if (s_etc4.SelectedValue.ToString() != "")
			{
				text5 = text5 + " and a.f_etc4 = '" + EscapeLiteral(s_etc4.SelectedValue.ToString()) + "'";
			}
			// text3 also still holds the earlier codes, so the IN list repeats them. For example
			// "'00', '02', '00', '02'" matches the same statuses as before.
			if (g_color2 == "1" || g_color3 == "1" || g_color4 == "1" || g_color5 == "1" || g_color6 == "1" || g_color7 == "1" || g_color8 == "1" || g_color9 == "1" || g_color10 == "1")
			{
				if (g_color2 == "1")
				{
					text3 += "'00',";
				}
				if (g_color3 == "1")
				{
					text3 += "'01','',";
				}
				if (g_color4 == "1")
				{
					text3 += " '03','04','05','06','07','08' ,";
				}
				if (g_color5 == "1")
				{
					text3 += "  '09','10',";
				}
				if (g_color6 == "1")
				{
					text3 += " '11','12','13','14','15',";
				}
				if (g_color7 == "1")
				{
					text3 += "  '16',";
				}
				if (g_color8 == "1")
				{
					text3 += " '02',";
				}
				if (g_color9 == "1")
				{
					text3 += " '17',";
				}
				if (g_color10 == "1")
				{
					text3 += " '18',";
				}
				// Trailing comma removed as in the detail part, after the same flag checks.
				text5 = text5 + " and a.F_STATUS in ( " + text3.Substring(0, text3.Length - 1) + ")  ";
			}
			if (S_KISA_DRVGB.SelectedValue.ToString() != "")
			{
				text5 = text5 + " and a.F_ETC2 = '" + EscapeLiteral(S_KISA_DRVGB.SelectedValue.ToString()) + "'";
			}
			// text3 is non-empty here exactly when it was in the detail part, so the single-status
			// choice is applied or skipped in the same way.
			if (S_STATUS.SelectedValue.ToString() != "" && text3 == "")
			{
				text5 = text5 + " and a.F_STATUS = '" + EscapeLiteral(S_STATUS.SelectedValue.ToString()) + "'";
			}
			// Keyword conditions are added under the same rule as in the detail part: only when no
			// customer or driver sequence is fixed.
			if (v_customer_seq == "" && v_kisa_seq == "")
			{
				if (s_comp_nm.Text != "")
				{
					text2 = s_gbn.Text;
					if (text2 != null)
					{
						if (!(text2 == "고객상점명/담당자/기사"))
						{
							if (!(text2 == "부서명"))
							{
								if (!(text2 == "담당자"))
								{
									if (!(text2 == "전화번호"))
									{
										if (!(text2 == "핸드폰"))
										{
											if (!(text2 == "출발동"))
											{
												if (!(text2 == "도착동"))
												{
													if (!(text2 == "기사번호"))
													{
														if (!(text2 == "기사이름"))
														{
															if (text2 == "접수자")
															{
																text5 = text5 + " and f.f_recv_nm like '%' + '" + keyword + "' + '%'";
															}
														}
														else
														{
															text5 = string.Concat(new string[]
															{
																text5,
																" and (A.F_KISA_NM like '%' + '",
																keyword,
																"' + '%' or A.F_KISA_PNM like '%' + '",
																keyword,
																"' + '%')"
															});
														}
													}
													else
													{
														text5 = text5 + " and B.F_KISA_BUN = '" + keyword + "'";
													}
												}
												else
												{
													text5 = text5 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + keyword + "' + '%'";
												}
											}
											else
											{
												text5 = text5 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + keyword + "' + '%'";
											}
										}
										else
										{
											text5 = text5 + " and A.F_CUST_HPNO like '%' + '" + keyword + "' + '%'";
										}
									}
									else
									{
										text5 = text5 + " and A.F_CUST_TELNO like '%' + '" + keyword + "' + '%'";
									}
								}
								else
								{
									text5 = text5 + " and A.F_CUST_PRS like '%' + '" + keyword + "' + '%'";
								}
							}
							else
							{
								text5 = text5 + " and A.F_CUST_DEPT like '%' + '" + keyword + "' + '%'";
							}
						}
						else
						{
							text5 = string.Concat(new string[]
							{
								text5,
								" and (A.F_CUST_COMPNM like '%' + '",
								keyword,
								"' + '%' OR A.F_CUST_PRS like '%' + '",
								keyword,
								"' + '%' OR A.F_KISA_NM like '%' + '",
								keyword,
								"' + '%')"
							});
						}
					}
				}
				if (s_comp_nm1.Text != "")
				{
					text2 = s_gbn1.Text;
					if (text2 != null)
					{
						if (!(text2 == "고객상점명"))
						{
							if (!(text2 == "부서명"))
							{
								if (!(text2 == "담당자"))
								{
									if (!(text2 == "전화번호"))
									{
										if (!(text2 == "핸드폰"))
										{
											if (!(text2 == "출발동"))
											{
												if (!(text2 == "도착동"))
												{
													if (!(text2 == "기사번호"))
													{
														if (!(text2 == "기사이름"))
														{
															if (text2 == "접수자")
															{
																text5 = text5 + " and f.f_recv_nm like '%' + '" + keyword1 + "' + '%'";
															}
														}
														else
														{
															text5 = string.Concat(new string[]
															{
																text5,
																" and (A.F_KISA_NM like '%' + '",
																keyword1,
																"' + '%' or A.F_KISA_PNM like '%' + '",
																keyword1,
																"' + '%')"
															});
														}
													}
													else
													{
														text5 = text5 + " and B.F_KISA_BUN = '" + keyword1 + "'";
													}
												}
												else
												{
													text5 = text5 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + keyword1 + "' + '%'";
												}
											}
											else
											{
												text5 = text5 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + keyword1 + "' + '%'";
											}
										}
										else
										{
											text5 = text5 + " and A.F_CUST_HPNO like '%' + '" + keyword1 + "' + '%'";
										}
									}
									else
									{
										text5 = text5 + " and A.F_CUST_TELNO like '%' + '" + keyword1 + "' + '%'";
									}
								}
								else
								{
									text5 = text5 + " and A.F_CUST_PRS like '%' + '" + keyword1 + "' + '%'";
								}
							}
							else
							{
								text5 = text5 + " and A.F_CUST_DEPT like '%' + '" + keyword1 + "' + '%'";
							}
						}
						else
						{
							text5 = text5 + " and A.F_CUST_COMPNM like '%' + '" + keyword1 + "' + '%'";
						}
					}
				}
				if (s_comp_nm2.Text != "")
				{
					text2 = s_gbn2.Text;
					if (text2 != null)
					{
						if (!(text2 == "고객상점명"))
						{
							if (!(text2 == "부서명"))
							{
								if (!(text2 == "담당자"))
								{
									if (!(text2 == "전화번호"))
									{
										if (!(text2 == "핸드폰"))
										{
											if (!(text2 == "출발동"))
											{
												if (!(text2 == "도착동"))
												{
													if (!(text2 == "기사번호"))
													{
														if (!(text2 == "기사이름"))
														{
															if (text2 == "접수자")
															{
																text5 = text5 + " and f.f_recv_nm like '%' + '" + keyword2 + "' + '%'";
															}
														}
														else
														{
															text5 = string.Concat(new string[]
															{
																text5,
																" and (A.F_KISA_NM like '%' + '",
																keyword2,
																"' + '%' or A.F_KISA_PNM like '%' + '",
																keyword2,
																"' + '%')"
															});
														}
													}
													else
													{
														text5 = text5 + " and B.F_KISA_BUN = '" + keyword2 + "'";
													}
												}
												else
												{
													text5 = text5 + " and A.F_CUST_ADDRDONGNM2 like '%' + '" + keyword2 + "' + '%'";
												}
											}
											else
											{
												text5 = text5 + " and A.F_CUST_ADDRDONGNM1 like '%' + '" + keyword2 + "' + '%'";
											}
										}
										else
										{
											text5 = text5 + " and A.F_CUST_HPNO like '%' + '" + keyword2 + "' + '%'";
										}
									}
									else
									{
										text5 = text5 + " and A.F_CUST_TELNO like '%' + '" + keyword2 + "' + '%'";
									}
								}
								else
								{
									text5 = text5 + " and A.F_CUST_PRS like '%' + '" + keyword2 + "' + '%'";
								}
							}
							else
							{
								text5 = text5 + " and A.F_CUST_DEPT like '%' + '" + keyword2 + "' + '%'";
							}
						}
						else
						{
							text5 = text5 + " and A.F_CUST_COMPNM like '%' + '" + keyword2 + "' + '%'";
						}
					}
				}
			}
			// Shared filters for the first select of the totals source.
			text4 += text5;
			// Masked gbn '1' rows are included so that their fees count toward the totals, when
			// S_ORDERGB keeps them.
			text4 += " union all  ";
			text4 += " Select  ";
			text4 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
			text4 += "  ,'1' as gbn    ";
			text4 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
			text4 += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
			text4 += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
			text4 += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
			text4 += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
			text4 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
			text4 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
			text4 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
			text4 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
			text4 += "  ,'*****' as F_CUST_COMPNM";
			text4 += "  ,'*****' as F_CUST_COMPNM1";
			text4 += "  ,'*****' as F_CUST_DEPT";
			text4 += "  ,'*****' as F_CUST_PRS";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
			text4 += "  ,a.F_CUST_ADDRDONGNM1";
			text4 += "  ,a.F_CUST_ADDRDONGNM2";
			text4 += "  ,a.F_ORDER_TOTFEE";
			text4 += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
			text4 += "  ,a.F_ORDER_BIGO";
			text4 += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ1) AS F_RECV_SEQNM";
			text4 += "  ,a.F_CUST_TELNO";
			text4 += "  ,a.F_ORDER_FEE";
			text4 += "  ,a.F_ORDER_ADDFEE";
			text4 += "  ,a.F_ORDER_TFEE";
			text4 += "  ,a.F_ORDER_RATE";
			text4 += "  ,a.F_ORDER_DISFEE";
			text4 += "  ,a.F_ORDER_CARDFEE";
			text4 += "  ,a.F_KISA_FEE";
			text4 += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
			text4 += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
			text4 += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
			text4 += "  ,a.F_CUST_COMPNM2 ";
			text4 += "  ,a.F_CUST_ADDR2 ";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
			text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
			text4 += " from N_ORDER a with(nolock) ";
			text4 += "    join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
			text4 += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
			text4 += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
			text4 += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
			text4 += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
			text4 = text4 + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' and isnull(a.O_BRAN_CD,'') = ''";
			if (frmlogin.global.v_BRAN_CALLGB == "1")
			{
				if (s_company.SelectedValue.ToString() == "")
				{
					text4 = text4 + " and (a.F_BRAN_CD <> '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' and ";
					text4 = text4 + "    a.F_BRAN_CD not in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
					text4 = text4 + " and (b.f_bran_cd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' or ";
					text4 = text4 + "    b.f_bran_cd in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
				}
				else
				{
					text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
					text4 = text4 + " and b.f_bran_cd = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				}
			}
			if (frmlogin.global.v_BRAN_CALLGB == "2")
			{
				text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				text4 = text4 + " and b.f_bran_cd = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
			}
			// Shared filters for the gbn '1' select of the totals source.
			text4 += text5;
			// The same rule as in the detail part decides whether gbn '3' orders enter the totals.
			if (!(frmlogin.global.o_bran_cd == "00001") || !(s_company.SelectedValue.ToString() == ""))
			{
				text4 += " union all  ";
				text4 += " Select  ";
				text4 += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as F_ORDER_DTE   ";
				text4 += "  ,'3' as gbn    ";
				text4 += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
				text4 += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
				text4 += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
				text4 += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
				text4 += "  ,case when isnull(a.o_bran_cd,'') <> '' and a.F_STATUS = '00' then [dbo].[FN_CODENM]('022',a.F_STATUS)+'-콜패스' else [dbo].[FN_CODENM]('022',a.F_STATUS) end as F_STATUSNM ";
				text4 += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as F_ETC1NM";
				text4 += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as F_ETC2NM";
				text4 += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as F_ETC3NM";
				text4 += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as F_ETC4NM";
				text4 += "  ,a.F_CUST_COMPNM ";
				text4 += "  ,a.F_CUST_COMPNM1 ";
				text4 += "  ,a.F_CUST_DEPT ";
				text4 += "  ,a.F_CUST_PRS ";
				text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO) as F_CUST_HPNO";
				text4 += "  ,a.F_CUST_ADDRDONGNM1";
				text4 += "  ,a.F_CUST_ADDRDONGNM2";
				text4 += "  ,a.F_ORDER_TOTFEE";
				text4 += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
				text4 += "  ,a.F_ORDER_BIGO";
				text4 += "  ,[dbo].[FN_RECVNM](a.F_RECV_SEQ1) AS F_RECV_SEQNM";
				text4 += "  ,a.F_CUST_TELNO";
				text4 += "  ,a.F_ORDER_FEE";
				text4 += "  ,a.F_ORDER_ADDFEE";
				text4 += "  ,a.F_ORDER_TFEE";
				text4 += "  ,a.F_ORDER_RATE";
				text4 += "  ,a.F_ORDER_DISFEE";
				text4 += "  ,a.F_ORDER_CARDFEE";
				text4 += "  ,a.F_KISA_FEE";
				text4 += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
				text4 += "  ,[dbo].[FN_BRANNM](a.F_BRAN_CD) AS F_BRAN_CDNM";
				text4 += "  ,case when isnull(b.f_bran_cd,'') = '' then '' else [dbo].[FN_BRANNM](b.f_bran_cd) end as K_BRAN_CDNM ";
				text4 += "  ,a.F_CUST_COMPNM2 ";
				text4 += "  ,a.F_CUST_ADDR2 ";
				text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
				text4 += "  ,[dbo].[FN_HANDPH](a.F_CUST_TELNO2) as F_CUST_TELNO2";
				text4 += " from N_ORDER a with(nolock) ";
				text4 += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
				text4 += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
				text4 += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
				text4 += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";
				text4 += "    left join n_recv f with(nolock) on a.F_RECV_SEQ1 = f.f_seq ";
				text4 = text4 + " where a.F_ORDER_DTE between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
				if (frmlogin.global.v_BRAN_CALLGB == "1")
				{
					if (s_company.SelectedValue.ToString() == "")
					{
						text4 = text4 + " and (a.F_BRAN_CD <> '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' and ";
						text4 = text4 + "    a.F_BRAN_CD not in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
						text4 = text4 + " and (a.O_BRAN_CD = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "' or ";
						text4 = text4 + "    a.O_BRAN_CD in (select f_bran_bdcd from N_COMPANY_CALL with(nolock) where f_bran_dpcd = '" + EscapeLiteral(frmlogin.global.o_bran_cd) + "'))";
					}
					else
					{
						text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
						text4 = text4 + " and a.O_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
					}
				}
				if (frmlogin.global.v_BRAN_CALLGB == "2")
				{
					text4 = text4 + " and a.F_BRAN_CD <> '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
					text4 = text4 + " and a.O_BRAN_CD = '" + EscapeLiteral(s_company.SelectedValue.ToString()) + "'";
				}
			}
			// As in the detail part, this text5 goes to the gbn '3' select when present, otherwise
			// a second time to the gbn '1' select.
			text4 += text5;
			text4 += " ) a ";
			// The S_ORDERGB filter is applied before summing, so the totals match the detail rows
			// shown.
			if (S_ORDERGB.SelectedValue.ToString() == "1")
			{
				text4 += " where  a.gbn <> '1' and a.gbn <> '2'";
			}
			if (S_ORDERGB.SelectedValue.ToString() == "2")
			{
				text4 += " where (a.gbn = '1' or a.gbn = '2')";
			}
			// ORDER BY applies to the whole union and sorts by ordinal columns: 접수일자 descending,
			// then 진행상태 ascending, then 접수시간 descending. The totals row has an empty date, so it
			// comes after every row with a non-empty date.
			text4 += " order by 1 desc,6 asc, 2 desc";
			// The whole statement runs in a single call, and only its first table is used below.
			DataSet dataSet2 = dbconn.GetDataSet(text4);
			// The UI thread is blocked for half a second before the save dialog opens.
			Thread.Sleep(500);
			string text12 = "";
			// The dialog proposes TempName.xls in c:\ and lists only .xls files.
			saveFileDialog1.FileName = "TempName";
			saveFileDialog1.DefaultExt = "xls";
			saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
			saveFileDialog1.InitialDirectory = "c:\\";
			// Cancelling closes the connection and ends the method with the fetched data unused.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				text12 = saveFileDialog1.FileName;
			}
			else
			{
				dbconn.Close();
				return;
			}
			// The chosen path and the result table are passed to the shared export helper. The
			// connection is still open during the export.
			FrmCalc.ExcelExport(dataSet2.Tables[0], text12, true);
			// The connection is closed only on the path where the export call returns normally.
			dbconn.Close();
		}
    }
}
