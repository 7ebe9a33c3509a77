/*
 * Uploads batches of member sale and member payment rows sent as XML text. Each upload method
 * parses its XML into a list of row objects with its matching Get method, then builds one
 * SqlParameter array per row. It hands the whole list to DbHelperSQL.RunProcedure in a single call
 * and returns that call's result. Failures never escape: every exception becomes false plus a
 * message in the caller's errMsg, and the same errMsg variable is threaded through parsing,
 * conversion and the database call.
 */
using System;
using System.Data;
using MILELOR.V9VIP.DataUtility;
using System.Collections.Generic;

namespace MILELOR.V9VIP.DAL {
    /// <summary>
    /// 数据访问类:VIPBathCmd
    /// </summary>
    public class VIPBathCmd {
        #region  BasicMethod
        /// <summary>
        /// 会员消费数据上传
        /// </summary>
        /// <param name="strData">数据集</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool VipLocalUpData( string strData, ref string errMsg ) {
            bool bResult = false;

            List<IDataParameter[]> vipList = new List<IDataParameter[]>();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            List<string> strSql = new List<string>();
            List<VipData> datalst = new List<VipData>();
            try {
                // A null or empty payload is rejected before any parsing, with the same message
                // the list check below uses.
                if( string.IsNullOrEmpty( strData ) ) {
                    errMsg = "缺少必要的参数！";
                    return false;
                }
                // Reads the rows under a VipInfo root's Rows element. A malformed document or one
                // without that node throws out of GetData and lands in the second catch, so the
                // method returns false with the exception text.
                datalst = GetData( strData, "VipInfo/Rows", ref errMsg );
                if( datalst == null ) {
                    errMsg = "缺少必要的参数！";
                    return false;
                }
                IDataParameter[] parameter = null;
                // A fresh array is built for each row because the list keeps references. Reusing
                // one array would leave every entry holding the last row's values.
                foreach( var data in datalst ) {
                    parameter = new IDataParameter[]{
					                    new System.Data.SqlClient.SqlParameter("@branchNo", SqlDbType.VarChar,10),
					                    new System.Data.SqlClient.SqlParameter("@sUser", SqlDbType.VarChar,20),					
					                    new System.Data.SqlClient.SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					                    new System.Data.SqlClient.SqlParameter("@vip_no", SqlDbType.VarChar,50),
					                    new System.Data.SqlClient.SqlParameter("@sheetAmt",SqlDbType.Decimal),
					                    new System.Data.SqlClient.SqlParameter("@vipIntegral", SqlDbType.Decimal),
					                    new System.Data.SqlClient.SqlParameter("@sMemo", SqlDbType.VarChar,200),
					                    new System.Data.SqlClient.SqlParameter("@saledate", SqlDbType.DateTime),
					                    new System.Data.SqlClient.SqlParameter("@err", SqlDbType.VarChar,1)};
                    // Indexes 0 to 8 follow the declaration order above, so adding or reordering a
                    // parameter means changing these indexes with it.
                    parameter[0].Value = data.branchNo;
                    parameter[1].Value = data.sUser;
                    parameter[2].Value = data.sheet_no;
                    parameter[3].Value = data.vip_no;
                    parameter[4].Value = MILELOR.V9VIP.DataUtility.Tl.Todouble( data.sheetAmt, ref errMsg );
                    parameter[5].Value = MILELOR.V9VIP.DataUtility.Tl.Todouble( data.vipIntegral, ref errMsg );
                    // @sMemo is always sent empty and @err always as the text "0". Neither comes
                    // from the XML.
                    parameter[6].Value = "";
                    parameter[7].Value = MILELOR.V9VIP.DataUtility.Tl.ToDateTime( data.saledate, ref errMsg );
                    parameter[8].Value = "0";
                    vipList.Add( parameter );
                }
                // All rows go to pr_vippos_SaleSheet_bat in one call. With an empty Rows element
                // the list is empty and is still passed on.
                bResult = DBUtility.DbHelperSQL.RunProcedure( "pr_vippos_SaleSheet_bat", vipList, ref errMsg );

            } catch( System.Data.SqlClient.SqlException ex ) {
                // SQL errors only set errMsg. Any other exception also writes a log entry holding
                // the message and the whole input XML.
                bResult = false;
                errMsg = ex.Message;
            } catch( Exception ex ) {
                bResult = false;
                errMsg = ex.Message;
                MILELOR.V9VIP.DataUtility.Log.Error( "VipLocalUpData:" + ex.Message + "XML:" + strData );
            }
            return bResult;
        }

