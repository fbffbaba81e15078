/*
 * Writes one member company into N_COMPANY. It either updates the row whose F_BRAN_CD matches the
 * given code or inserts a row under a newly chosen code. RegisterCompany packs its arguments into
 * an array in the same order as CompanyColumns, builds one SQL expression per position, then joins
 * names and expressions into a single parameterized update or insert run through ExecuteSQL. Each
 * value is referred to as @p plus its array index, so the argument list, the values array and
 * CompanyColumns must stay aligned position for position.
 */
using System;
using System.Data;

namespace ObnoRia
{
    public partial class DBCONN
    {
        // A member company's columns in the order of RegisterCompany's arguments (null: the code).
        private static readonly string[] CompanyColumns =
        {
            "F_BRAN_GB", null, "F_BRAN_COMPGB", "F_BRAN_ID", "F_BRAN_PWD", "F_BRAN_COMPNM",
            "F_BRAN_DEPNM", "F_BRAN_HPNO", "F_BRAN_TELNO", "F_BRAN_FAXNO", "F_BRAN_EMAIL", "F_BRAN_HOMEPAGE",
            "F_BRAN_ADDRDONG", "F_BRAN_ADDRDONGNM", "F_BRAN_POSTNO", "F_BRAN_ADDR", "F_BRAN_ADDR_DETAIL", "F_BRAN_YAKDO",
            "F_BRAN_BIGO", "F_BRAN_MEMO", "F_BRAN_DEPNO", "F_BRAN_BANKCD", "F_BRAN_DEPNO_NAME", "F_BRAN_OUTMONEYGB",
            "F_BRAN_MANAGEGB", "F_BRAN_FEE", "F_BRAN_CALLGB", "F_BRAN_CALL_CD", "F_BRAN_CALL_FEE", "F_BRAN_DELYN",
            "F_TAXBRAN_DEPNM", "F_TAXBRAN_COMPNM", "F_TAXBRAN_ADDR", "F_TAXBRAN_BANKCD", "F_TAXBRAN_DEPNO", "F_TAXBRAN_DEPNO_NAME",
            "F_TAXBRAN_COMPNO", "F_TAXBRAN_COMPNO1", "F_TAXBRAN_COMPNO2", "F_TAXBRAN_CORPNO", "F_TAXBRAN_CORPNO1", "F_TAXBRAN_CORPNO2",
            "F_TAXBRAN_UPT", "F_TAXBRAN_MOK", "F_BRAN_ADDRDONGNM1", "F_BRAN_STATUS", "F_DOMAIN_CD", "F_REGDTE",
            "F_BRAN_AMT1", "F_BRAN_DEPNO1", "F_BRAN_BANKCD1", "F_BRAN_DEPNO_NAME1", "F_BRAN_FEEOPT", "F_PRGDTE",
            "F_BRAN_KONGYN", "F_CARGB", "F_BRAN_MORDER1", "F_BRAN_MORDER2", "F_BRAN_MORDER3", "F_BRAN_MORDER4",
            "F_BRAN_MORDER5", "F_BRAN_MORDER6", "F_BRAN_MORDER7", "F_BRAN_MORDER8", "F_BRAN_MORDER9", "F_BRAN_MORDER10",
            "F_BRAN_CARDGB", "F_DELV_FEE", "F_KISA_CANCELYN", "F_KISA_CARDYN", "F_AMT_MODYN", "F_KISA_CANCELYN1",
            "F_TOTAL_FEE", "F_TOTAL_FEEW", "F_STORE_FEE", "F_STORE_FEEW", "F_STORE_MAMTYN", "F_DEPNO_YN",
            "F_CUSTOMER_LIMITAMT", "F_STORE_AREA", "F_LOGIN_YN", "F_ORDERYN", "F_IDLOGIN", "F_STORE_VIEW",
            "F_B_CHK", "F_STOREAMTYN", "F_STORECAC_VIEWYN", "f_compv", "f_custv", "f_kisav",
            "f_kisa_outchkyn",
        };

