using System;
using System.Collections.Generic;

namespace ObnoRia
{
    public partial class DBCONN
    {
        // N_KISA columns in the order of RegisterKisa's arguments (FrmKisa.cmdSave_Click).
        private static readonly string[] KisaColumns =
        {
            "F_SEQ", "F_BRAN_CD", "F_KISA_ID", "F_KISA_PWD", "F_KISA_NM", "F_KISA_BUN", "F_KISA_JUMIN1", "F_KISA_JUMIN2",
            "F_KISA_GROUP", "F_KISA_TELNO", "F_KISA_HPNO", "F_KISA_DRVGB", "F_KISA_JOBGB", "F_KISA_CARGB", "F_KISA_JOBTYPE",
            "F_KISA_POSTNO", "F_KISA_ADDR", "F_KISA_BIGO", "F_KISA_DEPNO", "F_KISA_DEPNONM", "F_KISA_BANKCD",
            "F_KISA_FEE", "F_KISA_OUTREQ", "F_KISA_KDEPNO", "F_KISA_AMT", "F_KISA_MEMO", "F_KISA_RETIREDTE",
            "F_KISA_STOPDTE", "F_KISA_IPSADTE", "F_DELYN", "F_KISA_CARNUM", "F_KISA_DEGREE", "F_KISA_INS", "F_KISA_SHINCARD",
            "F_KISA_STOPCD", "F_KISA_JUNGGP", "F_KISA_DAYAMT", "F_KISA_SEX", "F_KISA_ADDRDONG", "F_KISA_ADDRDONGNM",
            "F_KISA_CERTI", "F_KISA_BANKCD1", "F_KISA_DEPNO_NAME1", "F_KISA_ADDRDONGNM1", "F_KISA_STATUS",
            "F_KISA_KFEE", "F_KISA_JFEE", "F_KISA_KMIN", "F_KISA_KCNT", "F_KISA_JMIN", "F_KISA_JCNT", "F_KISA_ORDER1", "F_KISA_ORDER2",
            "F_KISA_ORDER3", "F_KISA_ORDER4", "F_KISA_ORDER5", "F_KISA_ORDER6", "F_KISA_ORDER7", "F_KISA_ORDER8",
            "F_KISA_ORDER9", "F_KISA_ORDER10", "F_KISA_MFEE", "F_KISA_ORDERYN",
            "F_KISA_INSDTE", "F_KISA_CONTENTDTE", "F_KISA_ORDER11", "F_KISA_ORDER12", "F_ONE", "F_KISA_TAXYN",
            "F_KISA_DAYEND", "F_KISA_ADDAMT", "F_KISA_ADDEND", "F_KISA_JFEEYN",
            "F_KISA_LIMITAMT", "F_KISA_JFEE1", "F_ONE1", "F_DAY_CANCELCNT", "F_KISA_JFEEFLUS", "F_KISA_JFEEFLUSA",
            "F_KISA_TAXYN1", "F_ONE2", "F_KISA_TAXYN2", "F_KISA_DAYAMT1", "F_KISA_ADDAMT1", "F_KISA_DAYEND1", "F_KISA_ADDEND1",
            "F_MINUS_DTE", "F_PAY_UPNO", "F_GPSON"
        };

        // Saves a driver: an empty F_SEQ adds him, otherwise his row is updated (an empty F_BRAN_CD
        // keeps his branch, and his reserve F_KISA_AMT stays as stored: it moves only through the
        // reserve in/out jobs). Empty values are saved as NULL.
        public void RegisterKisa(params string[] values)
        {
            // The count must match KisaColumns one for one, so a column added there needs a
            // matching argument at every caller; a wrong count throws before any SQL is built.
            if (values.Length != KisaColumns.Length)
            {
                throw new ArgumentException("RegisterKisa takes " + KisaColumns.Length + " values");
            }
            object[] args = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // args[i] always pairs with KisaColumns[i] and @p{i}, so the array keeps index 0
                // (F_SEQ) even on insert, where no column uses it.
                args[i] = values[i] == "" ? (object)DBNull.Value : values[i];
            }
            List<string> parts = new List<string>();
            string sql;
            if (values[0] == "")
            {
                List<string> names = new List<string>();
                // Starting at 1 leaves F_SEQ out of the insert, and F_REGDTE is added with
                // getdate(), so N columns in KisaColumns give N-1 parameters plus one server date.
                for (int i = 1; i < KisaColumns.Length; i++)
                {
                    names.Add(KisaColumns[i]);
                    parts.Add("@p" + i);
                }
                sql = "insert into N_KISA (" + string.Join(", ", names) + ", F_REGDTE) values (" + string.Join(", ", parts) + ", getdate())";
            }
            else
            {
                for (int i = 1; i < KisaColumns.Length; i++)
                {
                    // Skipped columns keep their index in the parameter names, so numbering has
                    // gaps: with F_BRAN_CD left out, F_KISA_ID still binds to @p2, which is
                    // args[2].
                    if ((i == 1 && values[1] == "") || KisaColumns[i] == "F_KISA_AMT")
                    {
                        continue;
                    }
                    parts.Add(KisaColumns[i] + " = @p" + i);
                }
                // @p0 is never NULL here, because this branch runs only when values[0] is not
                // empty.
                sql = "update N_KISA set " + string.Join(", ", parts) + " where F_SEQ = @p0";
            }
            ExecuteSQL(sql, args);
        }
    }
}
