/*
 * Looks up sys_t_image rows for a comma-separated id list, binding each id as its own parameter,
 * then maps the rows to sys_t_image objects and serializes them with JsonHelp.
 */
using MILELOR.PB.Model.Transfer;
using System;
using MILELOR.DBUtility;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MILELOR.Utility;

namespace MILELOR.PB.DAL.System
{
    /// <summary>
    /// 图片
    /// </summary>
    public class SysImageDAL
    {
        /// <summary>
        /// 图片的获取
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public string GetImage(sys_t_image condition)
        {
            string str = string.Empty;
            DbHelper db = new DbHelper(condition.DB);
            List<SqlParameter> ps = new List<SqlParameter>();
            List<string> names = new List<string>();
            foreach (string id in (condition.pic_idInWhere ?? string.Empty).Split(','))
            {
                // Spaces and surrounding single quotes are trimmed, so 'A1', 'B2' yields A1 and
                // B2; empty pieces are skipped.
                string v = id.Trim().Trim('\'');
                if (v.Length == 0)
                {
                    continue;
                }
                // Names are numbered by the current parameter count, giving @pic_id0, @pic_id1 and
                // so on, and only these names go into the IN list.
                string n = "@pic_id" + ps.Count;
                names.Add(n);
                ps.Add(new SqlParameter(n, v));
            }
            DataTable dt = db.QueryTableSqlTran("select pic_id,picture,pic_name from sys_t_image where pic_id in (" + string.Join(",", names) + ")", ps.ToArray());
            List<sys_t_image> lst = JsonHelp.DataTableChangeList<sys_t_image>(dt);
            str = JsonHelp.ToString<List<sys_t_image>>(lst);
            return str;
        }
    }
}