        // Saves a member company from the editor (FrmCompany's 저장 and the tax-invoice 저장): an empty
        // v_bran_cd inserts a new member under the next free five-digit code, any other updates it.
        // Empty amounts are stored as 0; the tax-invoice fields and the registration date (sent
        // empty by the save that does not edit them) keep their stored values when empty, and so does
        // the password on an update when it comes back as the list's mask '****'; the
        // delivery type keeps its code (first character) and the fee rule 자사 is stored as '2'.
        public void RegisterCompany(
            string v_bran_gb,
            string v_bran_cd,
            string v_bran_compgb,
            string v_bran_id,
            string v_bran_pwd,
            string v_bran_compnm,
            string v_bran_depnm,
            string v_bran_hpno,
            string v_bran_telno,
            string v_bran_faxno,
            string v_bran_email,
            string v_bran_homepage,
            string v_bran_addrdong,
            string v_bran_addrdongnm,
            string v_bran_postno,
            string v_bran_addr,
            string v_bran_addr_detail,
            string v_bran_yakdo,
            string v_bran_bigo,
            string v_bran_memo,
            string v_bran_depno,
            string v_bran_bankcd,
            string v_bran_depno_name,
            string v_bran_outmoneygb,
            string v_bran_manage,
            string v_bran_feepersent,
            string v_bran_callgb,
            string v_bran_call_cd,
            string v_bran_call_fee,
            string v_bran_delyn,
            string v_bran_taxgb,
            string v_bran_taxbrannm,
            string v_bran_taxbrannm2,
            string v_bran_taxceonm,
            string v_bran_taxbizcd,
            string v_bran_taxbizcd2,
            string v_bran_taxbusitype,
            string v_bran_taxbusitem,
            string v_bran_taxbrretype,
            string v_bran_taxaddr,
            string v_bran_taxaddrdetail,
            string v_bran_taxtelno,
            string v_bran_taxfaxno,
            string v_bran_taxemailid,
            string v_bran_addrdongnm1,
            string v_f_useyn,
            string v_f_domain_cd,
            string v_f_regdte,
            string v_bran_amt1,
            string v_bran_depno1,
            string v_bran_bankcd1,
            string v_bran_depno_name1,
            string v_bran_feeopt,
            string v_f_prgdte,
            string v_bran_kongyn,
            string v_cargb,
            string o_runday_yn,
            string o_sunday_yn,
            string o_monday_yn,
            string o_tuesday_yn,
            string o_wednesday_yn,
            string o_thursday_yn,
            string o_friday_yn,
            string o_saturday_yn,
            string o_holiday_yn,
            string o_hday_yn,
            string v_bran_cardgb,
            string v_delv_fee,
            string v_kisa_cancelyn,
            string v_kisa_cardyn,
            string v_amt_modyn,
            string v_kisa_cancelyn1,
            string v_total_fee,
            string v_total_feew,
            string v_store_fee,
            string v_store_feew,
            string v_store_mamtyn,
            string v_depno_yn,
            string v_customer_limitamt,
            string v_store_area,
            string v_login_yn,
            string v_orderyn,
            string v_idlogin_yn,
            string v_store_view,
            string v_b_chk,
            string v_storeamtyn,
            string v_storecac_view,
            string v_compv,
            string v_custv,
            string v_kisav,
            string v_outchk_yn)
        {
            // Each argument's column is chosen by position alone, not by its name. v_bran_taxgb
            // lands in F_TAXBRAN_DEPNM, v_f_useyn in F_BRAN_STATUS, and o_runday_yn through
            // o_hday_yn fill F_BRAN_MORDER1 through F_BRAN_MORDER10. Both arrays hold 91 entries;
            // moving an argument here without moving its column writes it into another column.
            object[] values =
            {
                v_bran_gb, v_bran_cd, v_bran_compgb, v_bran_id, v_bran_pwd, v_bran_compnm,
                v_bran_depnm, v_bran_hpno, v_bran_telno, v_bran_faxno, v_bran_email, v_bran_homepage,
                v_bran_addrdong, v_bran_addrdongnm, v_bran_postno, v_bran_addr, v_bran_addr_detail, v_bran_yakdo,
                v_bran_bigo, v_bran_memo, v_bran_depno, v_bran_bankcd, v_bran_depno_name, v_bran_outmoneygb,
                v_bran_manage, v_bran_feepersent, v_bran_callgb, v_bran_call_cd, v_bran_call_fee, v_bran_delyn,
                v_bran_taxgb, v_bran_taxbrannm, v_bran_taxbrannm2, v_bran_taxceonm, v_bran_taxbizcd, v_bran_taxbizcd2,
                v_bran_taxbusitype, v_bran_taxbusitem, v_bran_taxbrretype, v_bran_taxaddr, v_bran_taxaddrdetail, v_bran_taxtelno,
                v_bran_taxfaxno, v_bran_taxemailid, v_bran_addrdongnm1, v_f_useyn, v_f_domain_cd, v_f_regdte,
                v_bran_amt1, v_bran_depno1, v_bran_bankcd1, v_bran_depno_name1, v_bran_feeopt, v_f_prgdte,
                v_bran_kongyn, v_cargb, o_runday_yn, o_sunday_yn, o_monday_yn, o_tuesday_yn,
                o_wednesday_yn, o_thursday_yn, o_friday_yn, o_saturday_yn, o_holiday_yn, o_hday_yn,
                v_bran_cardgb, v_delv_fee, v_kisa_cancelyn, v_kisa_cardyn, v_amt_modyn, v_kisa_cancelyn1,
                v_total_fee, v_total_feew, v_store_fee, v_store_feew, v_store_mamtyn, v_depno_yn,
                v_customer_limitamt, v_store_area, v_login_yn, v_orderyn, v_idlogin_yn, v_store_view,
                v_b_chk, v_storeamtyn, v_storecac_view, v_compv, v_custv, v_kisav,
                v_outchk_yn,
            };
            // expressions[i] is the SQL that yields the stored value for position i. It is built
            // once and used by both the update and the insert.
            string[] expressions = new string[values.Length];
            // CompanyColumns is indexed with the values index, so a values array longer than
            // CompanyColumns throws IndexOutOfRangeException.
            for (int i = 0; i < values.Length; i++)
            {
                string column = CompanyColumns[i];
                // The placeholder name carries the index, which is why the code, at index 1, is
                // referred to as @p1 in the where clause and in the insert.
                string p = "@p" + i;
                if (column == "F_BRAN_AMT1" || column == "F_DELV_FEE" || column == "F_TOTAL_FEE" || column == "F_STORE_FEE" || column == "F_CUSTOMER_LIMITAMT")
                {
                    // Branches are tested in order and the first match wins. Here empty text
                    // becomes null through nullif, stays null through convert, and isnull turns it
                    // into 0, while "1500" becomes 1500. Text SQL Server cannot convert to numeric
                    // makes the whole statement fail.
                    expressions[i] = "isnull(convert(numeric(18,0),nullif(" + p + ",'')),0)";
                }
                else if (column == "F_REGDTE")
                {
                    // On an update, an empty date falls back to the column itself, so the stored
                    // date stays. On the insert path this column reference is later swapped for
                    // getdate(). A non-empty value must be text SQL Server can convert to
                    // datetime.
                    expressions[i] = "isnull(convert(datetime,nullif(" + p + ",''))," + column + ")";
                }
                else if (column != null && column.StartsWith("F_TAXBRAN_"))
                {
                    // The same keep-if-empty rule applies to every column starting with
                    // F_TAXBRAN_, positions 30 to 43. The null check before StartsWith is needed
                    // because position 1, the code, has no column and would otherwise throw
                    // NullReferenceException.
                    expressions[i] = "isnull(nullif(" + p + ",'')," + column + ")";
                }
                else if (column == "F_BRAN_PWD" && v_bran_cd != "")
                {
                    // This applies only on an update. The mask '****' becomes null, so the stored
                    // password stays, while an empty password is written as empty, because nullif
                    // matches only the mask. On insert this branch is skipped and the typed text
                    // is stored as given.
                    expressions[i] = "isnull(nullif(" + p + ",'****')," + column + ")";
                }
                else if (column == "F_BRAN_STATUS")
                {
                    // Stores only the first character of the value at this position, v_f_useyn; an
                    // empty value stays empty.
                    expressions[i] = "left(" + p + ",1)";
                }
                else if (column == "F_BRAN_FEEOPT")
                {
                    // Only an exact match stores '2'. Any other text, empty included, stores '1',
                    // and so does a null, since the comparison is then not true.
                    expressions[i] = "case when " + p + " = '자사' then '2' else '1' end";
                }
                else
                {
                    // Plain parameter for every remaining column. Position 1 also ends here, but
                    // its expression is never used, because both SQL builders skip the null
                    // column.
                    expressions[i] = p;
                }
            }

            // A non-empty code selects the update path. The check is on the argument, not the
            // table, so a code with no matching row updates nothing.
            if (v_bran_cd != "")
            {
                string sql = " update N_COMPANY set ";
                for (int i = 0; i < values.Length; i++)
                {
                    if (CompanyColumns[i] != null)
                    {
                        // A comma goes before every pair except the first, detected by the text
                        // still ending in " set ". The null column is skipped, so an update never
                        // changes F_BRAN_CD.
                        sql += (sql.EndsWith(" set ") ? "" : ",") + CompanyColumns[i] + " = " + expressions[i];
                    }
                }
                // @p1 still holds the caller's code here, since values[1] is overwritten only on
                // the insert path.
                sql += " where F_BRAN_CD = @p1";
                ExecuteSQL(sql, values);
                return;
            }

            // The new code is the highest numeric F_BRAN_CD plus 1. Codes that do not parse as int
            // are ignored, and an empty table leaves last at 0. Example: codes 00007 and 00012
            // give 12, so the new code is 00013.
            int last = 0;
            foreach (DataRow row in GetDataSet(" select F_BRAN_CD from N_COMPANY").Tables[0].Rows)
            {
                int code;
                if (int.TryParse(row["F_BRAN_CD"].ToString(), out code) && code > last)
                {
                    last = code;
                }
            }
            // The "00000" format pads to at least five digits, so 1 becomes "00001"; past 99999
            // the code grows to six digits. Writing into values[1] makes @p1 carry the new code.
            values[1] = (last + 1).ToString("00000");
            string names = "F_BRAN_CD";
            string inserted = "@p1";
            for (int i = 0; i < values.Length; i++)
            {
                if (CompanyColumns[i] != null)
                {
                    names += "," + CompanyColumns[i];
                    // Swaps each trailing column fallback for a literal, since a new row has no
                    // stored value. "isnull(convert(datetime,nullif(@p47,'')),F_REGDTE)" becomes
                    // "isnull(convert(datetime,nullif(@p47,'')),getdate())", and each F_TAXBRAN_
                    // fallback becomes null. Amount expressions end in ",0)" and plain parameters
                    // have no such suffix, so they pass unchanged.
                    inserted += "," + expressions[i].Replace("," + CompanyColumns[i] + ")", CompanyColumns[i] == "F_REGDTE" ? ",getdate())" : ",null)");
                }
            }
            // The column list and value list are built in the same loop, so their entries line up
            // one to one, starting with F_BRAN_CD and @p1.
            ExecuteSQL(" insert into N_COMPANY (" + names + ") values (" + inserted + ")", values);
        }
    }
}
