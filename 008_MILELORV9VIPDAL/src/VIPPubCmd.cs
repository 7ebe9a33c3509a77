/*
 * Exposes three string-in, string-out entry points for other stores, each taking a signature key
 * and a JSON parameter string. Each one validates the fields it needs in a fixed order, and the
 * first failure sets bSureness false with a matching message. The key is compared only after the
 * fields pass. If all checks pass, each runs one database operation. An exception is logged and
 * its message returned, and the finally block serializes whatever state the result reached, so
 * each call returns a JSON string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataUtility;
using MILELOR.V9VIP.DBUtility;
using System.Data;
using MILELOR.V9VIP.DataUtility;
using MILELOR.V9VIP.DAL.Model;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// 此类中将存储给其他门店调用的公共方法
    /// </summary>
    public class VIPPubCmd
    {
        /// <summary>
        /// Returns stock for the listed item sub-numbers at every branch whose number starts with
        /// branchNo, as BizResult JSON.
        /// </summary>
        public static string GetBranchStock(string sKey, string sParam)
        {
            Param objParam = null;
            string strResult = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            BizResult bizResult = new BizResult();
            string strErr = string.Empty;
            DataSet ds = new DataSet();
            try
            {
                // This default survives only if the query yields no table; a table with zero rows
                // still counts as success with an empty list.
                bizResult.bSureness = false;
                bizResult.errMsg = "查无此商品";

                if (string.IsNullOrEmpty(sParam))
                {
                    bizResult.bSureness = false;
                    bizResult.errMsg = "请求参数错误[请求参数为空]";
                }
                else
                {
                    // If the parse throws rather than returning null, the catch below reports the
                    // exception message instead of the JSON-format message.
                    objParam = JSON.ToObject<Param>(sParam);
                    if (objParam == null)
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[Json格式错误]";
                    }
                    else if (objParam.itemSubnos == null)
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[商品货号为空]";
                    }
                    else if (string.IsNullOrEmpty(objParam.branchNo))
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[机构编码为空]";
                    }
                    else if (DEncrypt.GetMD5(sParam + DEncrypt.Decrypt(PubConstant.Key)).ToLower() != sKey.ToLower())
                    {
                        // Reached when the lower-cased MD5 of the raw parameter text followed by
                        // the decrypted PubConstant.Key differs from sKey lower-cased. The hash
                        // covers the exact JSON text, so reformatting it changes the result. A
                        // null sKey throws and ends in the catch.
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[密钥错误]";
                    }
                    else
                    {
                        StringBuilder sbitem = new StringBuilder();

                        // Builds a quoted IN list with each single quote doubled and a null entry
                        // written as ''. Remove then drops the trailing comma, e.g. ["A1","B'2"]
                        // gives ('A1','B''2').
                        sbitem.Append("(");
                        foreach (string temp in objParam.itemSubnos)
                        {
                            sbitem.AppendFormat("'{0}',", (temp ?? string.Empty).Replace("'", "''"));
                        }
                        sbitem.Remove(sbitem.Length - 1, 1);
                        sbitem.Append(")");


                        sbSql.AppendFormat(@"SELECT b.item_subno,a.branch_no ,a.stock_qty  ");
                        sbSql.AppendFormat(" FROM  ic_t_branch_stock a,bi_t_item_info b WHERE a.item_no=b.item_no ");
                        sbSql.AppendFormat(" AND  item_subno IN {0}",sbitem);
                        // Prefix match: branchNo "01" also returns rows for "0101" or "012", so
                        // one request can span several branches.
                        sbSql.AppendFormat(" AND branch_no LIKE'{0}%'  ", objParam.branchNo.Replace("'", "''"));

                        // Query fills strErr by reference. Success below depends only on getting a
                        // non-null DataSet with at least one table.
                        ds = DbHelperSQL.Query(sbSql.ToString(), ref  strErr);

                        if (ds != null
                            && ds.Tables.Count > 0)
                        {
                            bizResult.stockInfos = new List<StockInfo>();
                            bizResult.bSureness = true;
                            bizResult.errMsg = string.Empty;
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
							  
                                // One StockInfo per returned row. The query has no ORDER BY, so
                                // the row order is not fixed.
                                bizResult.stockInfos.Add(new StockInfo
                                {
                                    branchNo = Tl.ToString(dr["branch_no"]),
                                    itemSubno = Tl.ToString(dr["item_subno"]),
                                    stockQty = Tl.ToInt(dr["stock_qty"],ref strErr)
                                });
                            }
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                // Overrides any earlier state. A list filled partway before the exception is still
                // serialized with it.
                bizResult.bSureness = false;
                bizResult.errMsg = ex.Message;
                Utils.Log(ex);
            }
            finally
            {
                strResult = JSON.ToString<BizResult>(bizResult);
            }

            return strResult;
        }

        /// <summary>
        /// 请求分页数据
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="sParam"></param>
        /// <returns></returns>
        // One caller at a time: page 1 drops and rebuilds the one table that every page reads.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static string GetBranchStockMoreInfo(string sKey, string sParam)
        {
            // Defaults and validation follow GetBranchStock, except that itemSubnos is not
            // required and both paging values must be positive.
            Param objParam = null;
            string strResult = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            BizResultNew bizResult = new BizResultNew();
            string strErr = string.Empty;
            DataSet ds = new DataSet();
            try
            {
                bizResult.bSureness = false;
                bizResult.errMsg = "查无此商品";

                if (string.IsNullOrEmpty(sParam))
                {
                    bizResult.bSureness = false;
                    bizResult.errMsg = "请求参数错误[请求参数为空]";
                }
                else
                {
                    objParam = JSON.ToObject<Param>(sParam);
                    if (objParam == null)
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[Json格式错误]";
                    }
                    else if (objParam.PageIndex <= 0 || objParam.PageSize <= 0)
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[页码或者行数不能小于等于0]";
                    }
                    else if (string.IsNullOrEmpty(objParam.branchNo))
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[机构编码为空]";
                    }
                    else if (DEncrypt.GetMD5(sParam + DEncrypt.Decrypt(PubConstant.Key)).ToLower() != sKey.ToLower())
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[密钥错误]";
                    }
                    else
                    {
                        // Later pages read whatever the most recent page-1 call by any caller
                        // stored. A page beyond 1 therefore reflects stock as of that call, and it
                        // finds no table if no page-1 request has run yet.
                        if (objParam.PageIndex == 1)//当前第一页。将所有查询结果集存储到一张表里面，解决分页问题
                        {
                            StringBuilder sb = new StringBuilder();
                            // The table is dropped and recreated under a fixed name for all
                            // callers, one call at a time. Rows without a matching class, brand or
                            // supplier view row are left out by the inner joins.
                            sb.Append(@"
                                            if exists (select * from sysobjects where id = OBJECT_ID('[BranchStockMoreTable]') and OBJECTPROPERTY(id, 'IsUserTable') = 1) 
                                            BEGIN
                                            drop table BranchStockMoreTable
                                            END
                                            select identity(int,1,1) as id,* into BranchStockMoreTable from (
                                            select a.branch_no,b.item_subno,b.barcode,b.item_name,b.item_size,b.unit_no,a.stock_qty,a.cost_price, 
                                            a.stock_qty * a.cost_price as stock_amt,b.sale_price, 
                                            case when b.sale_price > 0 then round((b.sale_price - a.cost_price) / b.sale_price,2) 
                                            else 0 end as ml_rate ,c.item_clsname,d.item_clsname as item_brandname, e.sup_name, b.product_area 
                                            from ic_t_branch_stock a,bi_t_item_info b ,view_item_clsno_info c ,view_item_brand_info d,view_sup_info e 
                                            where a.item_no = b.item_no and b.item_clsno = c.item_clsno and b.item_brand = d.item_clsno and b.sup_no = e.supcust_no 
                                            ) x 
                                        ");
                            // stock_amt is stock_qty times cost_price. The CASE avoids dividing by
                            // a zero sale price; for example, sale 10 and cost 7.5 give an ml_rate
                            // of 0.25. The table holds every branch, and branch filtering happens
                            // in the page query. identity(int,1,1) gives each row the id that
                            // paging skips and sorts by.
                            DbHelperSQL.ExecuteSql(sb.ToString());
                        }

                        // Skips the first PageSize*(PageIndex-1) ids that match the branch prefix
                        // and takes the next PageSize. For example, PageSize 20 and PageIndex 3
                        // skip 40 ids and return the 41st to 60th matching rows. The prefix filter
                        // appears in both the inner and the outer query, so both count the same
                        // set of rows.
                        sbSql.AppendFormat(@"
                             select top {0} * from BranchStockMoreTable a where 
                             a.id not in (select top {1} id  from BranchStockMoreTable b where branch_no LIKE'{2}%'  order by id) 
                             and branch_no LIKE'{2}%' order by a.id
                        ", objParam.PageSize,objParam.PageSize*(objParam.PageIndex-1),  objParam.branchNo.Replace("'", "''"));

                        ds = DbHelperSQL.Query(sbSql.ToString(), ref  strErr);

                        if (ds != null
                            && ds.Tables.Count > 0)
                        {
                            bizResult.stockInfos = new List<StockMoreInfo>();
                            bizResult.bSureness = true;
                            bizResult.errMsg = string.Empty;
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {

                                // The column names read here must match the aliases built into the
                                // table above, such as stock_amt, ml_rate and item_brandname. A
                                // missing column makes the DataRow indexer throw, and the catch
                                // then reports it.
                                bizResult.stockInfos.Add(new StockMoreInfo
                                {
                                    branchNo = Tl.ToString(dr["branch_no"]),
                                    itemSubno = Tl.ToString(dr["item_subno"]),
                                    stockQty = Tl.ToInt(dr["stock_qty"], ref strErr),
                                    itemBarcode = Tl.ToString(dr["barcode"], ref strErr),
                                    itemName = Tl.ToString(dr["item_name"], ref strErr),
                                    itemSize = Tl.ToString(dr["item_size"], ref strErr),
                                    itemUnit = Tl.ToString(dr["unit_no"], ref strErr),
                                    constPrice = Tl.Todouble(dr["cost_price"], ref strErr),
                                    stockAMT = Tl.Todouble(dr["stock_amt"], ref strErr),
                                    salePrice = Tl.Todouble(dr["sale_price"], ref strErr),
                                    mlRate = Tl.Todouble(dr["ml_rate"], ref strErr),
                                    clsName = Tl.ToString(dr["item_clsname"], ref strErr),
                                    brandName = Tl.ToString(dr["item_brandname"], ref strErr),
                                    supName = Tl.ToString(dr["sup_name"],ref strErr),
                                    productArea = Tl.ToString(dr["product_area"], ref strErr)
                                });
                            }
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                bizResult.bSureness = false;
                bizResult.errMsg = ex.Message;
                Utils.Log(ex);
            }
            finally
            {
                strResult = JSON.ToString<BizResultNew>(bizResult);
            }

            return strResult;
        }

        /// <summary>
        /// 创建会员
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="sParam"></param>
        /// <returns></returns>
        public static string CreateVip(string sKey, string sParam)
        {
            // Checks card_id and card_type, then the key, then passes every field to the stored
            // procedure pr_vippos_vipcreate. No rows are added to the returned list.
            CreateVipParam objParam = null;
            string strResult = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            BizResult bizResult = new BizResult();
            string strErr = string.Empty;
            DataSet ds = new DataSet();
            try
            {
                bizResult.bSureness = false;
                // After the procedure runs, only bSureness changes. errMsg keeps this value unless
                // validation fails or an exception occurs.
                bizResult.errMsg = "查无此商品";

                if (string.IsNullOrEmpty(sParam))
                {
                    bizResult.bSureness = false;
                    bizResult.errMsg = "请求参数错误[请求参数为空]";
                }
                else
                {
                    objParam = JSON.ToObject<CreateVipParam>(sParam);
                    if (objParam == null)
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[Json格式错误]";
                    }
                    else if (string.IsNullOrEmpty(objParam.card_id))
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[会员卡号为空]";
                    }
                    else if (string.IsNullOrEmpty(objParam.card_type))
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[会员卡类别编码为空]";
                    }
                    else if (DEncrypt.GetMD5(sParam + DEncrypt.Decrypt(PubConstant.Key)).ToLower() != sKey.ToLower())
                    {
                        bizResult.bSureness = false;
                        bizResult.errMsg = "请求参数错误[密钥错误]";
                    }
                    else
                    {
                        // The types and VarChar lengths declared here, such as 2 for card_type and
                        // 6 for publish_branch, set how each value is sent to the procedure.
                        SqlParameter[] parameters = { 
					                                new SqlParameter("@card_id", SqlDbType.VarChar,20),          
					                                new SqlParameter("@card_type", SqlDbType.VarChar,2),             
					                                new SqlParameter("@vip_mobile", SqlDbType.VarChar,30),             
					                                new SqlParameter("@vip_name", SqlDbType.VarChar,60),             
					                                new SqlParameter("@vip_sex", SqlDbType.VarChar,2),             
					                                new SqlParameter("@vip_sfz", SqlDbType.VarChar,24), 
                                                    new SqlParameter("@vip_addr", SqlDbType.VarChar,60),  
                                                    new SqlParameter("@vip_zip", SqlDbType.VarChar,10),  
                                                    new SqlParameter("@vip_email", SqlDbType.VarChar,60),  
                                                    new SqlParameter("@vip_birthday", SqlDbType.VarChar,10),  
                                                    new SqlParameter("@vip_birthday2", SqlDbType.VarChar,10),  
                                                    new SqlParameter("@publish_branch", SqlDbType.VarChar,6),  
                                                    new SqlParameter("@oper_id", SqlDbType.VarChar,10),
                                                     new SqlParameter("@vip_pass", SqlDbType.VarChar,10),  
                                                    new SqlParameter("@is_integral", SqlDbType.VarChar,1),  
                                                    new SqlParameter("@init_integral", SqlDbType.Decimal),  
                                                    new SqlParameter("@is_saving", SqlDbType.VarChar,1),   
                                                     new SqlParameter("@init_spare_cash", SqlDbType.Decimal) 
					                                };

                        // Values are assigned by index, so these lines must stay in step with the
                        // array order above. Inserting a parameter means renumbering every later
                        // line.
                        parameters[0].Value = objParam.card_id;
                        parameters[1].Value = objParam.card_type;
                        parameters[2].Value = objParam.vip_mobile;
                        parameters[3].Value = objParam.vip_name;
                        parameters[4].Value = objParam.vip_sex;
                        parameters[5].Value = objParam.vip_sfz;
                        parameters[6].Value = objParam.vip_addr;
                        parameters[7].Value = objParam.vip_zip;
                        parameters[8].Value = objParam.vip_email;
                        parameters[9].Value = objParam.vip_birthday;
                        parameters[10].Value = objParam.vip_birthday2;
                        parameters[11].Value = objParam.publish_branch;
                        parameters[12].Value = objParam.oper_id;
                        parameters[13].Value = objParam.vip_pass;
                        parameters[14].Value = objParam.is_integral;
                        parameters[15].Value = objParam.init_integral;
                        parameters[16].Value = objParam.is_saving;
                        parameters[17].Value = objParam.init_spare_cash;

                        // The boolean from the procedure call alone decides bSureness. strErr
                        // collects any error text by reference.
                        bizResult.bSureness = DbHelperSQL.RunProcedure("pr_vippos_vipcreate", parameters, ref strErr);
                    }
                }

            }

            catch (Exception ex)
            {
                bizResult.bSureness = false;
                bizResult.errMsg = ex.Message;
                Utils.Log(ex);
            }
            finally
            {
                strResult = JSON.ToString<BizResult>(bizResult);
            }

            return strResult;
        }
    }
}
