/*
 * Serves an advertising display device over HTTP. Request reads the form field action and passes
 * the HttpContext to one handler, which reads the form field param, queries SQL Server through
 * DbHelperSQL and writes a single JSON result object to the response. A device registers by IMEI
 * and gets a sequential number jh, then uses it to page through its assigned items, each priced
 * through the stored procedure pr_getspec_new. Other actions return one display-setting row, the
 * store name, or one item found by barcode with its image files copied under the application's
 * File folder. The class has no fields, so every call works only from the request and the
 * database.
 */
using MILELOR.V9VIP.DAL.Model;
using MILELOR.V9VIP.DataUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 广告机接口类
    /// </summary>
    public class VIPAdCommand
    {
        /// <summary>
        /// 注册广告机
        /// </summary>
        private void RegisterDevice(HttpContext context)
        {
            string jh = string.Empty;
            string sMsg = string.Empty;
            string result = string.Empty;
            JhResult resultModel = new JhResult();
            try
            {
                // The early returns below still run the finally block, which serializes
                // resultModel and writes it, so a rejected request still gets a JSON body with
                // success=false.
                if (context.Request == null)
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                sMsg = context.Request.Form["param"];
                if (string.IsNullOrEmpty(sMsg))
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                // The param form field is JSON for the device record; the IMEI is required because
                // it is the key used to find an earlier registration.
                ad_t_jh_info info = JSON.ToObject<ad_t_jh_info>(sMsg);
                if (info == null || string.IsNullOrEmpty(info.imei))
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空或者IMEI为空";
                    return;
                }

                /*是否存在*/
                jh = Exists(info.imei);
                // A known IMEI reuses its stored number, so registering the same device twice
                // returns the same jh and inserts nothing.
                if (string.IsNullOrEmpty(jh))
                {
                    /*获取机号*/
                    jh = GetJh();
                    // GetJh returns max(jh)+1 as text; padding to two characters turns 7 into
                    // "07", while 12 or 123 are left as they are.
                    jh = jh.PadLeft(2, '0');

                    /*新增*/
                    info.jh = jh;
                    // success mirrors the insert's result, but jh is set on the next line either
                    // way, so a failed insert still reports the number it tried to use.
                    resultModel.success = Insert(info);
                    resultModel.jh = jh;
                }
                else
                {
                    /*存在则返回*/
                    resultModel.success = true;
                    resultModel.jh = jh;
                }
            }
            #region 异常
            catch (Exception ex)
            {
                // The exception message goes back to the device in errMsg.
                resultModel.success = false;
                resultModel.errMsg = ex.Message;
            }
            #endregion
            finally
            {
                result = JSON.ToString(resultModel);
                context.Response.Write(result);
            }
        }

        /// <summary>
        /// 获取机号
        /// </summary>
        private string GetJh()
        {
            // isnull turns an empty table's max into 0, so the first device gets 1, which
            // RegisterDevice pads to "01".
            string sql = "select (isnull(max(jh),0)+1)AS jh from ad_t_jh_info";
            return Tl.ToString(MILELOR.V9VIP.DBUtility.DbHelperSQL.GetSingle(sql));
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        private string Exists(string imei)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jh from ad_t_jh_info");
            // The IMEI is passed as a VarChar(50) parameter rather than placed in the SQL text.
            strSql.Append(" where imei=@imei ");
            SqlParameter[] parameters =
             {
                new SqlParameter("@imei", SqlDbType.VarChar,50)
            };
            parameters[0].Value = imei;
            // Returns the jh that GetSingle yields for the matching row, converted by Tl.ToString;
            // RegisterDevice treats null or empty as "not registered".
            return Tl.ToString(MILELOR.V9VIP.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters));

        }

        /// <summary>
        /// 新增
        /// </summary>
        private bool Insert(ad_t_jh_info model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ad_t_jh_info(");
            strSql.Append("jh,ip,imei,name,display_flag)");
            strSql.Append(" values (");
            strSql.Append("@jh,@ip,@imei,@name,@display_flag)");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@jh", SqlDbType.VarChar,10),
                    new SqlParameter("@ip", SqlDbType.VarChar,50),
                    new SqlParameter("@imei", SqlDbType.VarChar,50),
                    new SqlParameter("@name", SqlDbType.VarChar,50),
                    new SqlParameter("@display_flag", SqlDbType.Char,1)};
            // Values are assigned by array index, so their order must stay in step with the
            // parameter list above; ip, name and display_flag come straight from the device's
            // JSON.
            parameters[0].Value = model.jh;
            parameters[1].Value = model.ip;
            parameters[2].Value = model.imei;
            parameters[3].Value = model.name;
            parameters[4].Value = model.display_flag;
            return MILELOR.V9VIP.DBUtility.DbHelperSQL.ExecuteSqlBoolean(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取广告机相关配置信息
        /// </summary>
        private void GetAdSetupInfo(HttpContext context)
        {
            string result = string.Empty;
            string param = string.Empty;
            string error = string.Empty;

            GetAdSetupResult resultModel = new GetAdSetupResult();
            try
            {
                if (context.Request == null)
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                // success is set before the lookup, so a table with no rows answers success=true
                // with a null deviceInfo.
                resultModel.success = true;
                resultModel.deviceInfo = GetDeviceInfoModel();
            }
            #region 异常
            catch (Exception ex)
            {
                resultModel.success = false;
                resultModel.errMsg = ex.Message;
            }
            #endregion
            finally
            {
                result = JSON.ToString(resultModel);
                context.Response.Write(result);
            }
        }

        /// <summary>
        /// 获取广告机配置信息Model
        /// </summary>
        public ad_t_device_info GetDeviceInfoModel()
        {
            string errMsg = string.Empty;
            StringBuilder strSql = new StringBuilder();
            // top 1 with no order by means that, with several rows, the database picks which row
            // is used; id is selected but not copied into the model.
            strSql.Append("select  top 1 id,title,context,showtime,showCol ");
            strSql.Append(" from ad_t_device_info ");
            ad_t_device_info model = new ad_t_device_info();
            DataSet ds = MILELOR.V9VIP.DBUtility.DbHelperSQL.Query(strSql.ToString(), ref errMsg);
            // No row gives null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return GetDeviceInfoToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转换模型
        /// </summary>
        public ad_t_device_info GetDeviceInfoToModel(DataRow row)
        {
            ad_t_device_info model = new ad_t_device_info();
            // A null row yields a model with every field at its default.
            if (row != null)
            {
                // A DataRow indexer returns DBNull.Value, not null, for SQL NULL, so this test
                // does not skip NULL columns; DBNull.ToString() gives "", which leaves title and
                // context empty.
                if (row["title"] != null)
                {
                    model.title = row["title"].ToString();
                }
                if (row["context"] != null)
                {
                    model.context = row["context"].ToString();
                }
                // The "" test is what catches SQL NULL, leaving showtime at its default; text such
                // as "15" parses to 15, while non-numeric text makes int.Parse throw, which
                // GetAdSetupInfo's catch turns into success=false.
                if (row["showtime"] != null && row["showtime"].ToString() != "")
                {
                    model.showtime = int.Parse(row["showtime"].ToString());
                }
                if (row["showCol"] != null && row["showCol"].ToString() != "")
                {
                    model.showCol = int.Parse(row["showCol"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获取广告机商品信息 
        /// </summary>
        private void GetAdItemInfo(HttpContext context)
        {
            string result = string.Empty;
            string sMsg = string.Empty;
            string language = string.Empty;
            string errMsg = string.Empty;

            AdItemInfoResult resultModel = new AdItemInfoResult();
            try
            {
                if (context.Request == null)
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                sMsg = context.Request.Form["param"];
                if (string.IsNullOrEmpty(sMsg))
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                // The param JSON supplies the device number and paging values; without a jh no
                // items can be selected.
                AdItemInfoParam param = JSON.ToObject<AdItemInfoParam>(sMsg);
                if (param == null || string.IsNullOrEmpty(param.jh))
                {
                    resultModel.success = false;
                    resultModel.errMsg = "机号为空！";
                    return;
                }

                // success is set first, so a device with no items answers success=true with
                // itemInfos null.
                resultModel.success = true;
                resultModel.itemInfos = GetItemInfoModel(param);
                // pageCount receives count(*) of every row for this jh in ad_t_item_info, not
                // limited to the requested page; for example, 25 assigned items give 25.
                SqlParameter[] countParameters = { new SqlParameter("@jh", SqlDbType.VarChar, 10) };
                countParameters[0].Value = param.jh;
                resultModel.pageCount = Tl.ToInt(MILELOR.V9VIP.DBUtility.DbHelperSQL.GetSingle("select count(*) from ad_t_item_info where jh=@jh", countParameters), ref errMsg);
            }
            #region 异常
            catch (Exception ex)
            {
                resultModel.success = false;
                resultModel.errMsg = ex.Message;
            }
            #endregion
            finally
            {
                result = JSON.ToString(resultModel);
                context.Response.Write(result);
            }
        }

        private void GetBranchInfo(HttpContext context)
        {
            string result = string.Empty;
            string sMsg = string.Empty;
            string language = string.Empty;
            string errMsg = string.Empty;
            string sql = string.Empty;
            BizBranchInfoResult resultModel = new BizBranchInfoResult();
            try
            {
                if (context.Request == null)
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }
                // No form input is read; the result depends only on the database.
                resultModel.success = true;
                // The table is not filtered, so branchNo receives whatever single name GetSingle
                // yields from this query.
                sql = "select name from sys_t_customer_i";
                resultModel.branchNo = Tl.ToString(MILELOR.V9VIP.DBUtility.DbHelperSQL.GetSingle(sql));
            }
            #region 异常
            catch (Exception ex)
            {
                resultModel.success = false;
                resultModel.errMsg = ex.Message;
            }
            #endregion
            finally
            {
                result = JSON.ToString(resultModel);
                context.Response.Write(result);
            }
        }

        /// <summary>
        /// 转换模型 
        /// </summary>
        private List<ad_t_item_info> GetItemInfoModel(AdItemInfoParam param)
        {
            string errMsg = string.Empty;
            string sql = string.Empty;
            StringBuilder strSql = new StringBuilder();
            IDataParameter[] paramInfo = null;
            // Single quotes are doubled so the device number stays inside the quoted literal in
            // the SQL text built below.
            string jh = param.jh == null ? null : param.jh.Replace("'", "''");
            // An iPage of 1, 0 or any negative value returns the first page.
            if (param.iPage <= 1)
            {
                // pageSize is an int and goes straight into TOP; a pageSize of 0 gives TOP 0, no
                // rows and therefore a null result.
                strSql.AppendFormat(" select top {0} a.item_id,b.sale_price as org_price ,b.item_name,b.unit_no  ", param.pageSize);
                strSql.AppendFormat("  FROM  ad_t_item_info a,bi_t_item_info b WHERE a.item_id=b.item_no  AND a.jh='{0}' order by a.item_id ", jh);
            }
            else
            {
                // Later pages leave out the first (iPage-1)*pageSize item_ids in item_id order and
                // take the next pageSize: iPage=3 with pageSize=10 leaves out the first 20 ids and
                // returns the 21st to 30th.
                strSql.AppendFormat("   select top {0} a.item_id,b.sale_price as org_price ,b.item_name,b.unit_no FROM  ad_t_item_info a,bi_t_item_info b ", param.pageSize);
                strSql.AppendFormat("  WHERE a.item_id=b.item_no  AND a.jh='{0}' AND item_id not in  ( ", jh);
                // The inner query uses the same join, filter and order as the outer one, so page
                // boundaries line up from page to page.
                strSql.AppendFormat("\tSELECT TOP {0} a.item_id FROM    ad_t_item_info a,bi_t_item_info b  WHERE a.item_id=b.item_no    AND a.jh='{1}'  order by a.item_id ", (param.iPage - 1) * param.pageSize, jh);
                strSql.AppendFormat("   )order by a.item_id ");
            }
            ad_t_device_info model = new ad_t_device_info();
            DataSet ds = MILELOR.V9VIP.DBUtility.DbHelperSQL.Query(strSql.ToString(), ref errMsg);
            // No rows gives null rather than an empty list.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The price column is added once before the loop so every row can hold its
                // computed price; a row whose procedure call returns nothing keeps DBNull there.
                ds.Tables[0].Columns.Add(new DataColumn("sale_price", typeof(decimal)));
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A new parameter array is built for each row, so each procedure call gets its
                    // own SqlParameter objects.
                    paramInfo = new IDataParameter[] 
                {  new SqlParameter("@branch_no",SqlDbType.VarChar,6),
                        new SqlParameter("@item_no",SqlDbType.VarChar,13),
                        new SqlParameter("@vip_no",SqlDbType.VarChar,30),
                        new SqlParameter("@card_type",SqlDbType.VarChar,2),
                        new SqlParameter("@vip_integral",SqlDbType.Decimal),
                        new SqlParameter("@vip_way",SqlDbType.VarChar,2),
                        new SqlParameter("@vip_discount",SqlDbType.Decimal),
                        new SqlParameter("@sale_qty",SqlDbType.Decimal),
                        new SqlParameter("@old_qty",SqlDbType.Decimal),
                        new SqlParameter("@pk_prc",SqlDbType.Decimal),
                        new SqlParameter("@nospec",SqlDbType.VarChar,10),
                        new SqlParameter("@is_birthday",SqlDbType.Int)
                } ;
                    // Only item_no changes from row to row; branch "00", empty member number and
                    // card type, and zeros for the member numeric fields are the same for every
                    // item.
                    paramInfo[0].Value = "00";
                    paramInfo[1].Value = Tl.ToString(ds.Tables[0].Rows[i]["item_id"]);
                    paramInfo[2].Value = "";
                    paramInfo[3].Value = "";
                    paramInfo[4].Value = 0;
                    paramInfo[5].Value = 0;
                    paramInfo[6].Value = 0;
                    paramInfo[7].Value = "0000000000";
                    paramInfo[8].Value = 0;
                    // One procedure call per item on the page; the first column of its first row
                    // is taken as the sale price, while org_price stays the sale_price read from
                    // bi_t_item_info.
                    DataSet series = MILELOR.V9VIP.DBUtility.DbHelperSQL.RunProcedure("pr_getspec_new", paramInfo, "Table1", ref errMsg);
                    if (series != null && series.Tables[0].Rows.Count > 0)
                        ds.Tables[0].Rows[i]["sale_price"] = Tl.ToDecimal(series.Tables[0].Rows[0][0]);
                }
                // The mapping reads the sale_price column added above, so it expects a table that
                // has been through this loop.
                return GetADIteimInfoToModel(ds.Tables[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DataTaBLE遍历到模型
        /// </summary>
        private List<ad_t_item_info> GetADIteimInfoToModel(DataTable dts)
        {
            // Every row is copied in table order, so the list keeps the item_id order of the
            // query.
            List<ad_t_item_info> modelList = new List<ad_t_item_info>();
            ad_t_item_info model = null;
            string result = string.Empty;
            foreach (DataRow dr in dts.Rows)
            {
                model = new ad_t_item_info();
                model.item_id = Tl.ToString(dr["item_id"]);
                model.item_name = Tl.ToString(dr["item_name"]);
                model.unit_no = Tl.ToString(dr["unit_no"]);
                model.sale_price = Tl.ToDecimal(dr["sale_price"]);
                model.org_price = Tl.ToDecimal(dr["org_price"]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 更新
        /// </summary>
        private bool Update(ad_t_jh_info model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ad_t_jh_info set ");
            strSql.Append("ip=@ip");
            strSql.Append(" where jh=@jh ");
            SqlParameter[] parameters =
            {
              new SqlParameter("@ip", SqlDbType.VarChar,50),
              new SqlParameter("@imei", SqlDbType.VarChar,50),
              new SqlParameter("@name", SqlDbType.VarChar,50),
              new SqlParameter("@display_flag", SqlDbType.Char,1),
              new SqlParameter("@jh", SqlDbType.VarChar,10)
            };
            return false;
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        private void GetItemInfo(HttpContext context)
        {
            string result = string.Empty;
            string paramJson = string.Empty;
            string sMsg = string.Empty;
            string errMsg = string.Empty;
            string itemNo = string.Empty;
            MILELOR.V9VIP.DAL.Model.bi_t_item_info resultModel = new MILELOR.V9VIP.DAL.Model.bi_t_item_info();
            List<string> LstBarCode = new List<string>();

            StringBuilder strSql = new StringBuilder();

            string destPath = string.Empty;
            try
            {
                if (context.Request == null)
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                // The raw param string is used as the code to look up (a barcode or item_subno)
                // and is not deserialized as JSON.
                paramJson = context.Request.Form["param"];
                if (string.IsNullOrEmpty(paramJson))
                {
                    resultModel.success = false;
                    resultModel.errMsg = "请求参数为空!";
                    return;
                }

                if (paramJson == null || string.IsNullOrEmpty(paramJson))
                {
                    resultModel.success = false;
                    resultModel.errMsg = "条码为空！";
                    return;
                }
                // success is set before the lookup, so an unknown code answers success=true with
                // every field at its default.
                resultModel.success = true;
                strSql.AppendFormat(" select top 1 b.item_no ,b.item_subno,b.barcode,b.sale_price as org_price ,b.item_name,b.unit_no,b.product_area  ");
                // The right join keeps items with no rows in bi_t_item_barcode, so they can still
                // match on b.barcode or item_subno; with several matches, top 1 with no order by
                // lets the database pick the row.
                strSql.AppendFormat("  FROM  bi_t_item_barcode a right join bi_t_item_info b on  a.item_no=b.item_no   WHERE   (a.barcode='{0}' or b.barcode='{0}' or item_subno='{0}')", paramJson.Replace("'", "''"));
                DataSet ds = MILELOR.V9VIP.DBUtility.DbHelperSQL.Query(strSql.ToString(), ref errMsg);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].Columns.Add(new DataColumn("sale_price", typeof(decimal)));
                    // Same pricing call as in GetItemInfoModel, but this list has 11 parameters
                    // and no @is_birthday.
                    SqlParameter[] param =
                {  new SqlParameter("@branch_no",SqlDbType.VarChar,6),
                        new SqlParameter("@item_no",SqlDbType.VarChar,13),
                        new SqlParameter("@vip_no",SqlDbType.VarChar,30),
                        new SqlParameter("@card_type",SqlDbType.VarChar,2),
                        new SqlParameter("@vip_integral",SqlDbType.Decimal),
                        new SqlParameter("@vip_way",SqlDbType.VarChar,2),
                        new SqlParameter("@vip_discount",SqlDbType.Decimal),
                        new SqlParameter("@sale_qty",SqlDbType.Decimal),
                        new SqlParameter("@old_qty",SqlDbType.Decimal),
                        new SqlParameter("@pk_prc",SqlDbType.Decimal),
                        new SqlParameter("@nospec",SqlDbType.VarChar,10)
                } ;
                    param[0].Value = "00";
                    param[1].Value = Tl.ToString(ds.Tables[0].Rows[0]["item_no"]);
                    param[2].Value = "";
                    param[3].Value = "";
                    param[4].Value = 0;
                    param[5].Value = 0;
                    param[6].Value = 0;
                    param[7].Value = "0000000000";
                    DataSet jls = MILELOR.V9VIP.DBUtility.DbHelperSQL.RunProcedure("pr_getspec_new", param, "Table1", ref errMsg);
                    if (jls != null && jls.Tables[0].Rows.Count > 0)
                        ds.Tables[0].Rows[0]["sale_price"] = Tl.ToDecimal(jls.Tables[0].Rows[0][0]);

                    resultModel.barcode = Tl.ToString(ds.Tables[0].Rows[0]["barcode"]);
                    resultModel.subno = Tl.ToString(ds.Tables[0].Rows[0]["item_subno"]);
                    resultModel.itemName = Tl.ToString(ds.Tables[0].Rows[0]["item_name"]);
                    resultModel.itemUnit = Tl.ToString(ds.Tables[0].Rows[0]["unit_no"]);
                    resultModel.salePrice = Tl.ToDecimal(ds.Tables[0].Rows[0]["sale_price"]);
                    resultModel.orgPrice = Tl.ToDecimal(ds.Tables[0].Rows[0]["org_price"]);
                    resultModel.productArea = Tl.ToString(ds.Tables[0].Rows[0]["product_area"]);
                    itemNo = Tl.ToString(ds.Tables[0].Rows[0]["item_no"]);
                    // Images are looked up only when the matched row has an item_no.
                    if (!string.IsNullOrEmpty(itemNo))
                    {
                        LstBarCode = GetItemImageLst(itemNo, ref errMsg);
                        resultModel.itemImage = new List<string>();
                        foreach (string img in LstBarCode)
                        {
                            // Each stored image path maps to AppPath\File plus the source's file
                            // name alone, so a source ending in a.jpg becomes File\a.jpg wherever
                            // it came from.
                            destPath = Path.Combine(Path.Combine(Utils.AppPath, "File"), Path.GetFileName(img));
                            // A copy happens only when the target is missing and the source
                            // exists; an existing file with that name is kept, so two sources
                            // sharing a file name both resolve to the one copied first.
                            if (!File.Exists(destPath) && File.Exists(img))
                            {
                                // CreateDirectory does nothing when the folder already exists.
                                Directory.CreateDirectory(Path.GetDirectoryName(destPath));
                                File.Copy(img, destPath);
                            }
                            // Only files present after the copy step are listed, as paths relative
                            // to AppPath, so images whose source is missing are left out.
                            if (File.Exists(destPath))
                            {
                                resultModel.itemImage.Add(Path.Combine("File", Path.GetFileName(destPath)));
                            }
                        }
                    }
                }
            }
            #region 异常
            catch (Exception ex)
            {
                resultModel.success = false;
                resultModel.errMsg = ex.Message;
            }
            #endregion
            finally
            {
                result = JSON.ToString(resultModel);
                context.Response.Write(result);
            }
        }

        public void Test()
        {
            string destPath = string.Empty;
            List<string> LstBarCode = new List<string>();
            LstBarCode.Add("F:\\聊天工具接收文件\\12.jpg");
            LstBarCode.Add("F:\\聊天工具接收文件\\22.jpg");
            foreach (string img in LstBarCode)
            {
                destPath = Path.Combine(Path.Combine(Utils.AppPath, "File"), Path.GetFileName(img));
                if (FileEx.FileMove(img, destPath))
                {
                    string path = Path.Combine("File", Path.GetFileName(destPath));
                }
            }
        }

        /// <summary>
        /// 转换模型
        /// </summary>
        private MILELOR.V9VIP.DAL.Model.bi_t_item_info GetIteimInfoToModel(DataTable dts)
        {
            MILELOR.V9VIP.DAL.Model.bi_t_item_info model = null;
            foreach (DataRow dr in dts.Rows)
            {
                model = new MILELOR.V9VIP.DAL.Model.bi_t_item_info();
                model.barcode = Tl.ToString(dr["barcode"]);
                model.subno = Tl.ToString(dr["item_subno"]);
                model.itemName = Tl.ToString(dr["item_name"]);
                model.itemUnit = Tl.ToString(dr["unit_no"]);
                model.salePrice = Tl.ToDecimal(dr["sale_price"]);
                model.orgPrice = Tl.ToDecimal(dr["org_price"]);
                break;
            }
            return model;
        }

        /// <summary>
        /// 获取商品中心图片
        /// </summary>
        public List<string> GetItemImageLst(string itemNo, ref string errMsg)
        {
            List<string> LstBarCode = new List<string>();
            // Rows with model_id 'I' and image_id equal to the item number are read; quotes in the
            // item number are doubled to keep it inside the literal.
            string sql = string.Format("select other  from sys_t_image where model_id='I' and image_id='{0}'", itemNo == null ? null : itemNo.Replace("'", "''"));
            DataSet ds = MILELOR.V9VIP.DBUtility.DbHelperSQL.Query(sql, ref errMsg);
            // The list is created before the query and returned as it is, so the result is never
            // null: an empty list when the query yields no DataSet or no table, otherwise one
            // entry per row, which GetItemInfo treats as a file path.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    LstBarCode.Add(Tl.ToString(dr["other"]));
                }
            }
            return LstBarCode;
        }

        /// <summary>
        /// 服务端代理
        /// </summary>
        public void Request(HttpContext context)
        {
            try
            {
                if (context.Request == null)
                {
                    context.Response.Write("请求参数为空!");
                    return;
                }

                // A missing action field gives null, which matches no case and falls to default.
                switch (context.Request.Form["action"])
                {
                    case "RegisterDevice":  //注册机号
                        RegisterDevice(context);
                        break;
                    case "GetAdItemInfo":  //获取商品（分屏）
                        GetAdItemInfo(context);
                        break;
                    case "GetAdSetupInfo":  //获取广告机设置
                        GetAdSetupInfo(context);
                        break;
                    case "GetItemInfo": //获取商品信息（根据条码）
                        GetItemInfo(context);
                        break;
                    case "GetBranchInfo": //获取分店信息
                        GetBranchInfo(context);
                        break;
                    // Unknown actions get a plain-text message, not the JSON object the handlers
                    // write.
                    default:
                        context.Response.Write("请求参数错误!");
                        break;
                }
            }
            #region 异常
            catch (Exception ex)
            {
                // This message is also plain text, prefixed to the exception message.
                context.Response.Write("请求参数错误,错误信息：" + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Each read builds a new instance; because the class has no fields, instances share no
        /// state.
        /// </summary>
        public static VIPAdCommand CreateAdInstance
        {
            get { return new VIPAdCommand(); }
        }
    }
}
