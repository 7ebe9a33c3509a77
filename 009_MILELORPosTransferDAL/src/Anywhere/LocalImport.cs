/*
 * Imports one point-of-sale sale into the local database from three lists of string rows: a master
 * row, detail rows and payment rows. ImportDB first doubles every single quote in the input. It
 * then asks isImport whether the sheet should be imported at all. For each of the three tables
 * whose sheet_no is not already there, it builds literal INSERT statements, formatting each cell
 * with IsNULL, IsZero or NumericValue by column kind. All statements run in one ExecuteSqlTran
 * call. GetTableSchema reads the three tables' column structures with zero-row queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MILELOR.DataSync.DBUtility;
using MILELOR.PosTransfer.DataUtility;
using System.Data;
using System.Globalization;

namespace MILELOR.PosTransfer.DAL.Anywhere
{
    /// <summary>
    /// 本地导入数据
    /// </summary>
    public class LocalImport
    {
        /// <summary>
        /// Returns true with the three empty schema tables filled, or false with errMsg set to the
        /// exception message; each "where 1=2" query returns columns but never rows.
        /// </summary>
        public  bool GetTableSchema(string strconKey, out DataTable dtsMaster, out DataTable dtsDetail, out DataTable dtsPay, out string errMsg)
        {
            bool result = false;
            dtsMaster = dtsDetail = dtsPay = null;
            errMsg = string.Empty;
            // Tables are assigned one by one, so if a later query throws, the tables already
            // fetched stay non-null even though the result is false.
            try
            {
                //结构

                dtsMaster = AnywhereDbHelper.QueryTable(strconKey, "select * from pos_t_sale_master  where 1=2");

                dtsDetail = AnywhereDbHelper.QueryTable(strconKey, "select * from pos_t_sale_detail where 1=2");

                dtsPay = AnywhereDbHelper.QueryTable(strconKey, "select * from pos_t_sale_pay where 1=2");
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="strConKey"></param>
        /// <param name="dtsMaster"></param>
        /// <param name="dtsDetail"></param>
        /// <param name="dtsPay"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool ImportDB(string strConKey, List<string[]> dtsMaster, List<string[]> dtsDetail, List<string[]> dtsPay, ref string errMsg)
        {
            // Expects dtsMaster as one row of 47 cells (0–46), detail rows of 71 cells (0–70) and
            // pay rows of 27 cells (0–26), each in the column order listed in the matching INSERT.
            // A shorter row, an empty list or a null cell in a numeric or date column throws; the
            // catch below turns that into false.
            bool result = false;
            DataSet dts = new DataSet();
            List<string> sqllist = new List<string>();
            try
            {
                // Escaping has to come first because the sheet number and type passed to isImport
                // and isExits are pasted into SQL. For example, a cell a'b becomes a''b.
                dtsMaster = EscapeRows(dtsMaster);
                dtsDetail = EscapeRows(dtsDetail);
                dtsPay = EscapeRows(dtsPay);

                StringBuilder strSql = new StringBuilder();
                // A rejected sheet returns false with the message isImport set, without logging
                // and without executing anything.
                if (!isImport(dtsMaster[0][0], dtsMaster[0][1], strConKey, ref errMsg))
                {
                    result = false;
                    return result;
                }
                // 销售主表
                if (!isExits(dtsMaster[0][0], "pos_t_sale_master", strConKey))
                {
                    // Only the first master row, dtsMaster[0], is inserted. Text columns are
                    // wrapped in quotes here; numeric and date columns get their quoting from the
                    // helper methods.
                    strSql.Append("insert into pos_t_sale_master(");
                    strSql.Append("sheet_no, sheet_type, branch_jg, oper_date, work_no, disconn_no, voucher_no, work_class, oper_month, oper_txt, oper_id, jh_no, card_no, card_type, vip_no, total_amt, deal_no,");
                    strSql.Append("approve_flag, invoice_no, orgi_amt, pay_amt, ml_amt, speczk_amt,");
                    strSql.Append("vipzk_amt, lszk_amt, stamp_amt, stampreal_amt, is_del, del_date, del_man,");
                    strSql.Append("delsheet_no, memo, other1, other2, other3, other4, other5, num1, num2, num3,");
                    strSql.Append("num4, num5, local_change, local_date, cm_branch, remote_flag, old_change)");
                    strSql.Append(" values (");
                    strSql.AppendFormat("'{0}',", dtsMaster[0][0]);//"sheet_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][1]);//"sheet_type
                    strSql.AppendFormat("'{0}',", dtsMaster[0][2]);//"branch_jg
                    // Date columns go through IsNULL, so an empty cell becomes SQL null rather
                    // than an empty string.
                    strSql.AppendFormat("{0},", IsNULL(dtsMaster[0][3]));//""oper_date
                    strSql.AppendFormat("'{0}',", dtsMaster[0][4]);//"work_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][5]);//"disconn_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][6]);//"voucher_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][7]);//"work_class
                    strSql.AppendFormat("'{0}',", dtsMaster[0][8]);//"oper_month
                    strSql.AppendFormat("'{0}',", dtsMaster[0][9]);//"oper_txt
                    strSql.AppendFormat("'{0}',", dtsMaster[0][10]);//"oper_id
                    strSql.AppendFormat("'{0}',", dtsMaster[0][11]);//"jh_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][12]);//"card_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][13]);//"card_type
                    strSql.AppendFormat("'{0}',", dtsMaster[0][14]);//"vip_no
                    // Amount columns go through IsZero, so an empty cell becomes 0. Any other
                    // value must parse as a number or the whole import fails with FormatException.
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][15]));//""total_amt
                    strSql.AppendFormat("'{0}',", dtsMaster[0][16]);//"deal_no 
                    strSql.AppendFormat("'{0}',", dtsMaster[0][17]);//"approve_flag 
                    strSql.AppendFormat("'{0}',", dtsMaster[0][18]);//"invoice_no 
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][19]));//"orgi_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][20]));//"pay_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][21]));//"ml_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][22]));//"speczk_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][23]));//"vipzk_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][24]));//"lszk_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][25]));//"stamp_amt
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][26]));//"stampreal_amt
                    // is_del uses NumericValue directly, so an empty cell is not defaulted to 0
                    // and throws instead.
                    strSql.AppendFormat("{0},", NumericValue(dtsMaster[0][27]));//"is_del
                    strSql.AppendFormat("{0},", IsNULL(dtsMaster[0][28]));//""del_date
                    strSql.AppendFormat("'{0}',", dtsMaster[0][29]);//"del_man
                    strSql.AppendFormat("'{0}',", dtsMaster[0][30]);//"delsheet_no
                    strSql.AppendFormat("'{0}',", dtsMaster[0][31]);//"memo
                    strSql.AppendFormat("'{0}',", dtsMaster[0][32]);//"other1
                    strSql.AppendFormat("'{0}',", dtsMaster[0][33]);//"other2
                    strSql.AppendFormat("'{0}',", dtsMaster[0][34]);//"other3
                    strSql.AppendFormat("'{0}',", dtsMaster[0][35]);//"other4
                    strSql.AppendFormat("'{0}',", dtsMaster[0][36]);//"other5
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][37]));//"num1
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][38]));//"num2
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][39]));//"num3
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][40]));//"num4
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][41]));//"num5
                    strSql.AppendFormat("{0},", IsZero(dtsMaster[0][42]));//"local_change
                    strSql.AppendFormat("{0},", IsNULL(dtsMaster[0][43]));//""local_date
                    strSql.AppendFormat("'{0}',", dtsMaster[0][44]);//"cm_branch
                    strSql.AppendFormat("'{0}',", dtsMaster[0][45]);//"remote_flag
                    
                    strSql.AppendFormat("'{0}'", IsZero(dtsMaster[0][46]));//"old_change

                    strSql.Append(")");
                    sqllist.Add(strSql.ToString());
                }
                // Whether detail rows exist is judged only by the sheet_no of the first detail
                // row. When any row with that number is present, none of the detail rows are
                // inserted.
                if (!isExits(dtsDetail[0][0], "pos_t_sale_detail", strConKey))
                {
                    // One INSERT is built per detail row, each in a fresh StringBuilder so the
                    // statements stay separate in sqllist.
                    for (int i = 0; i < dtsDetail.Count; i++)
                    {
                        strSql = new StringBuilder();
                        // 销售细表
                        strSql.Append("insert into pos_t_sale_detail(");
                        strSql.Append("   sheet_no, sheet_sort, deal_no, oper_date, branch_no, dept_no, branch_jg, sell_way, item_no,item_flag , org_price, org_amt, org_nprice, org_namt, real_price, real_nprice, sub_qty, unit_name, unit_type, unit_pack, sub_amt, sub_namt ");
                        strSql.Append("   , grant_oper, grant_type, deal_man, barcode, special_type, spec_sheet, vip_integral, batch_no, factory_date, valid_date, cm_no, color_no, approve_flag, ");
                        strSql.Append("  voucher_no, voucher_id, ml_amt, sparepay_amt, lszk_amt, vipzk_amt, speczk_amt, stamp_amt, nkpay_amt, wkpay_amt, retupay_amt, counter_no, tax_rate, tax_amt, pact_no, sup_no , mlsheet_sort, mlitem_no, ");
                        strSql.Append("  pack_no, pack_sort, mx_memo, mx_other1, mx_other2, mx_other3, mx_other4, mx_other5, mx_num1, mx_num2, mx_num3, mx_num4, mx_num5, local_change, local_date,  remote_flag, cm_branch , old_change  )");
                        strSql.Append(" values (");
                        strSql.AppendFormat("'{0}',", dtsDetail[i][0]);//"sheet_no
                        // sheet_sort is formatted as a number, so an empty cell becomes 0 here
                        // too.
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][1]));//"sheet_sort
                        strSql.AppendFormat("'{0}',", dtsDetail[i][2]);//"deal_no
                        strSql.AppendFormat("{0},", IsNULL(dtsDetail[i][3]));//"oper_date
                        strSql.AppendFormat("'{0}',", dtsDetail[i][4]);//"branch_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][5]);//"dept_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][6]);//"branch_jg
                        strSql.AppendFormat("'{0}',", dtsDetail[i][7]);//"sell_way
                        strSql.AppendFormat("'{0}',", dtsDetail[i][8]);//"item_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][9]);//"item_flag
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][10]));//"org_price
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][11]));//"org_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][12]));//"org_nprice
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][13]));//"org_namt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][14]));//"real_price
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][15]));//"real_nprice
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][16]));//"sub_qty
                        strSql.AppendFormat("'{0}',", dtsDetail[i][17]);//"unit_name
                        strSql.AppendFormat("'{0}',", dtsDetail[i][18]);//"unit_type
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][19]));//"unit_pack
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][20]));//"sub_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][21]));//"sub_namt
                        strSql.AppendFormat("'{0}',", dtsDetail[i][22]);//"grant_oper
                        strSql.AppendFormat("'{0}',", dtsDetail[i][23]);//"grant_type
                        strSql.AppendFormat("'{0}',", dtsDetail[i][24]);//"deal_man
                        strSql.AppendFormat("'{0}',", dtsDetail[i][25]);//"barcode
                        strSql.AppendFormat("'{0}',", dtsDetail[i][26]);//"special_type
                        strSql.AppendFormat("'{0}',", dtsDetail[i][27]);//"spec_sheet
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][28]));//"vip_integral
                        strSql.AppendFormat("'{0}',", dtsDetail[i][29]);//"batch_no
                        strSql.AppendFormat("{0},", IsNULL(dtsDetail[i][30]));//"factory_date
                        strSql.AppendFormat("{0},", IsNULL(dtsDetail[i][31]));//"valid_date
                        strSql.AppendFormat("'{0}',", dtsDetail[i][32]);//"cm_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][33]);//"color_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][34]);//"approve_flag
                        strSql.AppendFormat("'{0}',", dtsDetail[i][35]);//"voucher_no
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][36]));//"voucher_id
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][37]));//"ml_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][38]));//"sparepay_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][39]));//"lszk_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][40]));//"vipzk_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][41]));//"speczk_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][42]));//"stamp_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][43]));//"nkpay_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][44]));//"wkpay_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][45]));//"retupay_amt
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][46]));//"counter_no
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][47]));//"tax_rate
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][48]));//"tax_amt
                        strSql.AppendFormat("'{0}',", dtsDetail[i][49]);//"pact_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][50]);//"sup_no 
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][51]));//"mlsheet_sort
                        strSql.AppendFormat("'{0}',", dtsDetail[i][52]);//"mlitem_no
                        strSql.AppendFormat("'{0}',", dtsDetail[i][53]);//"pack_no
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][54]));//"pack_sort
                        strSql.AppendFormat("'{0}',", dtsDetail[i][55]);//"mx_memo
                        strSql.AppendFormat("'{0}',", dtsDetail[i][56]);//"mx_other1
                        strSql.AppendFormat("'{0}',", dtsDetail[i][57]);//"mx_other2
                        strSql.AppendFormat("'{0}',", dtsDetail[i][58]);//"mx_other3
                        strSql.AppendFormat("'{0}',", dtsDetail[i][59]);//"mx_other4
                        strSql.AppendFormat("'{0}',", dtsDetail[i][60]);//"mx_other5
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][61]));//"mx_num1
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][62]));//"mx_num2
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][63]));//"mx_num3
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][64]));//"mx_num4
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][65]));//"mx_num5
                        strSql.AppendFormat("{0},", IsZero(dtsDetail[i][66]));//"local_change
                        strSql.AppendFormat("{0},", IsNULL(dtsDetail[i][67]));//"local_date
                        
                        strSql.AppendFormat("'{0}',", dtsDetail[i][68]);//"remote_flag
                        strSql.AppendFormat("'{0}',", dtsDetail[i][69]);//"cm_branch
                        strSql.AppendFormat("{0}", IsZero(dtsDetail[i][70]));//"old_change
                        strSql.Append(")");
                        sqllist.Add(strSql.ToString());
                    }
                   
                }
                
                // Payments use the same all-or-nothing rule as details, keyed on the first payment
                // row's sheet_no.
                if (!isExits(dtsPay[0][0], "pos_t_sale_pay", strConKey))
                {
                    for (int i = 0; i < dtsPay.Count; i++)
                    {
                        strSql = new StringBuilder();
                        // 销售付款表
                        strSql.Append("insert into pos_t_sale_pay(");
                        strSql.Append("sheet_no, flow_id, deal_no, branch_jg, oper_date, amt_type, pay_type, pay_way, vip_no, card_no, coin_rate, pay_amt, stamp_amt, approve_flag,");
                        strSql.Append("spec_sheet, spec_sort, pay_other1, pay_other2, pay_other3, pay_num1, pay_num2,");
                        strSql.Append(" pay_num3, local_change, local_date, remote_flag, cm_branch, old_change)");
                        strSql.Append(" values (");
                        strSql.AppendFormat("'{0}',", dtsPay[i][0]);//"sheet_no
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][1]));//"flow_id
                        strSql.AppendFormat("'{0}',", dtsPay[i][2]);//"deal_no
                        strSql.AppendFormat("'{0}',", dtsPay[i][3]);//"branch_jg
                        strSql.AppendFormat("{0},",IsNULL(dtsPay[i][4]));//"oper_date
                        strSql.AppendFormat("'{0}',", dtsPay[i][5]);//"amt_type
                        strSql.AppendFormat("'{0}',", dtsPay[i][6]);//"pay_type
                        strSql.AppendFormat("'{0}',", dtsPay[i][7]);//"pay_way
                        strSql.AppendFormat("'{0}',", dtsPay[i][8]);//"vip_no
                        strSql.AppendFormat("'{0}',", dtsPay[i][9]);//"card_no
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][10]));//"coin_rate
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][11]));//"pay_amt
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][12]));//"stamp_amt
                        strSql.AppendFormat("'{0}',", dtsPay[i][13]);//"approve_flag
                        strSql.AppendFormat("'{0}',", dtsPay[i][14]);//"spec_sheet
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][15]));//"spec_sort
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][16]));//"pay_other1
                        strSql.AppendFormat("'{0}',", dtsPay[i][17]);//"pay_other2
                        strSql.AppendFormat("'{0}',", dtsPay[i][18]);//"pay_other3
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][19]));//"pay_num1
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][20]));//"pay_num2
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][21]));//"pay_num3
                        strSql.AppendFormat("{0},", IsZero(dtsPay[i][22]));//"local_change
                        strSql.AppendFormat("{0},", IsNULL(dtsPay[i][23]));//"local_date
                        strSql.AppendFormat("'{0}',", dtsPay[i][24]);//"remote_flag
                        strSql.AppendFormat("'{0}',", dtsPay[i][25]);//"cm_branch
                        // The closing parenthesis is part of this format string, so no separate
                        // Append(")") follows, unlike the other two tables.
                        strSql.AppendFormat("{0})", IsZero(dtsPay[i][26]));//"old_change
                        sqllist.Add(strSql.ToString());
                    }
                }

                // Master, detail and payment inserts are executed together in one ExecuteSqlTran
                // call. Success means that call returned a count above zero.
                result = AnywhereDbHelper.ExecuteSqlTran(strConKey, sqllist, ref errMsg) > 0;
            }
            catch (Exception ex)
            {
                // Failures from indexing, formatting or the database are logged under
                // "TransferImport"/"ImportDB" and returned as errMsg with false.
                DataUtil.Log("TransferImport", "ImportDB", ex);
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 验证是否导入某一单据
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        private bool isImport(string sheetNo, string sheetType, string strConkey, ref string errMsg)
        {
            // Returns true only when sheetType is exactly "0", "3" or "4" and sheetNo is absent
            // from pos_t_sale_master_bak. Otherwise it writes the reason to errMsg; for example,
            // type "1" is refused before any query runs.
            bool result = false;
            if (!(sheetType == "0" || sheetType == "3" || sheetType == "4"))
            {
                errMsg = "sheet_type不为0,3,4 不需要导入!";
                return result = false;
            }
            // sheetNo arrives already quote-escaped by ImportDB, so it can be concatenated into
            // the literal.
            if (AnywhereDbHelper.Exists(strConkey, "select count(*) from pos_t_sale_master_bak where sheet_no='" + sheetNo + "'"))
            {
                errMsg = string.Format("单号【{0}】已经存在，不需要导入!", sheetNo);
                return result = false;
            }
            return true;
        }

        /// <summary>
        /// 主表是否存在导入
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        private bool isExits(string sheetNo, string tableName, string strConkey)
        {
            // True when the count query finds at least one row with this sheet_no; tableName is
            // inserted as-is, and only fixed table names from ImportDB reach it.
            if (AnywhereDbHelper.Exists(strConkey, string.Format("select count(*) from {0} where sheet_no='{1}'", tableName, sheetNo)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 控制字符为‘’时不反insert字段中
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object IsNULL(object obj)
        {
            // Only an empty string maps to the unquoted keyword null. Any other value x becomes
            // 'x', and a null argument throws NullReferenceException on the Equals call.
            if (obj.Equals(""))
            {
                return "null";
            }
            else
            {
                return "'" + obj + "'";
            }
        }
        /// <summary>
        /// 控制--为0
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object IsZero(object obj)
        {
            // An empty cell becomes the number 0; otherwise the text is validated and returned
            // unchanged. A null argument throws here just as in IsNULL.
            if (obj.Equals(""))
            {
                return 0;
            }
            return NumericValue(obj);
        }

        /// <summary>
        /// 数值字段须为数字
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object NumericValue(object obj)
        {
            decimal number;
            // Parsing uses NumberStyles.Float with the invariant culture, so "12.50", "-3" and
            // "1e3" pass, while "1,000" (thousands separator) and "12,5" (comma decimal) throw.
            if (obj == null || !decimal.TryParse(obj.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException(string.Format("数值格式不正确: {0}", obj));
            }
            // The original text, not the parsed decimal, is returned. Whatever digits and spacing
            // passed validation are written into the SQL exactly as given.
            return obj;
        }

        /// <summary>
        /// 转义单引号
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        private List<string[]> EscapeRows(List<string[]> rows)
        {
            // Builds new lists and arrays rather than changing the caller's rows. Null lists, null
            // rows and null cells are kept as null in the result.
            if (rows == null)
            {
                return null;
            }
            List<string[]> result = new List<string[]>();
            foreach (string[] row in rows)
            {
                if (row == null)
                {
                    result.Add(null);
                    continue;
                }
                string[] escaped = new string[row.Length];
                for (int j = 0; j < row.Length; j++)
                {
                    // Doubling each quote is what lets the quoted literals in ImportDB hold text
                    // that itself contains an apostrophe.
                    escaped[j] = row[j] == null ? null : row[j].Replace("'", "''");
                }
                result.Add(escaped);
            }
            return result;
        }
    }
}
