/*
 * Imports point-of-sale text exports into a database. Each tab-separated dwsale file is paired
 * with the dwpay file of the same name, both are parsed into rows of fields, and each row becomes
 * an insert into the sale-flow or pay-flow table. Import walks the folder, pairs and reads the
 * files, and counts the imported ones. ImportDB checks whether the flow is already present, builds
 * the inserts and runs them together through AnywhereDbHelper, after escaping fields and checking
 * numeric ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MILELOR.PosTransfer.DataUtility;
using System.Data;
using MILELOR.PosTransfer.Model;
using System.IO;
using System.Globalization;
using MILELOR.DataSync.DBUtility;

namespace MILELOR.PosTransfer.BLL
{
    public class BizImport
    {
        //返回行数组集合。
        private List<string[]> GetFileData(string filePath)
        {
            List<string[]> listLines = new List<string[]>();
            string strLine = string.Empty;
            // Returns null, not an empty list, when the file is missing; Import treats that like
            // an empty partner file.
            if (!File.Exists(filePath))
            {
                return null;
            }
            else
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    // Reading stops at the end of the file or at the first empty or
                    // whitespace-only line, so lines after a blank line are ignored; each line is
                    // split on tabs into one string array.
                    StreamReader sr = new StreamReader(fs);

                    //文本文件
                    while (!string.IsNullOrWhiteSpace(strLine = sr.ReadLine()))
                    {
                        //添加到List
                        listLines.Add(strLine.Split('\t'));
                    }
                }

                return listLines;
            }
        }

        /// <summary>
        /// Returns how many dwsale files were written to the database; a missing folder gives 0,
        /// and skipped, already present or failed files are not counted.
        /// </summary>
        public int Import(TransferConfig Config, string filePath)
        {
            int ret = 0;
            List<string[]> dt = null;
            List<string[]> dt2 = null;
            string b = string.Empty;
            string fileSaleFlow = string.Empty;
            string filePayFlow = string.Empty;

            if (!Directory.Exists(filePath))
            {
                return 0;
            }

            List<FileItem> files = FileManager.GetFileItem(filePath, "txt");
            foreach (FileItem item in files)
            {
                fileSaleFlow = string.Empty;
                filePayFlow = string.Empty;
                // Only files whose name begins with dwsale start a pair; dwpay files are reached
                // only through their sale file.
                if (item.Name.StartsWith("dwsale"))
                {
                    if (StaticDelegate._ShowWait != null) StaticDelegate._ShowWait(string.Format("正在导入【{0}】文件!", item.Name));

                    dt = GetFileData(item.FullName);
                    // The pay path is the sale path with every dwsale replaced by dwpay, e.g.
                    // in/dwsale01.txt becomes in/dwpay01.txt; the replacement covers the whole
                    // path, folder names included.
                    dt2 = GetFileData(item.FullName.Replace("dwsale", "dwpay"));

                    if (dt == null || dt2 == null || dt.Count <= 0 || dt2.Count <= 0)
                    {
                        if (StaticDelegate._ShowWait != null) StaticDelegate._ShowWait(string.Format("文件【{0}】找不到对应的支付表或详细表", item.Name));
                        StaticDelegate._ShowLog(false, string.Format("文件【{0}】找不到对应的支付表或详细表", item.Name));
                        continue;
                    }

                    if (ImportDB(Config.DBPath, dt, dt2, ref b))
                    {
                        ret++;
                    }
                    else if (b != "数据已经存在！")
                    {
                        // Reached only when the error text differs from the one ImportDB sets when
                        // both flows already exist, so already-imported files are skipped without
                        // a log entry.
                        if (StaticDelegate._ShowWait != null) StaticDelegate._ShowWait(string.Format("文件【{0}】导入失败，失败原因:{1}", item.Name, b));
                        StaticDelegate._ShowLog(false, string.Format("文件【{0}】导入失败，失败原因:{1}", item.Name, b));
                    }

                    dt.Clear();
                    dt2.Clear();
                }
            }

            return ret;
        }
        /// <summary>
        /// Builds inserts for the sale and pay rows of one flow and runs them together, returning
        /// true when ExecuteSqlTran returns more than zero; any exception, such as a row with too
        /// few fields or a bad number, becomes errMsg with a false result.
        /// </summary>
        public bool ImportDB(string strConKey, List<string[]> dtsDetail, List<string[]> dtsPay, ref string errMsg)
        {
            bool bol = false;
            DataSet ds = new DataSet();
            List<string> listSql = new List<string>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                string[] dr;
                // The flow key is flow_id and flow_no from the first detail row; the check reads
                // the pos_v_saleflow view while rows go into pos_t_saleflow, and a match means no
                // sale rows are inserted.
                if (!isExits(string.Format("select count(*) from {0} where flow_id={1} and flow_no='{2}'", "pos_v_saleflow", NumericValue(dtsDetail[0][0]), EscapeValue(dtsDetail[0][1])), strConKey))
                {
                    for (int i = 0; i < dtsDetail.Count; i++)
                    {
                        // Every field has its single quotes doubled first, so a'b is written as
                        // 'a''b'.
                        dr = EscapeRow(dtsDetail[i]);
                        strSql = new StringBuilder();
                        // Values follow the column list position by position (42 of each), so
                        // adding or removing a column must change both; a row needs at least 85
                        // fields, and fields 16-32, 34, 37, 41-42 and 48-69 are not used.
                        strSql.Append("insert into pos_t_saleflow (");
                        strSql.Append(" flow_id,flow_no,branch_no,item_no,source_price,sale_price,sale_qnty,cost_price,sell_way,oper_id,sale_man,counter_no,oper_date,approve_flag,other1,");
                        strSql.Append("                                                    item_subno,special_type,jh,deal_no,work_group,vip_no	,sale_money,	color_no,cm_no,batch_no,birth_date,valid_date,cl_flag,pub_flag1,");
                        strSql.Append("                                                    pub_flag2,pub_flag3,memo1,memo2,	memo3,memo4,memo5,num1,num2,num3,num4,num5,spec_sheet)");
                        strSql.Append(" values (");
                        // flow_id uses NumericValue directly, so an empty flow_id fails the whole
                        // flow instead of becoming null.
                        strSql.AppendFormat("{0},", NumericValue(dr[0]));
                        strSql.AppendFormat("'{0}',", dr[1]);
                        strSql.AppendFormat("'{0}',", dr[2]);
                        strSql.AppendFormat("'{0}',", dr[3]);
                        // Numeric columns go through IsZero: an empty field becomes SQL null, any
                        // other must parse as a decimal and is written unquoted.
                        strSql.AppendFormat("{0},", IsZero(dr[4]));
                        strSql.AppendFormat("{0},", IsZero(dr[5]));
                        strSql.AppendFormat("{0},", IsZero(dr[6]));
                        strSql.AppendFormat("{0},", IsZero(dr[7]));
                        strSql.AppendFormat("'{0}',", dr[8]);
                        strSql.AppendFormat("'{0}',", dr[9]);
                        strSql.AppendFormat("'{0}',", dr[10]);
                        strSql.AppendFormat("'{0}',", dr[11]);
                        strSql.AppendFormat("'{0}',", dr[12]);
                        strSql.AppendFormat("'{0}',", dr[13]);
                        strSql.AppendFormat("'{0}',", dr[14]);
                        strSql.AppendFormat("'{0}',", dr[15]);
                        strSql.AppendFormat("'{0}',", dr[33]);
                        strSql.AppendFormat("'{0}',", dr[35]);
                        strSql.AppendFormat("'{0}',", dr[36]);
                        strSql.AppendFormat("'{0}',", dr[38]);
                        strSql.AppendFormat("'{0}',", dr[39]);
                        strSql.AppendFormat("{0},", IsZero(dr[40]));
                        strSql.AppendFormat("'{0}',", dr[43]);
                        strSql.AppendFormat("'{0}',", dr[44]);
                        strSql.AppendFormat("'{0}',", dr[45]);
                        // birth_date and valid_date use IsNULL, so an empty date is stored as null
                        // instead of an empty string.
                        strSql.AppendFormat("{0},", IsNULL(dr[46]));
                        strSql.AppendFormat("{0},", IsNULL(dr[47]));
                        strSql.AppendFormat("'{0}',", dr[70]);
                        strSql.AppendFormat("'{0}',", dr[71]);
                        strSql.AppendFormat("'{0}',", dr[72]);
                        strSql.AppendFormat("'{0}',", dr[73]);
                        strSql.AppendFormat("'{0}',", dr[74]);
                        strSql.AppendFormat("'{0}',", dr[75]);
                        strSql.AppendFormat("'{0}',", dr[76]);
                        strSql.AppendFormat("'{0}',", dr[77]);
                        strSql.AppendFormat("'{0}',", dr[78]);
                        strSql.AppendFormat("{0},", IsZero(dr[79]));
                        strSql.AppendFormat("{0},", IsZero(dr[80]));
                        strSql.AppendFormat("{0},", IsZero(dr[81]));
                        strSql.AppendFormat("{0},", IsZero(dr[82]));
                        strSql.AppendFormat("{0},", IsZero(dr[83]));
                        strSql.AppendFormat("'{0}'", dr[84]);
                        strSql.Append(")");

                        listSql.Add(strSql.ToString());
                    }

                }
                // The pay check also keys on the first detail row, not on the pay rows, so the pay
                // file is taken to belong to the same flow; one table can be filled while the
                // other is skipped as existing.
                if (!isExits(string.Format("select count(*) from {0} where flow_id={1} and flow_no='{2}'", "pos_v_payflow", NumericValue(dtsDetail[0][0]), EscapeValue(dtsDetail[0][1])), strConKey))
                {
                    for (int i = 0; i < dtsPay.Count; i++)
                    {
                        dr = EscapeRow(dtsPay[i]);
                        strSql = new StringBuilder();
                        // A pay row needs at least 20 fields; flow_id, sale_amount, coin_rate,
                        // pay_amount and old_amount are the numeric ones.
                        strSql.Append("insert into pos_t_payflow(");
                        strSql.Append("flow_id,flow_no,sale_amount,branch_no,pay_way,sell_way,card_no,vip_no,coin_no,coin_rate,pay_amount,oper_date,oper_id,memo,voucher_no,jh,	work_group,	old_amount,visa_no,deal_no)");
                        strSql.Append(" values (");
                        strSql.AppendFormat("{0},", NumericValue(dr[0]));
                        strSql.AppendFormat("'{0}',", dr[1]);
                        strSql.AppendFormat("{0},", IsZero(dr[2]));
                        strSql.AppendFormat("'{0}',", dr[3]);
                        strSql.AppendFormat("'{0}',", dr[4]);
                        strSql.AppendFormat("'{0}',", dr[5]);
                        strSql.AppendFormat("'{0}',", dr[6]);
                        strSql.AppendFormat("'{0}',", dr[7]);
                        strSql.AppendFormat("'{0}',", dr[8]);
                        strSql.AppendFormat("{0},", IsZero(dr[9]));
                        strSql.AppendFormat("{0},", IsZero(dr[10]));
                        strSql.AppendFormat("'{0}',", dr[11]);
                        strSql.AppendFormat("'{0}',", dr[12]);
                        strSql.AppendFormat("'{0}',", dr[13]);
                        strSql.AppendFormat("'{0}',", dr[14]);
                        strSql.AppendFormat("'{0}',", dr[15]);
                        strSql.AppendFormat("'{0}',", dr[16]);
                        strSql.AppendFormat("{0},", IsZero(dr[17]));
                        strSql.AppendFormat("'{0}',", dr[18]);
                        strSql.AppendFormat("'{0}'", dr[19]);
                        strSql.Append(")");

                        listSql.Add(strSql.ToString());
                    }
                }
                if (listSql.Count > 0)
                {
                    // Sale and pay inserts go in one ExecuteSqlTran call, with errMsg handed on by
                    // ref.
                    bol = (AnywhereDbHelper.ExecuteSqlTran(strConKey, listSql, ref errMsg) > 0);
                }
                else
                {
                    // An empty list means both flows were found; Import compares against this
                    // exact text, so changing it here requires changing it there.
                    errMsg = "数据已经存在！";
                    return false;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                bol = false;
            }
            return bol;
        }
        private bool isExits(string sql, string strConkey)
        {
            if (AnywhereDbHelper.Exists(strConkey, sql)) return true;
            return false;
        }
        private string EscapeValue(string value)
        {
            // Doubles each single quote for a SQL string literal; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        private string[] EscapeRow(string[] row)
        {
            return row.Select(EscapeValue).ToArray();
        }
        /// <summary>
        /// Expects an already escaped value: empty or null becomes the bare word null, otherwise
        /// the value is wrapped in quotes, e.g. abc becomes 'abc'.
        /// </summary>
        private object IsNULL(string obj)
        {
            if (string.IsNullOrEmpty(obj))
            {
                return "null"; ;
            }
            else
                return "'" + obj + "'";
        }
        private object IsZero(string obj)
        {
            if (string.IsNullOrEmpty(obj))
                return "null";
            else
                return NumericValue(obj);
        }
        /// <summary>
        /// Validates with invariant-culture Float parsing but returns the original text, not the
        /// parsed decimal: 12.50 and 1e3 pass unchanged, while 12,5, 1,000 or an empty string throw
        /// FormatException, which ImportDB turns into its error message.
        /// </summary>
        private string NumericValue(string obj)
        {
            decimal d;
            if (obj == null || !decimal.TryParse(obj, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException(string.Format("数值格式不正确：{0}", obj));
            return obj;
        }
    }
}
