/*
 * Copies one sale document, meaning a master row with its detail lines and payment lines, by
 * rebuilding every row as an INSERT statement against the connection key passed to ImportDB. The
 * sBak suffix is appended to the three sale table names: an empty sBak means pos_t_sale_master and
 * "_bak" means pos_t_sale_master_bak. The methods chain as follows. GetImportList(strConkey, sBak)
 * yields sheet numbers. The overload with ref tables loads one document's master, detail and pay
 * rows. ImportDB skips a sheet_no already in the target and otherwise sends all inserts as one
 * ExecuteSqlTran batch. Cell values become SQL literals through IsNULL, IsZero, SqlNumber and
 * SafeText. SetImprtFlag and GetImprtFlag write and test an 'isImport' marker in pos_t_parm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.DataSync.DBUtility;

namespace MILELOR.PosTransfer.DAL.Anywhere
{
    /// <summary>
    /// 移动数据的类
    /// </summary>
    public class TransferDataConversion
    {
        #region 导入数据库
        /// <summary>
        /// 导入数据库
        /// </summary>
        /// <param name="strConKey">数据连接</param>
        /// <returns></returns>
        public bool ImportDB(string strConKey, DataTable dtsMaster, DataTable dtsDetail, DataTable dtsPay, string sBak, ref string errMsg)
        {
            // Stays false unless the batch runs or the sheet turns out to be already imported.
            bool bResult = false;
            DataSet dsERP = new DataSet();
            List<string> sqlList = new List<string>();
            try
            {
                // Row 0, columns 0 and 1, hold sheet_no and sheet_type, and only sheet_no affects
                // the check. An empty dtsMaster throws here, and the catch turns that into false
                // with the exception text in errMsg.
                bool bol = isExist(Tl.ToString(dtsMaster.Rows[0][0]), Tl.ToString(dtsMaster.Rows[0][1]), strConKey, sBak, ref errMsg);
                if (!bol)
                {
                    // An already imported sheet counts as success: the method returns true without
                    // inserting, while isExist has put its "already exists" message in errMsg.
                    // Callers can tell the two true cases apart only by that message.
                    return bResult = true;
                }
                #region 主表导入
                StringBuilder strInsertpos_t_sale_master = new StringBuilder();
                // sBak is appended to the table name as is, without quoting, so it has to be a
                // plain identifier suffix such as "_bak".
                strInsertpos_t_sale_master.AppendFormat("insert into pos_t_sale_master{0}(", sBak);
                // The 47 listed columns are matched by position to row indexes 0–46 below.
                // dtsMaster's column order must therefore equal this list, as a select * from the
                // same table gives.
                strInsertpos_t_sale_master.Append("sheet_no,sheet_type,branch_jg,oper_date,work_no,disconn_no,voucher_no,work_class,oper_month,oper_txt,oper_id,jh_no,card_no,card_type,vip_no,total_amt,deal_no,approve_flag,invoice_no,orgi_amt,pay_amt,ml_amt,speczk_amt,vipzk_amt,lszk_amt,stamp_amt,stampreal_amt,is_del,del_date,del_man,delsheet_no,memo,other1,other2,other3,other4,other5,num1,num2,num3,num4,num5,local_change,local_date,cm_branch,remote_flag,old_change)");
                strInsertpos_t_sale_master.Append(" values (");
                // Text columns are quoted after SafeText doubles any quote. A DBNull cell becomes
                // '' (an empty string), not SQL null, because Convert.ToString(DBNull.Value) is
                // empty.
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][0])); //sheet_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][1])); //sheet_type
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][2])); //branch_jg
                // Date columns go through IsNULL: an empty or DBNull value becomes an unquoted
                // null, and any other value becomes a quoted literal.
                strInsertpos_t_sale_master.AppendFormat("{0},", IsNULL(dtsMaster.Rows[0][3])); //oper_date
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][4])); //work_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][5])); //disconn_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][6])); //voucher_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][7])); //work_class
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][8])); //oper_month
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][9])); //oper_txt
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][10])); //oper_id
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][11])); //jh_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][12])); //card_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][13])); //card_type
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][14])); //vip_no
                // Amount columns go through IsZero. DBNull becomes 0, a numeric cell is written
                // bare (e.g. decimal 12.50 prints as 12.50), and a string cell such as "3" is
                // quoted as '3'.
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][15])); //total_amt
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][16])); //deal_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][17])); //approve_flag
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][18])); //invoice_no
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][19])); //orgi_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][20])); //pay_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][21])); //ml_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][22])); //speczk_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][23])); //vipzk_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][24])); //lszk_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][25])); //stamp_amt
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][26])); //stampreal_amt
                // is_del goes straight to SqlNumber, skipping IsZero, so a DBNull here becomes ''
                // rather than 0.
                strInsertpos_t_sale_master.AppendFormat("{0},", SqlNumber(dtsMaster.Rows[0][27])); //is_del
                strInsertpos_t_sale_master.AppendFormat("{0},", IsNULL(dtsMaster.Rows[0][28])); //del_date
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][29])); //del_man
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][30])); //delsheet_no
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][31])); //memo
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][32])); //other1
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][33])); //other2
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][34])); //other3
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][35])); //other4
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][36])); //other5
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][37])); //num1
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][38])); //num2
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][39])); //num3
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][40])); //num4
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][41])); //num5
                strInsertpos_t_sale_master.AppendFormat("{0},", IsZero(dtsMaster.Rows[0][42])); //local_change
                strInsertpos_t_sale_master.AppendFormat("{0},", IsNULL(dtsMaster.Rows[0][43])); //local_date
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][44])); //cm_branch
                strInsertpos_t_sale_master.AppendFormat("'{0}',", SafeText(dtsMaster.Rows[0][45])); //remote_flag
                // The last value has no trailing comma, because the closing parenthesis follows.
                strInsertpos_t_sale_master.AppendFormat("{0}", IsZero(dtsMaster.Rows[0][46])); //old_change
                strInsertpos_t_sale_master.Append(")");
                // The master insert is added first, so it precedes its detail and pay inserts in
                // the batch.
                sqlList.Add(strInsertpos_t_sale_master.ToString());
                #endregion
                #region 明细导入
                // One INSERT is built per detail row. An empty dtsDetail adds none, and the master
                // is still inserted.
                foreach (DataRow item in dtsDetail.Rows)
                {
                    StringBuilder strInsert = new StringBuilder();
                    strInsert.AppendFormat("insert into pos_t_sale_detail{0}(", sBak);
                    // 72 columns, matched by position to item[0]–item[71].
                    strInsert.Append("sheet_no,sheet_sort,deal_no,oper_date,branch_no,dept_no,branch_jg,sell_way,item_no,item_flag,org_price,org_amt,org_nprice,org_namt,real_price,real_nprice,sub_qty,unit_name,unit_type,unit_pack,sub_amt,sub_namt,grant_oper,grant_type,deal_man,barcode,special_type,spec_sheet,vip_integral,batch_no,factory_date,valid_date,cm_no,color_no,approve_flag,voucher_no,voucher_id,ml_amt,sparepay_amt,lszk_amt,vipzk_amt,speczk_amt,stamp_amt,nkpay_amt,wkpay_amt,retupay_amt,counter_no,tax_rate,tax_amt,pact_no,sup_no,mlsheet_sort,mlitem_no,pack_no,pack_sort,mx_memo,mx_other1,mx_other2,mx_other3,mx_other4,mx_other5,mx_num1,mx_num2,mx_num3,mx_num4,mx_num5,local_change,local_date,remote_flag,cm_branch,old_change,sheet_flowsort)");
                    strInsert.Append(" values (");

                    strInsert.AppendFormat("'{0}',", SafeText(item[0])); //sheet_no
                    strInsert.AppendFormat("{0},", IsZero(item[1])); //sheet_sort
                    strInsert.AppendFormat("'{0}',", SafeText(item[2])); //deal_no
                    strInsert.AppendFormat("{0},", IsNULL(item[3])); //oper_date
                    strInsert.AppendFormat("'{0}',", SafeText(item[4])); //branch_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[5])); //dept_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[6])); //branch_jg
                    strInsert.AppendFormat("'{0}',", SafeText(item[7])); //sell_way
                    strInsert.AppendFormat("'{0}',", SafeText(item[8])); //item_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[9])); //item_flag
                    strInsert.AppendFormat("{0},", IsZero(item[10])); //org_price
                    strInsert.AppendFormat("{0},", IsZero(item[11])); //org_amt
                    strInsert.AppendFormat("{0},", IsZero(item[12])); //org_nprice
                    strInsert.AppendFormat("{0},", IsZero(item[13])); //org_namt
                    strInsert.AppendFormat("{0},", IsZero(item[14])); //real_price
                    strInsert.AppendFormat("{0},", IsZero(item[15])); //real_nprice
                    strInsert.AppendFormat("{0},", IsZero(item[16])); //sub_qty
                    strInsert.AppendFormat("'{0}',", SafeText(item[17])); //unit_name
                    strInsert.AppendFormat("'{0}',", SafeText(item[18])); //unit_type
                    strInsert.AppendFormat("{0},", IsZero(item[19])); //unit_pack
                    strInsert.AppendFormat("{0},", IsZero(item[20])); //sub_amt
                    strInsert.AppendFormat("{0},", IsZero(item[21])); //sub_namt
                    strInsert.AppendFormat("'{0}',", SafeText(item[22])); //grant_oper
                    strInsert.AppendFormat("'{0}',", SafeText(item[23])); //grant_type
                    strInsert.AppendFormat("'{0}',", SafeText(item[24])); //deal_man
                    strInsert.AppendFormat("'{0}',", SafeText(item[25])); //barcode
                    strInsert.AppendFormat("'{0}',", SafeText(item[26])); //special_type
                    strInsert.AppendFormat("'{0}',", SafeText(item[27])); //spec_sheet
                    strInsert.AppendFormat("{0},", IsZero(item[28])); //vip_integral
                    strInsert.AppendFormat("'{0}',", SafeText(item[29])); //batch_no
                    strInsert.AppendFormat("{0},", IsNULL(item[30])); //factory_date
                    strInsert.AppendFormat("{0},", IsNULL(item[31])); //valid_date
                    strInsert.AppendFormat("'{0}',", SafeText(item[32])); //cm_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[33])); //color_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[34])); //approve_flag
                    strInsert.AppendFormat("'{0}',", SafeText(item[35])); //voucher_no
                    strInsert.AppendFormat("{0},", IsZero(item[36])); //voucher_id
                    strInsert.AppendFormat("{0},", IsZero(item[37])); //ml_amt
                    strInsert.AppendFormat("{0},", IsZero(item[38])); //sparepay_amt
                    strInsert.AppendFormat("{0},", IsZero(item[39])); //lszk_amt
                    strInsert.AppendFormat("{0},", IsZero(item[40])); //vipzk_amt
                    strInsert.AppendFormat("{0},", IsZero(item[41])); //speczk_amt
                    strInsert.AppendFormat("{0},", IsZero(item[42])); //stamp_amt
                    strInsert.AppendFormat("{0},", IsZero(item[43])); //nkpay_amt
                    strInsert.AppendFormat("{0},", IsZero(item[44])); //wkpay_amt
                    strInsert.AppendFormat("{0},", IsZero(item[45])); //retupay_amt
                    strInsert.AppendFormat("{0},", IsZero(item[46])); //counter_no
                    strInsert.AppendFormat("{0},", IsZero(item[47])); //tax_rate
                    strInsert.AppendFormat("{0},", IsZero(item[48])); //tax_amt
                    strInsert.AppendFormat("'{0}',", SafeText(item[49])); //pact_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[50])); //sup_no
                    strInsert.AppendFormat("{0},", IsZero(item[51])); //mlsheet_sort
                    strInsert.AppendFormat("'{0}',", SafeText(item[52])); //mlitem_no
                    strInsert.AppendFormat("'{0}',", SafeText(item[53])); //pack_no
                    strInsert.AppendFormat("{0},", IsZero(item[54])); //pack_sort
                    strInsert.AppendFormat("'{0}',", SafeText(item[55])); //mx_memo
                    strInsert.AppendFormat("'{0}',", SafeText(item[56])); //mx_other1
                    strInsert.AppendFormat("'{0}',", SafeText(item[57])); //mx_other2
                    strInsert.AppendFormat("'{0}',", SafeText(item[58])); //mx_other3
                    strInsert.AppendFormat("'{0}',", SafeText(item[59])); //mx_other4
                    strInsert.AppendFormat("'{0}',", SafeText(item[60])); //mx_other5
                    strInsert.AppendFormat("{0},", IsZero(item[61])); //mx_num1
                    strInsert.AppendFormat("{0},", IsZero(item[62])); //mx_num2
                    strInsert.AppendFormat("{0},", IsZero(item[63])); //mx_num3
                    strInsert.AppendFormat("{0},", IsZero(item[64])); //mx_num4
                    strInsert.AppendFormat("{0},", IsZero(item[65])); //mx_num5
                    strInsert.AppendFormat("{0},", IsZero(item[66])); //local_change
                    strInsert.AppendFormat("{0},", IsNULL(item[67])); //local_date
                    strInsert.AppendFormat("'{0}',", SafeText(item[68])); //remote_flag
                    strInsert.AppendFormat("'{0}',", SafeText(item[69])); //cm_branch
                    strInsert.AppendFormat("{0},", IsZero(item[70])); //old_change
                    // sheet_flowsort ends the value list, so it has no comma.
                    strInsert.AppendFormat("{0}", IsZero(item[71])); //sheet_flowsort
                    strInsert.Append(")");
                    sqlList.Add(strInsert.ToString());
                }
                #endregion
                #region 付款表插入
                // One INSERT per payment row; its 27 columns map to dr[0]–dr[26].
                foreach (DataRow dr in dtsPay.Rows)
                {
                    StringBuilder strInsert1 = new StringBuilder();
                    strInsert1.AppendFormat("insert into pos_t_sale_pay{0}(", sBak);
                    strInsert1.Append("sheet_no,flow_id,deal_no,branch_jg,oper_date,amt_type,pay_type,pay_way,vip_no,card_no,coin_rate,pay_amt,stamp_amt,approve_flag,spec_sheet,spec_sort,pay_other1,pay_other2,pay_other3,pay_num1,pay_num2,pay_num3,local_change,local_date,remote_flag,cm_branch,old_change)");
                    strInsert1.Append(" values (");
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[0])); //sheet_no
                    strInsert1.AppendFormat("{0},", IsZero(dr[1])); //flow_id
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[2])); //deal_no
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[3])); //branch_jg
                    strInsert1.AppendFormat("{0},", IsNULL(dr[4])); //oper_date
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[5])); //amt_type
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[6])); //pay_type
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[7])); //pay_way
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[8])); //vip_no
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[9])); //card_no
                    strInsert1.AppendFormat("{0},", IsZero(dr[10])); //coin_rate
                    strInsert1.AppendFormat("{0},", IsZero(dr[11])); //pay_amt
                    strInsert1.AppendFormat("{0},", IsZero(dr[12])); //stamp_amt
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[13])); //approve_flag
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[14])); //spec_sheet
                    strInsert1.AppendFormat("{0},", IsZero(dr[15])); //spec_sort
                    strInsert1.AppendFormat("{0},", IsZero(dr[16])); //pay_other1
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[17])); //pay_other2
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[18])); //pay_other3
                    strInsert1.AppendFormat("{0},", IsZero(dr[19])); //pay_num1
                    strInsert1.AppendFormat("{0},", IsZero(dr[20])); //pay_num2
                    strInsert1.AppendFormat("{0},", IsZero(dr[21])); //pay_num3
                    strInsert1.AppendFormat("{0},", IsZero(dr[22])); //local_change
                    strInsert1.AppendFormat("{0},", IsNULL(dr[23])); //local_date
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[24])); //remote_flag
                    strInsert1.AppendFormat("'{0}',", SafeText(dr[25])); //cm_branch
                    // This final AppendFormat also writes the closing parenthesis, so no separate
                    // Append(")") follows.
                    strInsert1.AppendFormat("{0})", IsZero(dr[26])); //old_change
                    sqlList.Add(strInsert1.ToString());
                }
                #endregion
                // Every statement goes in one ExecuteSqlTran call. For 1 master, 3 detail rows and
                // 2 payment rows, that is 6 statements. A return value above zero counts as
                // success, and failure text comes back through errMsg.
                bResult = AnywhereDbHelper.ExecuteSqlTran(strConKey, sqlList, ref errMsg) > 0;
            }
            catch (Exception ex)
            {
                // Any exception ends here, whether from building (e.g. a column index beyond the
                // row) or from executing. It is logged, its message goes into errMsg, and false is
                // returned.
                DataUtil.Log("TransferImport", "ImportDB", ex);
                errMsg = ex.Message;
                bResult = false;
            }
            return bResult;
        }
        #endregion
        #region 判断当前单号是否已经导入了
        /// <summary>
        /// Returns true when the sheet may be imported, meaning no row with this sheet_no is in the
        /// suffixed master table. On a match it returns false and writes a message naming the sheet
        /// into errMsg. The check uses sheet_no alone.
        /// </summary>
        private bool isExist(string sheetNo, string sheetType, string strConkey, string sBak, ref string errMsg)
        {
            bool bResult = false;
            if (AnywhereDbHelper.Exists(strConkey, "select count(*) from pos_t_sale_master" + sBak + " where sheet_no='" + SafeText(sheetNo) + "'"))
            {
                errMsg = string.Format("单号【{0}】已经存在，不需要导入!", sheetNo);
                return bResult = false;
            }
            else
                return bResult = true;
        }
        #endregion

        #region 获取要移动的表
        /// <summary>
        /// 获取要导入的表
        /// </summary>
        /// <returns></returns>
        public DataTable GetImportList(string strConkey, string sBak)
        {
            DataTable dt = new DataTable();
            string strSql = string.Empty;
            string dealno = string.Empty;
            try
            {
                // With an empty sBak, every sheet_no in pos_t_sale_master is listed. Otherwise the
                // unfinished rows of pos_t_deal_now are read first.
                if (string.IsNullOrEmpty(sBak))
                {
                    strSql = "select sheet_no from pos_t_sale_master";
                }
                else
                {
                    strSql = "select sheet_no from pos_t_deal_now where is_finish='0'";
                }
                dt = AnywhereDbHelper.QueryTable(strConkey, strSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    //判断备份表交易单是否存在
                    if (!string.IsNullOrWhiteSpace(sBak))
                    {
                        // Only the first unfinished row is used. Its sheet_no value is matched
                        // against deal_no in pos_t_sale_master_bak, so the returned table holds
                        // the backup sheet numbers for that one deal. If no unfinished row exists,
                        // the empty first result is returned unchanged.
                        dealno = Tl.ToString(dt.Rows[0]["sheet_no"]);
                        strSql = string.Format("select sheet_no from pos_t_sale_master_bak where deal_no= '{0}'", SafeText(dealno));
                        dt = AnywhereDbHelper.QueryTable(strConkey, strSql);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        #endregion

        #region 获取要转换的表
        /// <summary>
        /// 获取要转换的表
        /// </summary>
        /// <returns></returns>
        public bool GetImportList(string strConkey, string sheetNo, ref DataTable dtsMaster, ref DataTable dtsDetail, ref DataTable dtsPay, string sBak, ref string errMsg)
        {
            bool bResult = false;
            string strSql = string.Empty;
            try
            {
                // All three queries use the same suffix and sheet number. select * returns columns
                // in table order, which ImportDB relies on when it reads cells by index.
                strSql = string.Format("select * from pos_t_sale_master{0} where sheet_no='{1}'", sBak, SafeText(sheetNo));
                dtsMaster = AnywhereDbHelper.QueryTable(strConkey, strSql);
                strSql = string.Format("select * from pos_t_sale_detail{0} where sheet_no='{1}'", sBak, SafeText(sheetNo));
                dtsDetail = AnywhereDbHelper.QueryTable(strConkey, strSql);
                strSql = string.Format("select * from pos_t_sale_pay{0} where sheet_no='{1}'", sBak, SafeText(sheetNo));
                dtsPay = AnywhereDbHelper.QueryTable(strConkey, strSql);

                // true only means no query threw; it says nothing about row counts. For example,
                // an unknown sheet number still gives true, and ImportDB then fails at Rows[0].
                bResult = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                bResult = false;
            }
            return bResult;
        }
        #endregion

        #region 处理Null值
        /// <summary>
        /// Formats a nullable value such as a date. "" or DBNull gives the bare keyword null, and
        /// anything else gives a quoted literal via SafeText. obj must not be null because Equals
        /// is called on it; DataRow cells hold DBNull.Value instead.
        /// </summary>
        private object IsNULL(object obj)
        {
            if (obj.Equals("") || obj.Equals(DBNull.Value))
            {
                return "null";
            }
            else
            {
                return "'" + SafeText(obj) + "'";
            }
        }
        #endregion
        #region 处理数值类型
        /// <summary>
        /// For numeric columns, "" or DBNull becomes the literal 0, and anything else is left to
        /// SqlNumber. For example, DBNull gives 0, int 5 gives 5, and the string "7.5" gives '7.5'.
        /// </summary>
        private object IsZero(object obj)
        {
            if (obj.Equals("") || obj.Equals(DBNull.Value))
            {
                return 0;
            }
            else
                return SqlNumber(obj);
        }

        private object SqlNumber(object obj)
        {
            // A value of any built-in CLR numeric type is returned as the boxed object, so
            // AppendFormat writes it unquoted. Everything else, including strings, dates and
            // DBNull, is quoted, e.g. DBNull becomes ''.
            if (obj is byte || obj is sbyte || obj is short || obj is ushort || obj is int || obj is uint
                || obj is long || obj is ulong || obj is float || obj is double || obj is decimal)
            {
                return obj;
            }
            return "'" + SafeText(obj) + "'";
        }
        #endregion

        #region 处理字符串中的单引号
        /// <summary>
        /// Object form of the quote doubling. Convert.ToString turns both null and DBNull into an
        /// empty string, so such cells end up as ''.
        /// </summary>
        private static string SafeText(object obj)
        {
            return Convert.ToString(obj).Replace("'", "''");
        }
        #endregion

        #region 按导系统的标志
        /// <summary>
        /// 按导系统的标志
        /// </summary>
        /// <returns></returns>
        public bool SetImprtFlag(string strConKey)
        {
            string strSql = string.Empty;
            bool bResult = false;
            try
            {
                // Inserts without checking first, so each call adds another isImport row; calling
                // GetImprtFlag first lets a caller skip the insert. The row uses the
                // sys_var_id/sys_var_value pair of pos_t_parm.
                strSql = "insert into pos_t_parm(sys_var_id,sys_var_name,sys_var_value)values('isImport','是否已经导入','1')";
                bResult = AnywhereDbHelper.ExecuteSql(strConKey, strSql);
            }
            catch (Exception)
            {
                // The bare throw passes the error to the caller with its original stack trace.
                throw;
            }
            return bResult;
        }
        #endregion
        #region 取导系统的标志
        /// <summary>
        /// 取导系统的标志
        /// </summary>
        /// <returns></returns>
        public bool GetImprtFlag(string strConKey)
        {
            string strSql = string.Empty;
            bool bResult = false;
            try
            {
                strSql = "SELECT count(*) FROM  pos_t_parm  where sys_var_id='isImport'";
                // The marker counts as set whenever Exists matches an isImport row, whatever its
                // sys_var_value holds.
                bResult = AnywhereDbHelper.Exists(strConKey, strSql);
            }
            catch (Exception)
            {
                throw;
            }
            return bResult;
        }
        #endregion
    }
}