        /// <summary>
        /// 解析xml
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        public static List<VipData> GetData( string xml, string node, ref string errMsg ) {
            // Returns an empty list when xml is null or empty. Otherwise it returns one VipData
            // per child of the selected node, in document order; it never returns null.
            List<VipData> lstData = new List<VipData>();
            if( !string.IsNullOrEmpty( xml ) ) {
                VipData vipData;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml( xml );
                // The path is relative to the document, so "VipInfo/Rows" matches a root element
                // VipInfo with a Rows child. Only the first match is used, and if there is none
                // the next line throws.
                System.Xml.XmlNode nodeList = doc.SelectSingleNode( node );
                System.Xml.XmlNodeList nodes = nodeList.ChildNodes;
                // Every child of the node, and every child of each row, must be an element. A
                // comment or text child fails the cast to XmlElement and throws.
                foreach( System.Xml.XmlElement xe in nodes ) {
                    vipData = new VipData();
                    foreach( System.Xml.XmlElement element in xe ) {
                        // Names are matched exactly and case-sensitively. Unknown elements are
                        // skipped, and missing ones leave that property at its default. Example:
                        // an element branchNo with text " 01 " gives "01" after Trim, while an
                        // element named BranchNo is ignored.
                        switch( element.Name ) {

                            case "branchNo":
                                vipData.branchNo = element.InnerText.Trim();
                                break;
                            case "sUser":
                                vipData.sUser = element.InnerText.Trim();
                                break;
                            case "sheet_no":
                                vipData.sheet_no = element.InnerText.Trim();
                                break;
                            case "sheetAmt":
                                // errMsg is passed by reference into each conversion, so every
                                // row's conversions write into the caller's own message variable.
                                vipData.sheetAmt = Tl.ToDecimal( element.InnerText.Trim(), ref errMsg );
                                break;
                            case "vipIntegral":
                                vipData.vipIntegral = Tl.ToDecimal( element.InnerText.Trim(), ref errMsg );
                                break;
                            case "saledate":
                                vipData.saledate = Tl.ToDateTime( element.InnerText.Trim(), ref errMsg );
                                break;
                            case "vip_no":
                                vipData.vip_no = element.InnerText.Trim();
                                break;
                        }
                    }
                    lstData.Add( vipData );
                }
            }
            return lstData;
        }
        /// <summary>
        /// Follows the same flow as VipLocalUpData, but for payment rows. It parses the Rows
        /// element under a VipPay root with GetPayData, builds seven parameters per row and sends
        /// them all to pr_vippos_SaleSpare in one call.
        /// </summary>
        public static bool VipLocalUpPay( string strData, ref string errMsg ) {
            bool bResult = false;

            List<IDataParameter[]> vipList = new List<IDataParameter[]>();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            List<string> strSql = new List<string>();
            List<VipPay> datalst = new List<VipPay>();
            try {
                if( string.IsNullOrEmpty( strData ) ) {
                    errMsg = "缺少必要的参数！";
                    return false;
                }
                datalst = GetPayData( strData, "VipPay/Rows", ref errMsg );
                if( datalst == null ) {
                    errMsg = "缺少必要的参数！";
                    return false;
                }
                IDataParameter[] parameter = null;
                foreach( var data in datalst ) {
                    // Unlike the sale upload, there is no @vipIntegral or @err parameter.
                    parameter = new IDataParameter[]{
					                    new System.Data.SqlClient.SqlParameter("@branchNo", SqlDbType.VarChar,10),
					                    new System.Data.SqlClient.SqlParameter("@sUser", SqlDbType.VarChar,20),					
					                    new System.Data.SqlClient.SqlParameter("@sheet_no", SqlDbType.VarChar,20),
					                    new System.Data.SqlClient.SqlParameter("@vip_no", SqlDbType.VarChar,50),
					                    new System.Data.SqlClient.SqlParameter("@payAmt",SqlDbType.Decimal),
					                    new System.Data.SqlClient.SqlParameter("@sMemo", SqlDbType.VarChar,200),
					                    new System.Data.SqlClient.SqlParameter("@saledate", SqlDbType.DateTime)};
                    parameter[0].Value = data.branchNo;
                    parameter[1].Value = data.sUser;
                    parameter[2].Value = data.sheet_no;
                    parameter[3].Value = data.vip_no;
                    parameter[4].Value = MILELOR.V9VIP.DataUtility.Tl.Todouble( data.payamt, ref errMsg );
                    // @sMemo carries the row's memo text. A row without a memo element leaves memo
                    // null, and that null is assigned as the value.
                    parameter[5].Value = data.memo;
                    parameter[6].Value = MILELOR.V9VIP.DataUtility.Tl.ToDateTime( data.saledate, ref errMsg );
                    vipList.Add( parameter );
                }
                bResult = DBUtility.DbHelperSQL.RunProcedure( "pr_vippos_SaleSpare", vipList, ref errMsg );

            } catch( System.Data.SqlClient.SqlException ex ) {
                bResult = false;
                errMsg = ex.Message;
            } catch( Exception ex ) {
                bResult = false;
                errMsg = ex.Message;
                // This handler mirrors the sale upload: it logs the message together with the full
                // payment XML.
                MILELOR.V9VIP.DataUtility.Log.Error( "VipLocalUpData:" + ex.Message + "XML:" + strData );
            }
            return bResult;
        }


        /// <summary>
        /// 解析xml
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        public static List<VipPay> GetPayData( string xml, string node, ref string errMsg ) {
            // Mirrors GetData but fills VipPay. The amount element here is spelled payamt in lower
            // case, and a memo element is also read.
            List<VipPay> lstData = new List<VipPay>();
            if( !string.IsNullOrEmpty( xml ) ) {
                VipPay vipData;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml( xml );
                System.Xml.XmlNode nodeList = doc.SelectSingleNode( node );
                System.Xml.XmlNodeList nodes = nodeList.ChildNodes;
                foreach( System.Xml.XmlElement xe in nodes ) {
                    vipData = new VipPay();
                    foreach( System.Xml.XmlElement element in xe ) {
                        switch( element.Name ) {

                            case "branchNo":
                                vipData.branchNo = element.InnerText.Trim();
                                break;
                            case "sUser":
                                vipData.sUser = element.InnerText.Trim();
                                break;
                            case "sheet_no":
                                vipData.sheet_no = element.InnerText.Trim();
                                break;
                            case "payamt":
                                vipData.payamt = Tl.ToDecimal( element.InnerText.Trim(), ref errMsg );
                                break;
                            case "saledate":
                                vipData.saledate = Tl.ToDateTime( element.InnerText.Trim(), ref errMsg );
                                break;
                            case "vip_no":
                                vipData.vip_no = element.InnerText.Trim();
                                break;
                            case "memo":
                                vipData.memo = element.InnerText.Trim();
                                break;
                        }
                    }
                    lstData.Add( vipData );
                }
            }
            return lstData;
        }
        #endregion  BasicMethod
    }
}
