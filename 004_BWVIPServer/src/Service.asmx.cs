using MILELOR.V9VIP.DAL;
using MILELOR.V9VIP.DAL.Model;
using DAL = MILELOR.V9VIP.DAL;
using BizResult = MILELOR.V9VIP.DAL.Model.BizResult;
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlClient;






namespace BWVIPServer
{
    /// <summary>
    /// Every web method here only forwards its arguments to VIPCommand, VIPProcedureCommand,
    /// VIPVariantCommand, TransferCommand or the transfer objects below, and returns what they
    /// return. Any checking of input, session or result happens in those classes. The method names,
    /// parameter names and directions (out or ref) form the SOAP contract, so renaming or
    /// reordering any of them changes what clients must send. This includes misspelt names such as
    /// ChnagePassword and ExceCommand.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Service : System.Web.Services.WebService
    {
        /// <summary>
        /// 测试连接服务,返回连接成功信息
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns></returns>
        [WebMethod]
        public string HelloWorld(string str)
        {
            // This is the only entry point besides GetPdaSysVer that takes no session key, so it
            // can answer before a client has one.
            return VIPCommand.HelloWorld(str);
        }


        /// <summary>
        /// 获取服务端版本
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetVipSrvVersion(string sKey)
        {
            // sKey is passed straight through; whether a missing or empty key is accepted is
            // decided by VIPProcedureCommand.
            return VIPProcedureCommand.GetVipSrvVersion(sKey);
        }

        /// <summary>
        /// 通用查询
        /// </summary>
        /// <param name="aSQL">要执行的SQL语句</param>
        /// <param name="Error">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回XML数据</returns>
        [WebMethod(Description = "执行查询SQL语句")]
        public string GetData(string aSQL, out string Error, string sKey)
        {
            // Shares GetDataPacket with GetUniQueryData. The two differ only in the last argument,
            // "" here and "i8" there, so a change to GetDataPacket affects both endpoints.
            return VIPVariantCommand.GetDataPacket(aSQL, out Error, sKey, "r8", "");
        }

        /// <summary>
        /// 执行查询SQL语句(unique identifier)
        /// </summary>
        /// <param name="aSQL">要执行的SQL语句</param>
        /// <param name="Error">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回XML数据</returns>
        [WebMethod(Description = "执行查询SQL语句")]
        public string GetUniQueryData(string aSQL, out string Error, string sKey)
        {
            // Same call as GetData except for the last argument. Keep the two in step when the
            // shared arguments change.
            return VIPVariantCommand.GetDataPacket(aSQL, out Error, sKey, "r8", "i8");
        }

        /// <summary>
        ///  执行查询SQL语句(用于分页)
        /// </summary>
        /// <param name="sSqlRow">执行总记录数SQL</param>
        /// <param name="sqlData">执行带分页数据SQL语句</param>
        /// <param name="sMsg">错误信息</param>
        /// <param name="sData">返回XML数据</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回会员总数</returns>
        [WebMethod(Description = "执行查询SQL语句(用于分页)")]
        public int GetVipData(string sSqlRow, string sqlData, out string sMsg, out string sData, string sKey)
        {
            // The return value is the total row count from sSqlRow. The rows themselves come back
            // in sData from sqlData, so the two statements must describe the same filter for the
            // count to match the page.
            return VIPVariantCommand.GetVipData(sSqlRow, sqlData, out sMsg, out sData, sKey);
        }

        /// <summary>
        /// 读取配置表信息
        /// </summary>
        /// <param name="sTableName">表名</param>
        /// <param name="sVer">版本号</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <param name="sKey">会话码</param>
        /// <returns>返回配置XML属性</returns>
        [WebMethod(Description = "读取配置文件的信息")]
        public string GetSQLFromTable(string sTableName, string sVer, out string ErrMsg, string sKey)
        {
            // sVer is forwarded unchanged; matching the requested version against the stored one
            // is left to VIPCommand.
            return VIPCommand.GetSQLFromTable(sTableName, sVer, out ErrMsg, sKey);
        }

        /// <summary>
        /// 根据电话号码获取会员信息,返回SQL语句
        /// </summary>
        /// <param name="Tel">电话号码</param>
        /// <param name="sSQL">查询会员的SQL语句</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <param name="sData">返回会员数据</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回数据集合</returns>
        /// <returns>返回,数据</returns>
        [WebMethod(Description = "电话号码查会员信息")]
        public int GetSearchTelSQL(string Tel, out string sSQL, out string ErrMsg, out string sData, string sKey)
        {
            // Returns an int status, and in addition hands back both the SQL that was built (sSQL)
            // and the data it produced (sData).
            return VIPVariantCommand.GetSearchTelSQL(Tel, out sSQL, out ErrMsg, out sData, sKey);
        }

        /// <summary>
        /// 根据会员卡号获取会员信息,返回SQL语句
        /// </summary>
        /// <param name="CardNo">会员卡</param>
        /// <param name="sSQL">查询会员的SQL语句</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <param name="sData">返回会员数据</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=正常,返回-1=错误</returns>
        [WebMethod(Description = "会员号检索会员信息")]
        public int GetSearchCardNoSQL(string CardNo, out string sSQL, out string ErrMsg, out string sData, string sKey)
        {
            // Same shape as GetSearchTelSQL, with the card number as the lookup value.
            return VIPVariantCommand.GetSearchCardNoSQL(CardNo, out sSQL, out ErrMsg, out sData, sKey);
        }
        /// <summary>
        /// 获取电子券使用状态
        /// </summary>
        /// <param name="sbranchno">门店编码</param>
        /// <param name="sNo">电子券号</param>
        /// <param name="sKey">会员Key</param>
        /// <returns>返回</returns>
        [WebMethod]
        public int GetStampStatus(string sbranchno, string sNo, out double dAmt, out double spayrate, out string scanmore, out string scanchange, out string sErr, string sKey)
        {
            // Uses the same backend call as GetStampStatus_PB. Only the parameter directions
            // differ, so a change to VIPCommand.GetStampStatus reaches both endpoints.
            return VIPCommand.GetStampStatus(sbranchno, sNo, out dAmt, out spayrate, out scanmore, out scanchange, out sErr, sKey);
        }
        /// <summary>
        /// 会员卡使用
        /// </summary>
        /// <param name="sMac">设备编码</param>
        /// <param name="sClientJH">客户端账套号</param>
        /// <param name="sbranchno">门店编码</param>
        /// <param name="soperid">会员卡</param>
        /// <param name="doperdate">操作员</param>
        /// <param name="scardno">日期</param>
        /// <param name="svipno">会员号</param>
        /// <param name="sviptypeno">会员类型</param>
        /// <param name="ioperintegral">积分变化</param>
        /// <param name="foperamt">操作金额</param>
        /// <param name="fdiscountamt">折扣金额</param>
        /// <param name="sSheetno">单据号</param>
        /// <param name="soperNote">备注</param>
        /// <param name="errmsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回</returns>
        [WebMethod(Description = "会员卡使用")]
        public bool UseVIPCard(string sMac, string sClientJH, string sbranchno, string soperid, string doperdate, string scardno, string svipno,
                string sviptypeno, int ioperintegral, double foperamt, double fdiscountamt, string sSheetno, string soperNote, out string errmsg,
                string sKey)
        {
            // doperdate is a string here and is not parsed in this layer. Its format is whatever
            // VIPCommand.UseVIPCard accepts.
            return VIPCommand.UseVIPCard(sMac, sClientJH, sbranchno, soperid, doperdate, scardno, svipno, sviptypeno, ioperintegral, foperamt,
                                         fdiscountamt, sSheetno, soperNote, out errmsg, sKey);
        }

        /// <summary>
        /// 付款
        /// </summary>
        /// <param name="sJhNo">数据库JH号</param>
        /// <param name="sBranch">操作部门</param>
        /// <param name="sOper_id">操作员</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="dOperAmt">支付金额</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">备注说明</param>
        /// <param name="errMsg">错误提示信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功;返回0=失败;</returns>
        [WebMethod(Description = "付款")]
        public bool PauseAmtPay(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, out string errMsg, string sKey)
        {
            // PauseAmtPay_PB calls the same method with the same arguments, so the two endpoints
            // always behave alike.
            return VIPProcedureCommand.PauseAmtPay(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dOperAmt, sSheetNo, sMemo, out errMsg, sKey);
        }
        /// <summary>
        /// 返利付款
        /// </summary>
        /// <param name="sJhNo">数据库JH号</param>
        /// <param name="sBranch">操作部门</param>
        /// <param name="sOper_id">操作员</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="dOperAmt">付款金额</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">备注说明</param>
        /// <param name="errmsg">错误提示信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功;返回0=失败;</returns>
        [WebMethod(Description = "返利付款")]
        public bool ReturnAmtPay(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, out string errmsg, string sKey)
        {
            // Shared with ReturnAmtPay_PB. Only the position of sKey and the out/ref direction of
            // the error text differ.
            return VIPProcedureCommand.ReturnAmtPay(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dOperAmt, sSheetNo, sMemo, out errmsg, sKey);
        }

        /// <summary>
        /// 储存更新表数据(不支持)
        /// </summary>
        /// <param name="aTableName">表名</param>
        /// <param name="aKeyField">主键字段</param>
        /// <param name="aData">XML数据</param>
        /// <param name="errMsg">错误信息</param>
        /// <param name="sKey">会员Key</param>
        /// <returns></returns>
        [WebMethod]
        public bool SaveTable(string aTableName, string aKeyField, string aData, out string errMsg, string sKey)
        {
            errMsg = "方法未实现！";
            return false;
        }

        /// <summary>
        /// 积分操作
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">机构号</param>
        /// <param name="sOper_id">操作员编号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="Integral">积分</param>
        /// <param name="sSheetNo">积分单号</param>
        /// <param name="sMemo">备注</param>
        /// <param name="fSaleAmt">消费金额</param>
        /// <param name="fZKAmt">折扣率</param>
        /// <param name="sVoucherNo">小票号</param>
        /// <param name="sKey">会员Key</param>
        /// <param name="errmsg">错误信息</param>
        /// <returns></returns>
        [WebMethod(Description = "积分操作")]
        public bool SetVipIntegral(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, out string errmsg, string sKey)
        {
            // Shared with SetVipIntegral_PB. Integral is a double, so fractional points pass
            // through this layer untouched.
            return VIPProcedureCommand.SetVipIntegral(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, Integral, sSheetNo, sMemo, fSaleAmt, fZKAmt,
                                         sVoucherNo, out errmsg, sKey);
        }
        /// <summary>
        /// 储值卡消费
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">部门编号</param>
        /// <param name="sOper_id">操作员编号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员编号</param>
        /// <param name="sCardNo">会员卡号</param>
        /// <param name="discountamt">折扣金额</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">消费备注</param>
        /// <param name="errmsg">错误描述</param>
        /// <returns></returns>
        [WebMethod(Description = "储值卡消费")]
        public bool SetVipSpare(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, out string errmsg, string sKey)
        {
            // Shared with SetVipSpare_PB, so both the plain and the PB client paths debit through
            // one implementation.
            return VIPProcedureCommand.SetVipSpare(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, out errmsg, sKey);
        }

        /// <summary>
        /// 获取电子券类型
        /// </summary>
        /// <param name="sNo">券号</param>
        /// <param name="sBranchNo">门店号</param>
        /// <param name="sType">返回类型</param>
        /// <param name="sErr">错误描述</param>
        /// <returns>返回成功或失败</returns>
        [WebMethod]
        public bool GetStampType(string sNo, string sBranchNo, ref string sType, out string sErr, string sKey)
        {
            // sType arrives as ref but is handed on as out, so whatever the client sends in it is
            // replaced before it is returned.
            return VIPCommand.GetStampType(sNo, sBranchNo, out sType, out sErr);
        }


        /// <summary>
        ///  [POS接口]
        /// 新建卡
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aOperId">操作员编号</param>
        /// <param name="aCardNo">会员卡号</param>
        /// <param name="aCardType">会员卡类型</param>
        /// <param name="aIsSaving">是否储值卡(Y/N)</param>
        /// <param name="aLeastAmt">最低余额</param>
        /// <param name="aInitAmt">初始金额</param>
        /// <param name="aCtrlTimes">次数控制方式</param>
        /// <param name="aLimitTimes">限制次数</param>
        /// <param name="aCtrlValid">有效控制方式</param>
        /// <param name="aValidStart">有效开始时间</param>
        /// <param name="aValidEnd">有效结束时间</param>
        /// <param name="aMemo">备注说明</param>
        /// <param name="aMsg">错误提示信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,0=失败</returns>
        [WebMethod(Description = "新建卡")]
        public bool CardCreate(string sJhNo, string aOperId, string aCardNo, string aCardType, string aIsSaving,
                               double aLeastAmt, double aInitAmt, string aCtrlTimes, int aLimitTimes, string aCtrlValid,
                               string aValidStart, string aValidEnd, string aMemo, out string aMsg, string sKey)
        {
            // All validity and count settings are forwarded as strings or numbers without
            // conversion. aValidStart and aValidEnd must therefore already be in the form the
            // procedure expects.
            return VIPProcedureCommand.CardCreate(sJhNo, aOperId, aCardNo, aCardType, aIsSaving, aLeastAmt, aInitAmt, aCtrlTimes,
                                                  aLimitTimes, aCtrlValid, aValidStart, aValidEnd, aMemo, out aMsg, sKey);
        }
        /// <summary>
        ///  [POS接口]
        /// 写卡
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">会员卡号</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "写卡")]
        public bool CardWrite(string sJhNo, string aUserID, string aCardNo, out string aMsg, string sKey)
        {
            // A thin pass-through; success or failure is only what VIPProcedureCommand.CardWrite
            // reports in the return value and aMsg.
            return VIPProcedureCommand.CardWrite(sJhNo, aUserID, aCardNo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 删除卡
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">删除卡号</param>
        /// <param name="aMemo">删除备注原因</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "删除卡")]
        public bool CardDelete(string sJhNo, string aUserID, string aCardNo, string aMemo, out string aMsg, string sKey)
        {
            // Forwarded as is. Whether a card with history can be deleted is decided by the
            // procedure, not here.
            return VIPProcedureCommand.CardDelete(sJhNo, aUserID, aCardNo, aMemo, out aMsg, sKey);
        }
        /// <summary>
        ///  [POS接口]
        /// 卡发行
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserId">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aVipNo">会员号</param>
        /// <param name="aVipType">会员类型</param>
        /// <param name="aIsSaving">储值卡(Y/N)</param>
        /// <param name="aInitAmt">保存金额</param>
        /// <param name="aLeastAmt">最低余额</param>
        /// <param name="initGiveAmt">发卡赠送金额</param>
        /// <param name="aCtrlNum">次数控制方式</param>
        /// <param name="aLimitNum">限制次数</param>
        /// <param name="aCtrlDay">有效控制方式</param>
        /// <param name="adtBegin">有效开始时间</param>
        /// <param name="adtEnd">有效结束时间</param>
        /// <param name="aPassword">密码</param>
        /// <param name="aMemo">备注描述</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会员Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "卡发行")]
        public bool CardPublish(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aVipNo, string aVipType,
                           string aIsSaving, double aInitAmt, double aLeastAmt, double initGiveAmt, string aCtrlNum, int aLimitNum,
                           string aCtrlDay, string adtBegin, string adtEnd, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            // initGiveAmt is passed separately from aInitAmt, so the gift amount is not added into
            // the saved amount at this layer.
            return VIPProcedureCommand.CardPublish(sJhNo, aBranchNo, aUserId, aCardNo, aVipNo, aVipType, aIsSaving, aInitAmt, aLeastAmt,
                                                   initGiveAmt, aCtrlNum, aLimitNum, aCtrlDay, adtBegin, adtEnd, aPassword, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 修改密码
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserId">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aOldPass">旧密码</param>
        /// <param name="aNewPass">新密码</param>
        /// <param name="aMemo">备注描述</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "修改密码")]
        public bool ChnagePassword(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aOldPass,
                           string aNewPass, string aMemo, out string aMsg, string sKey)
        {
            // The endpoint name matches the backend method name, spelling included. Clients bind
            // to the endpoint name.
            return VIPProcedureCommand.ChnagePassword(sJhNo, aBranchNo, aUserId, aCardNo, aOldPass, aNewPass, aMemo, out aMsg, sKey);
        }
        /// <summary>
        ///  [POS接口]
        /// 重设密码
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserId">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aNewPass">新密码</param>
        /// <param name="aOperTxt">密码标志(只限011,012,021,022)</param>
        /// <param name="aMemo">备注描述</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "重设密码")]
        public bool CardSetPassword(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aNewPass, string aOperTxt,
                           string aMemo, out string aMsg, string sKey)
        {
            // aOperTxt is forwarded without checking it against the values listed in its parameter
            // doc.
            return VIPProcedureCommand.CardSetPassword(sJhNo, aBranchNo, aUserId, aCardNo, aNewPass, aOperTxt, aMemo, out aMsg, sKey);
        }
        /// <summary>
        ///  [POS接口]
        /// 挂失
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aUserId">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aPassword">密码标志(只限011,012,021,022)</param>
        /// <param name="aMemo">备注说明</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "挂失")]
        public bool LossAndLock(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            // aBranchNo is taken and forwarded although the parameter docs above do not list it.
            return VIPProcedureCommand.LossAndLock(sJhNo, aBranchNo, aUserId, aCardNo, aPassword, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 取消挂失
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserId">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aPassword">密码标志(只限011,012,021,022)</param>
        /// <param name="aMemo">备注说明</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "取消挂失")]
        public bool GetBackAndUnLock(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword,
                           string aMemo, out string aMsg, string sKey)
        {
            // This is the reverse of LossAndLock, with the same argument list.
            return VIPProcedureCommand.GetBackAndUnLock(sJhNo, aBranchNo, aUserId, aCardNo, aPassword, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 补卡
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aPassword">密码</param>
        /// <param name="aNewCard">新卡号</param>
        /// <param name="aNewCardPassword">新卡密码</param>
        /// <param name="aFyAmt">费用金额</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "补卡")]
        public bool ReNewCard(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewCardPassword,
                             double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // Both the old and the new card credentials travel in one call, so the procedure
            // receives the complete swap at once.
            return VIPProcedureCommand.ReNewCard(sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aNewCard, aNewCardPassword, aFyAmt, aMemo, out aMsg, sKey);

        }

        /// <summary>
        ///  [POS接口]
        /// 换卡
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">老卡号</param>
        /// <param name="aPassword">老卡密码</param>
        /// <param name="aNewCard">新卡号</param>
        /// <param name="aNewPassword">新卡密码</param>
        /// <param name="aFyAmt">费用金额</param>
        /// <param name="aMemo">备注描述</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "换卡")]
        public bool ChangeNewCard(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard,
                            string aNewPassword, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // Same argument list as ReNewCard. The two are distinct backend operations, so they
            // are not interchangeable.
            return VIPProcedureCommand.ChangeNewCard(sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aNewCard, aNewPassword, aFyAmt, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 退卡
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aPassword">密码</param>
        /// <param name="aFyAmt">费用金额</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "退卡")]
        public bool CardReturn(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // aFyAmt is a fee charged in the same call as the return.
            return VIPProcedureCommand.CardReturn(sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aFyAmt, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 回收
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aPassword">密码</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "回收")]
        public bool CardCallBack(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aMemo, out string aMsg, string sKey)
        {
            // Unlike CardReturn, this takes no fee amount.
            return VIPProcedureCommand.CardCallBack(sJhNo, aBranchNo, aUserID, aCardNo, aPassword, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 延期
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aDelayFlag">延期方式</param>
        /// <param name="aDayNum">延期天数</param>
        /// <param name="aValidDate">截止时间</param>
        /// <param name="aFyAmt">费用金额</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "延期")]
        public bool CardDelay(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aDelayFlag, int aDayNum,
                      string aValidDate, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // aDelayFlag, aDayNum and aValidDate are all forwarded. Which of them is used for a
            // given flag is decided by the procedure.
            return VIPProcedureCommand.CardDelay(sJhNo, aBranchNo, aUserID, aCardNo, aDelayFlag, aDayNum, aValidDate, aFyAmt, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 交费
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aFyAmt">费用金额</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "交费")]
        public bool CardPayFee(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aFyAmt, string aMemo, out string aMsg, string sKey)
        {
            // This only records a fee against the card; no other card state is passed.
            return VIPProcedureCommand.CardPayFee(sJhNo, aBranchNo, aUserID, aCardNo, aFyAmt, aMemo, out aMsg, sKey);
        }


        /// <summary>
        /// [POS接口]
        /// 冻结
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "冻结")]
        public bool CardCongeal(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, out string aMsg, string sKey)
        {
            // CardThaw is the reverse operation and takes the same arguments.
            return VIPProcedureCommand.CardCongeal(sJhNo, aBranchNo, aUserID, aCardNo, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        ///  解冻
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "解冻")]
        public bool CardThaw(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, out string aMsg, string sKey)
        {
            // Same argument list as CardCongeal.
            return VIPProcedureCommand.CardThaw(sJhNo, aBranchNo, aUserID, aCardNo, aMemo, out aMsg, sKey);
        }


        /// <summary>
        ///  [POS接口]
        /// 充值
        /// </summary>
        /// <param name="aJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCardNo">卡号</param>
        /// <param name="aMoney">充值金额</param>
        /// <param name="aGiveMoney">赠送金额</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "充值")]
        public bool CardFillMoney(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aMoney, double aGiveMoney, string aMemo, out string aMsg, string sKey)
        {
            // aMoney and aGiveMoney are forwarded as separate values and are not summed here.
            return VIPProcedureCommand.CardFillMoney(sJhNo, aBranchNo, aUserID, aCardNo, aMoney, aGiveMoney, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 创建礼券
        /// </summary>
        /// <param name="aOperId">操作员编号</param>
        /// <param name="aCardNo">发行卡号</param>
        /// <param name="aTicketType">礼券类型</param>
        /// <param name="aStatus">礼券状态</param>
        /// <param name="aValidType">有效控制方式</param>
        /// <param name="aValidStart">有效期开始时间</param>
        /// <param name="aValidEnd">有效期结束时间</param>
        /// <param name="aValidDay">有效天数</param>
        /// <param name="aMemo">备注描述</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "创建礼券")]
        public bool TicketCreate(string aOperId, string aCardNo, string aTicketType, string aStatus, string aValidType,
                                       string aValidStart, string aValidEnd, double aValidDay, string aMemo, out string aMsg, string sKey)
        {
            // aValidDay is a double here, while TicketPublish takes its valid days as an int.
            return VIPProcedureCommand.TicketCreate(aOperId, aCardNo, aTicketType, aStatus, aValidType, aValidStart, aValidEnd,
                                                    aValidDay, aMemo, out aMsg, sKey);
        }

        /// <summary>
        /// 删除礼券
        /// </summary>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aTicketNo">发行卡号</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "删除礼券")]
        public bool TicketDelete(string aUserID, string aTicketNo, string aMemo, out string aMsg, string sKey)
        {
            // Goes to VIPCommand rather than VIPProcedureCommand, unlike most card and ticket
            // writes in this class.
            return VIPCommand.TicketDelete(aUserID, aTicketNo, aMemo, out aMsg, sKey);
        }

        /// <summary>
        /// 礼券盘点
        /// </summary>
        /// <param name="aTicketNo">发行卡号</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="adBranchNo">当前门店编号</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns></returns>
        [WebMethod(Description = "礼券")]
        public bool TicketDB(string aTicketNo, string aUserID, string adBranchNo, string aMemo, out string aMsg, string sKey)
        {
            // adBranchNo is forwarded as the current branch for the ticket record.
            return VIPCommand.TicketDB(aTicketNo, aUserID, adBranchNo, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 发行礼券
        /// </summary>
        /// <param name="aBranchNo">发行门店</param>
        /// <param name="aTicketNo">礼券号</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aCounter">发行数量</param>
        /// <param name="aCtrlType">使用控制方式</param>
        /// <param name="aValidDay">有效天数</param>
        /// <param name="adtStart">开始使用时间</param>
        /// <param name="adtEnd">结束使用时间</param>
        /// <param name="VipNo">会员编号</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "发行礼券")]
        public bool TicketPublish(string aBranchNo, string aTicketNo, string aUserID, string aCounter, string aCtrlType,
                        int aValidDay, string adtStart, string adtEnd, string VipNo, string aMemo, out string aMsg, string sKey)
        {
            // aCounter, the quantity, is a string and is not parsed here.
            return VIPCommand.TicketPublish(aBranchNo, aTicketNo, aUserID, aCounter, aCtrlType, aValidDay, adtStart,
                                                     adtEnd, VipNo, aMemo, out aMsg, sKey);
        }

        /// <summary>
        /// 删除礼券
        /// </summary>
        /// <param name="aBranchNo">发行门店</param>
        /// <param name="aTicketNo">礼券编号</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话Key</param>
        /// <returns></returns>
        [WebMethod(Description = "删除礼券")]
        public bool TicketCancel(string aBranchNo, string aTicketNo, string aUserID, string aMemo, out string aMsg, string sKey)
        {
            // This and TicketDelete carry the same summary but call different backend methods with
            // different arguments. TicketCancel also takes the issuing branch.
            return VIPCommand.TicketCancel(aBranchNo, aTicketNo, aUserID, aMemo, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 加积分
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aVipNo">会员编号</param>
        /// <param name="aIntegral">积分</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "加积分")]
        public bool IntegralInc(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, out string aMsg, string sKey)
        {
            // IntegralDec takes the same arguments; the direction of the change comes from which
            // method is called, not from the sign of aIntegral.
            return VIPProcedureCommand.IntegralInc(sJhNo, aBranchNo, aVipNo, aIntegral, aMemo, aUserID, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 减积分
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aVipNo">会员编号</param>
        /// <param name="aIntegral">积分</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "减积分")]
        public bool IntegralDec(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, out string aMsg, string sKey)
        {
            // aIntegral is forwarded unchanged whatever its sign.
            return VIPProcedureCommand.IntegralDec(sJhNo, aBranchNo, aVipNo, aIntegral, aMemo, aUserID, out aMsg, sKey);
        }

        /// <summary>
        ///  [POS接口]
        /// 积分换礼
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="aBranchNo">发卡门店</param>
        /// <param name="aVipNo">会员编号</param>
        /// <param name="aIntegral">积分</param>
        /// <param name="aItemData">CURSOR多行数据</param>
        /// <param name="aMemo">备注</param>
        /// <param name="aUserID">操作员编号</param>
        /// <param name="aMsg">错误描述</param>
        /// <param name="sKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "积分换礼品")]
        public bool IntegralToItem(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aItemData, string aMemo,
                        string aUserID, out string aMsg,
                          string sKey)
        {
            // aItemData carries several rows in one string and is passed through without being
            // split here.
            return VIPProcedureCommand.IntegralToItem(sJhNo, aBranchNo, aVipNo, aIntegral, aItemData, aMemo, aUserID, out aMsg, sKey);
        }

        /// <summary>
        /// 获取删除数据
        /// </summary>
        /// <param name="jh">数据库账号</param>
        /// <param name="iNum">时间戳</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <param name="aKey">会话Key</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "获取删除数据")]
        public bool ExecGetallDeleteData(string sJH, double iNum, out string ErrMsg, string sKey)
        {
            // iNum is a double and is forwarded as the starting point for the deleted rows that
            // are returned.
            return VIPCommand.ExecGetallDeleteData(sJH, iNum, out ErrMsg, sKey);
        }

        /// <summary>
        /// 执行普通SQL语句,数据
        /// </summary>
        /// <param name="aSQL">SQL语句</param>
        /// <param name="ErrMsg">错误信息</param>
        /// <param name="aKey">会话Key</param>
        /// <returns></returns>
        [WebMethod(Description = "执行普通SQL数据")]
        public bool ExceCommand(string aSQL, out string ErrMsg, string sKey)
        {
            // The statement text is forwarded verbatim to VIPCommand.ExceCommand.
            return VIPCommand.ExceCommand(aSQL, out ErrMsg, sKey);
        }



        /// <summary>
        /// 保存会员信息
        /// </summary>
        /// <param name="sJhNo">JH编号</param>
        /// <param name="aUserId">操作员编号</param>
        /// <param name="aBranchNo">门店编号</param>
        /// <param name="aVipNo">会员编号</param>
        /// <param name="aIsNewVip">是否新增</param>
        /// <param name="aVipType">会员类型</param>
        /// <param name="aVipData">会员信息字段(Cust1,Cust2,Cust3,Vipname,Birthday,Cert_type,Cert_no,Sex,Zip_code,Address,Tel,Email_address)</param>
        /// <param name="aInitIntegral">初始积分</param>
        /// <param name="aInitConsuMoney">初始消费金额(不过账)</param>
        /// <param name="aInitSaveMoney">初始储值</param>
        /// <param name="aInitReturnMoney">初始返利金额</param>
        /// <param name="aOldVipGroupNo">原会员状态组号</param>
        /// <param name="aNewVipGroupNo">新会员状态组号</param>
        /// <param name="aCardData">会员卡信息[Card_no,Password,Password2,Ctrl_times,Limit_times,Leastsave_money,Ctrl_valid,Valid_start,Valid_end,end_useday,Memo](说明:会员卡为第一行,其他为辅助卡)</param>
        /// <param name="aMsg">错误信息</param>
        /// <param name="sKey">会话码</param>
        /// <returns></returns>
        [WebMethod(Description = "保存会员信息")]
        public bool DoSaveVipInfo(string sJhNo, string aUserId, string aBranchNo, string aVipNo, string aIsNewVip,
                        string aVipType, string aVipData, double aInitIntegral, double aInitConsuMoney, double aInitSaveMoney,
                        double aInitReturnMoney, string aOldVipGroupNo, string aNewVipGroupNo, string aCardData,
                        out string aMsg, string sKey)
        {
            // aCardData holds several cards in one string, the member card first and supplementary
            // cards after it, and is forwarded unsplit.
            return VIPProcedureCommand.DoSaveVipInfo(sJhNo, aUserId, aBranchNo, aVipNo, aIsNewVip, aVipType, aVipData, aInitIntegral,
                                                     aInitConsuMoney, aInitSaveMoney, aInitReturnMoney, aOldVipGroupNo,
                                                     aNewVipGroupNo, aCardData, out aMsg, sKey);
        }

        /// <summary>
        /// 连接测试
        /// </summary>
        /// <param name="aKey">会话Key</param>
        /// <param name="aMsg">错误信息</param>
        /// <returns></returns>
        [WebMethod(Description = "测试")]
        public bool ConnectTest(string skey, out string aMsg)
        {
            // ConnectAndroid uses the same check but returns text instead of a bool.
            return VIPCommand.ConnectTest(skey, out aMsg);
        }

        /// <summary>
        /// 文件,测试连接
        /// </summary>
        /// <param name="s">测试连接的字符串</param>
        /// <returns>返回字符串</returns>
        [WebMethod(Description = "测试")]
        public string ConnectAndroid(string skey)
        {
            // This starts out empty and is overwritten on both branches below, so its initial
            // value is never returned.
            string result = "";
            string aMsg = string.Empty;
            // The out message is read only when the test fails.
            if (!VIPCommand.ConnectTest(skey, out aMsg))
            {
                // On failure the caller receives ConnectTest's message as is. If that message is
                // empty, the response is an empty string.
                result = aMsg;
            }
            else
            {
                // Callers tell success from failure only by comparing against this exact text, so
                // changing it changes what clients must look for.
                result = "成功!";
            }
            return result;
        }

        /// <summary>
        /// 保存数据(Flow)
        /// </summary>
        /// <param name="branch_no">机构号</param>
        /// <param name="group_no">组号</param>
        /// <param name="oper_id">操作员</param>
        /// <param name="oper_date">操作时间</param>
        /// <param name="card_no">会员卡</param>
        /// <param name="vip_no">会员编号</param>
        /// <param name="viptype_no">会员类型</param>
        /// <param name="oper_type">操作类型</param>
        /// <param name="oper_integral">操作积分</param>
        /// <param name="oper_amt">会员类型</param>
        /// <param name="fact_amt">金额数</param>
        /// <param name="give_amt">赠送金额</param>
        /// <param name="fy_amt">费用金额</param>
        /// <param name="sheet_no">单据编号</param>
        /// <param name="oper_txt">操作状态</param>
        /// <param name="memo">备注</param>
        /// <param name="errMsg">错误信息</param>
        /// <param name="aKey">会话Key</param>
        /// <returns></returns>
        [WebMethod(Description = "保存数据(Flow)")]
        public bool SaveTable_Flow(string branch_no, int group_no, string oper_id, string oper_date, string card_no, string vip_no, string viptype_no, string oper_type,
            double oper_integral, double oper_amt, double fact_amt, double give_amt, double fy_amt, string sheet_no, string oper_txt, string memo, out string errMsg, string sKey)
        {
            // Every column of the flow record is passed as a separate argument. group_no is the
            // only int among them.
            return VIPCommand.SaveTable_Flow(branch_no, group_no, oper_id, oper_date, card_no, vip_no, viptype_no, oper_type, oper_integral, oper_amt, fact_amt, give_amt, fy_amt, sheet_no, oper_txt, memo, out errMsg, sKey);
        }

        /// <summary>
        /// 获取礼券类型
        /// </summary>
        /// <param name="branchNo">门店编号</param>
        /// <param name="cardNo">券号</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="stampType">券类型</param>
        /// <param name="aMsg">错误信息</param>
        /// <returns></returns>
        [WebMethod(Description = "获取礼券类型")]
        public bool GetVipStamptype(string branchNo, string cardNo, string sKey, ref string stampType, ref string aMsg)
        {
            // Both values come in as ref but are passed on as out, so anything the client sends in
            // them is discarded.
            return VIPProcedureCommand.GetStamptype(branchNo, cardNo, sKey, out stampType, out aMsg);
        }

        /// <summary>
        /// 执行存储过程(PB)
        /// </summary>
        /// <param name="strData">执行存储过程名,非返回值</param>
        /// <param name="sKey"></param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "执行存储过程")]
        public bool ExecuteProcedure(string strData, string sKey, ref string errMsg)
        {
            // Uses the overload without a result value. ExecuteProcedureResult calls the overload
            // that also returns strResult.
            return VIPProcedureCommand.ExecuteProcedure(strData, sKey, out errMsg);
        }

        /// <summary>
        /// 执行存储过程(PB)
        /// </summary>
        /// <param name="strData">执行存储过程名,非返回值</param>
        /// <param name="strResult">返回result值</param>
        /// <param name="sKey"></param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "执行存储过程并带返回值")]
        public bool ExecuteProcedureResult(string strData, ref string strResult, string sKey, ref string errMsg)
        {
            // strResult is ref on the wire but out to the backend, so its incoming value never
            // reaches the procedure call.
            return VIPProcedureCommand.ExecuteProcedure(strData, sKey, out strResult, out errMsg);
        }
        #region "PB接口"

        /// <summary>
        /// 执行SQL语句(单个SQL)
        /// </summary>
        /// <param name="aSQL">SQL语句</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errMsg">Null</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "执行SQL集")]
        public bool ExecMoreSqlCommand(string aSQL, out string ErrMsg, string sKey)
        {
            // Forwarded as one string; any splitting into several statements happens in
            // VIPCommand.
            return VIPCommand.ExecMoreSqlCommand(aSQL, out ErrMsg, sKey);
        }

        /// <summary>
        /// 获取会员信息(PB)
        /// </summary>
        /// <param name="vipno">会员编号</param>
        /// <param name="tel">会员手机号码</param>
        /// <param name="ls_key">请求Key</param>
        /// <param name="strData">返回会员信息连接数据</param>
        /// <param name="sErr">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "获取会员信息(PB)")]
        public bool VipSearchCardNo_PB(string vipno, string tel, string ls_key, ref string strData, ref string sErr)
        {
            // vipno and tel are both forwarded, and ls_key is the session key under a different
            // name.
            return VIPVariantCommand.VipSearchCardNo_PB(vipno, tel, ls_key, out strData, out sErr);
        }
        /// <summary>
        /// 执行查询SQL语句(PB)
        /// </summary>
        /// <param name="aSQL">SQL语句</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回结果数据XML</param>
        /// <param name="Error">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "执行查询SQL语句(PB)")]
        public bool GetData_PB(string aSQL, string sKey, ref string strData, ref string Error)
        {
            // These are cleared before the call. Because GetDataForPB takes them as out, the
            // values the client sent are dropped either way, and what it assigns is what is
            // returned.
            strData = Error = "";
            return VIPVariantCommand.GetDataForPB(aSQL, sKey, out strData, out Error);
        }

        /// <summary>
        /// 根据会员号获取信息
        /// </summary>
        /// <param name="vipNo">会员号</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回数据</param>
        /// <param name="Error">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "根据会员号获取信息(PB)")]
        public bool GetVipNo_PB(string vipNo, string sKey, ref string strData, ref string Error)
        {
            // The endpoint and backend names differ; the backend method is GetVipVipNo_PB.
            return VIPVariantCommand.GetVipVipNo_PB(vipNo, sKey, out strData, out Error);
        }

        /// <summary>
        /// 根据会员号获取信息
        /// </summary>
        /// <param name="vip_no">会员号</param>
        /// <param name="card_no">会员卡</param>
        /// <param name="vip_tel">会员手机</param>
        /// <param name="vip_name">会员姓名</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回数据</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "根据会员号获取信息(PB)")]
        public bool FindVipVipNo_PB(string vip_no, string card_no, string vip_tel, string vip_name, string sKey, ref string strData, ref string errMsg)
        {
            // All four search fields are forwarded together; how empty ones are treated is decided
            // in VIPVariantCommand.
            return VIPVariantCommand.FindVipVipNo_PB(vip_no, card_no, vip_tel, vip_name, sKey, out strData, out errMsg);
        }

        /// <summary>
        /// 根据卡号获取信息(PB)
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回数据</param>
        /// <param name="Error">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "根据卡号获取信息(PB)")]
        public bool GetCardNo_PB(string cardNo, string sKey, ref string strData, ref string Error)
        {
            // The endpoint and backend names differ; the backend method is GetVipCardNo_PB.
            return VIPVariantCommand.GetVipCardNo_PB(cardNo, sKey, out strData, out Error);
        }

        /// <summary>
        /// 根据会员号获取信息(PB)
        /// </summary>
        /// <param name="cardNo">会员号</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回数据</param>
        /// <param name="Error">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "根据会员号获取信息(PB)")]
        public bool GetVIPToCard_PB(string cardNo, string sKey, ref string strData, ref string Error)
        {
            // cardNo is documented as a member number and is forwarded under that parameter name
            // unchanged.
            return VIPVariantCommand.GetVIPToCard_PB(cardNo, sKey, out strData, out Error);
        }

        /// <summary>
        /// 根据会员号和机构编码获取信息(PB)
        /// </summary>
        /// <param name="vipNo">会员号</param>
        /// <param name="BranchNo">机构编码</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回数据</param>
        /// <param name="Error">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "根据会员号和机构编码获取信息(PB)")]
        public bool GetVipNoAndBranchNo_PB(string vipNo, string BranchNo, string sKey, ref string strData, ref string Error)
        {
            // The backend method is GetVipVipNoAndBranchNo_PB; the endpoint name is shorter.
            return VIPVariantCommand.GetVipVipNoAndBranchNo_PB(vipNo, BranchNo, sKey, out strData, out Error);
        }

        /// <summary>
        /// 根据会员号和分组获取信息(PB)
        /// </summary>
        /// <param name="vipNo">会员号</param>
        /// <param name="branchNo">分组号</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="strData">返回数据</param>
        /// <param name="Error">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "根据会员号和分组获取信息(PB)")]
        public bool GetVipNoAndGroupNo_PB(string vipNo, string branchNo, string sKey, ref string strData, ref string Error)
        {
            // branchNo is forwarded as the group argument of GetVipVipNoAndGroupNo_PB.
            return VIPVariantCommand.GetVipVipNoAndGroupNo_PB(vipNo, branchNo, sKey, out strData, out Error);
        }

        /// <summary>
        /// 积分操作(PB)
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">机构号</param>
        /// <param name="sOper_id">操作员编号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="Integral">积分</param>
        /// <param name="sSheetNo">积分单号</param>
        /// <param name="sMemo">备注</param>
        /// <param name="fSaleAmt">消费金额</param>
        /// <param name="fZKAmt">折扣率</param>
        /// <param name="sVoucherNo">小票号</param>
        /// <param name="sKey">会员Key</param>
        /// <param name="errmsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod(Description = "积分操作(PB)")]
        public bool SetVipIntegral_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, string sKey, ref string errmsg)
        {
            // Cleared first; SetVipIntegral takes errmsg as out and assigns it again. This is the
            // same backend call as SetVipIntegral, with sKey moved before the error text.
            errmsg = "";
            return VIPProcedureCommand.SetVipIntegral(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, Integral, sSheetNo, sMemo, fSaleAmt, fZKAmt, sVoucherNo, out errmsg, sKey);
        }

        /// <summary>
        /// 储值卡消费(PB)
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">部门编号</param>
        /// <param name="sOper_id">操作员编号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员编号</param>
        /// <param name="sCardNo">会员卡号</param>
        /// <param name="discountamt">消费金额+折扣率</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">消费备注</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errmsg">错误描述</param>
        /// <returns></returns>
        [WebMethod(Description = "储值卡消费(PB)")]
        public bool SetVipSpare_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, ref string errmsg)
        {
            // Same backend call as SetVipSpare. Only the parameter order and the ref direction of
            // errmsg differ.
            return VIPProcedureCommand.SetVipSpare(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, out errmsg, sKey);
        }

        /// <summary>
        /// 尾零转暂存款
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">部门编号</param>
        /// <param name="sOper_id">操作员编号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员编号</param>
        /// <param name="sCardNo">会员卡号</param>
        /// <param name="discountamt">消费金额+折扣率</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">消费备注</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errmsg">错误描述</param>
        /// <returns></returns>
        [WebMethod]
        public bool VipChgToPause(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, ref string errmsg)
        {
            // discountamt is forwarded as the amount moved to the deposit; no rounding is done
            // here.
            return VIPProcedureCommand.VipChgToPause(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, out errmsg, sKey);
        }

        /// <summary>
        /// 积分返利兑换消费
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">部门编号</param>
        /// <param name="sOper_id">操作员编号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员编号</param>
        /// <param name="sCardNo">会员卡号</param>
        /// <param name="dDelIntegral">消费积分</param>
        /// <param name="dRetuAmt">返利金额</param>
        /// <param name="sMemo">备注</param>
        /// <param name="sKey">会员Key</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool VipIntegralToRetu(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dDelIntegral, string dRetuAmt, string sMemo, string sKey, ref string errMsg)
        {
            // dRetuAmt is a string despite its prefix and is passed on without parsing. Unlike
            // most calls here, sKey comes before the out message.
            return VIPProcedureCommand.VipIntegralToRetu(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dDelIntegral, dRetuAmt, sMemo, sKey, out errMsg);
        }
        /// <summary>
        /// 欠货销售(PB)
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sSheet">单据号</param>
        /// <param name="sBranch">门店号</param>
        /// <param name="sOperId">操作员编号</param>
        /// <param name="sVipNo">会员系统号</param>
        /// <param name="sCardNo">会员号</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="dPayAmt">金额</param>
        /// <param name="sMemo">备注</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errMsg">错误信息模块</param>
        /// <returns>成功时或失败信息</returns>
        [WebMethod(Description = "欠款销售")]
        public bool CreditPay_PB(string sJhNo, string sSheet, string sBranch, string sOperId, string sVipNo,
                                 string sCardNo, string dOperDate, double dPayAmt, string sMemo, string sKey, ref string errMsg)
        {

            // dPayAmt is forwarded as a double with no sign or range check in this layer.
            return VIPProcedureCommand.CreditPay(sJhNo, sSheet, sBranch, sOperId, sVipNo, sCardNo, dOperDate, dPayAmt, sMemo, out errMsg, sKey);
        }

        /// <summary>
        /// iOpertype selects the operation inside VIPProcedureCommand.SetStampStatus. fOperamt and
        /// fUseramt are passed as two separate amounts.
        /// </summary>
        [WebMethod(Description = "")]
        public bool SetStampStatus_PB(int iOpertype, string sBranchno, string dOperdate, string sSheetno, string sOperid,
             double fOperamt, string sCardno, double fUseramt, string sVipNo, string sKey, ref string sErr)
        {
            return VIPProcedureCommand.SetStampStatus(iOpertype, sBranchno, dOperdate, sSheetno, sOperid,
             fOperamt, sCardno, fUseramt, sVipNo, out sErr, sKey);
        }






        /// <summary>
        /// 暂存款付款(PB)
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">操作部门</param>
        /// <param name="sOper_id">操作员</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="dOperAmt">支付金额</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">备注说明</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errMsg">错误提示信息</param>
        /// <returns>返回1=成功;返回0=失败;</returns>
        [WebMethod(Description = "暂存款付款(PB)")]
        public bool PauseAmtPay_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, ref string errMsg)
        {
            // Identical backend call to PauseAmtPay, so both endpoints post the same way.
            return VIPProcedureCommand.PauseAmtPay(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dOperAmt, sSheetNo, sMemo, out errMsg, sKey);
        }

        /// <summary>
        /// 返利付款(PB)
        /// </summary>
        /// <param name="sJhNo">JH号</param>
        /// <param name="sBranch">操作部门</param>
        /// <param name="sOper_id">操作员</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="dOperAmt">付款金额</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">备注说明</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errmsg">错误提示信息</param>
        /// <returns>返回1=成功;返回0=失败;</returns>
        [WebMethod(Description = "返利付款(PB)")]
        public bool ReturnAmtPay_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, ref string errmsg)
        {
            // Identical backend call to ReturnAmtPay.
            return VIPProcedureCommand.ReturnAmtPay(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, dOperAmt, sSheetNo, sMemo, out errmsg, sKey);
        }

        /// <summary>
        ///  获取电子券使用状态(PB)
        /// </summary>
        /// <param name="sbranchno">门店编码</param>
        /// <param name="sNo">电子券号</param>
        /// <param name="sKey">会员Key</param>
        /// <param name="dAmt">金额</param>
        /// <param name="spayrate">发行者结算额</param>
        /// <param name="scanmore">可否多张合用</param>
        /// <param name="scanchange">可否兑换现金</param>
        /// <param name="sErr">错误信息</param>
        /// <returns>返回成功或失败</returns>
        [WebMethod]
        public int GetStampStatus_PB(string sbranchno, string sNo, string sKey, ref double dAmt, ref double spayrate, ref string scanmore, ref string scanchange, ref string sErr)
        {
            // Same call as GetStampStatus. The ref parameters are passed as out, so values sent by
            // the client are replaced.
            return VIPCommand.GetStampStatus(sbranchno, sNo, out dAmt, out spayrate, out scanmore, out scanchange, out sErr, sKey);
        }

        /// <summary>
        /// 获取删除数据
        /// </summary>
        /// <param name="sJh">号</param>
        /// <param name="dChangeId">ID</param>
        /// <param name="sTableList">表名</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="sVipdata">返回数据</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetVipDeleteData_PB(string sJh, string dChangeId, string sTableList, string sKey, ref string sVipdata, ref string errMsg)
        {
            // Cleared before the call. GetVipDeleteData assigns both as out, so the client's
            // incoming values are never used.
            sVipdata = errMsg = "";
            return VIPProcedureCommand.GetVipDeleteData(sJh, dChangeId, sTableList, sKey, out sVipdata, out errMsg);
        }

        /// <summary>
        /// 获取基础数据
        /// </summary>
        /// <param name="sTableId">表名</param>
        /// <param name="dChangeId">change_id参数</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="sVipdata">返回基础数据</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetVipNormalData_PB(string sTableId, string dChangeId, string sKey, ref string sVipdata, ref string errMsg)
        {
            // dChangeId is a string here, while GetBTableDescMaxChange_PB returns the change id as
            // a double. Callers convert between the two.
            return VIPProcedureCommand.GetVipNormalData(sTableId, dChangeId, sKey, out sVipdata, out errMsg);
        }

        /// <summary>
        /// 获取绑定表的MAX(Change_Id)
        /// </summary>
        /// <param name="sTableName">表名</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="dMaxChange">返回最大</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetBTableDescMaxChange_PB(string sTableName, string sKey, ref double dMaxChange, ref string errMsg)
        {
            // dMaxChange is returned as a double, so change ids beyond 2^53 lose precision on the
            // way out.
            return VIPCommand.GetBTableDescMaxChange(sTableName, sKey, out dMaxChange, out errMsg);
        }

        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="sKey">系统参数标识</param>
        /// <param name="strValue">返回参数值</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回成功或失败</returns>
        [WebMethod]
        public bool GetSystemParameter(string sKey, ref string strValue, ref string errMsg)
        {
            // Here sKey is the parameter identifier passed to GetSystemParameter, not a session
            // key as in the other methods.
            return VIPVariantCommand.GetSystemParameter(sKey, out strValue, out errMsg);
        }

        /// <summary>
        /// 获取系统变量值
        /// </summary>
        /// <param name="sBranchNo">发行机构编号</param>
        /// <param name="sVarId">系统变量ID</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="sValue">返回值</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetVipSysVarValue(string sBranchNo, string sVarId, string sKey, ref string sValue, ref string errMsg)
        {
            // sBranchNo and sVarId together select the value; sKey is the session key.
            return VIPVariantCommand.GetVipSysVarValue(sBranchNo, sVarId, sKey, out sValue, out errMsg);
        }

        #region "EDC定制版"

        /// <summary>
        ///验证终端 
        /// </summary>
        /// <param name="sVipSupNo">连接用户名</param>
        /// <param name="sVipSupPass">连接密码</param>
        /// <param name="sTerminalNo">机构编号</param>
        /// <param name="sTerminalPass">机构密码</param>
        /// <param name="sTransKey">返回会话KEY,DataSet(DB1,DB2,OperId,BranchNo)</param>
        /// <param name="sErr">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool CheckTerminal(string sVipSupNo, string sVipSupPass, string sTerminalNo, string sTerminalPass, ref string sTransKey, ref string sErr)
        {
            // The sTransKey produced here is what SupVipSpare, GetSupVipSpare,
            // GetSupVipSpareNotSecrecy and GetKeys take as their sTransKey.
            return VIPCommand.CheckTerminal(sVipSupNo, sVipSupPass, sTerminalNo, sTerminalPass, out sTransKey, out sErr);
        }

        /// <summary>
        /// 储值卡消费
        /// </summary>
        /// <param name="sJhNo">数据库JH号</param>
        /// <param name="sBranch">操作部门</param>
        /// <param name="sOper_id">操作员</param>
        /// <param name="dOperDate">操作日期</param>
        /// <param name="sVipNo">会员号</param>
        /// <param name="sCardNo">会员卡</param>
        /// <param name="discountamt">消费折扣合计</param>
        /// <param name="sSheetNo">单据号</param>
        /// <param name="sMemo">备注说明</param>
        /// <param name="sTransKey">会话Key</param>
        /// <param name="errmsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool SupVipSpare(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sTransKey, ref string errmsg)
        {
            // SupVipSpareForPos calls the same method but builds sSheetNo itself instead of taking
            // it from the client.
            return VIPProcedureCommand.SupVipSpare(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, sTransKey, out errmsg);

        }

        /// <summary>
        /// This is for callers that have no sheet number of their own. One is generated below from
        /// the operator, branch and server clock.
        /// </summary>
        [WebMethod]
        public bool SupVipSpareForPos(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sMemo, string sTransKey, ref string errmsg)
        {
            // The sheet number is the operator id, then the branch, then twelve digits of local
            // server time (yyMMddHHmmss). For example, operator "001" and branch "02" give "00102"
            // followed by those twelve digits. Nothing separates the parts, so operator "1" with
            // branch "23" and operator "12" with branch "3" both start with "123". The time
            // resolves only to the second, so two calls for the same operator and branch within
            // one second get the same number.
            string sSheetNo = string.Format("{0}{1}{2}", sOper_id, sBranch, System.DateTime.Now.ToString("yyMMddHHmmss"));
            return VIPProcedureCommand.SupVipSpare(sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo, discountamt, sSheetNo, sMemo, sTransKey, out errmsg);
        }

        /// <summary>
        ///获取储值卡信息(密钥)
        /// </summary>
        /// <param name="sTransKey">会话KEY,DataSet(DB1,DB2,OperId,BranchNo)</param>
        /// <param name="dAmt">储值卡余额</param>
        /// <param name="dLeastAmt">限制余额</param>
        /// <param name="dGiveGmt">共计赠送金额</param>
        /// <param name="sErr">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetSupVipSpare(string sTerminalNo, string sTransKey, ref string sCardNo, ref double dAmt, ref double dLeastAmt, ref double dGiveGmt, ref string sErr)
        {
            // Passes true; GetSupVipSpareNotSecrecy makes the same call with false. That flag is
            // the only difference between the two endpoints.
            return VIPCommand.GetSupVipSpare(sTerminalNo, sTransKey, out sCardNo, out dAmt, out dLeastAmt, out dGiveGmt, true, out sErr);
        }

        /// <summary>
        ///获取储值卡信息(明文)
        /// </summary>
        /// <param name="sTransKey">会话KEY,DataSet(DB1,DB2,OperId,BranchNo)</param>
        /// <param name="dAmt">储值卡余额</param>
        /// <param name="dLeastAmt">限制余额</param>
        /// <param name="dGiveGmt">共计赠送金额</param>
        /// <param name="sErr">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetSupVipSpareNotSecrecy(string sTerminalNo, string sTransKey, string sCardNo, ref double dAmt, ref double dLeastAmt, ref double dGiveGmt, ref string sErr)
        {
            // The same call as GetSupVipSpare with the flag set to false.
            return VIPCommand.GetSupVipSpare(sTerminalNo, sTransKey, out sCardNo, out dAmt, out dLeastAmt, out dGiveGmt, false, out sErr);
        }

        /// <summary>
        /// 判断门店或服务商是否属实
        /// </summary>
        /// <param name="vipsupNo">连接用户名</param>
        /// <param name="vipsupPass">连接密码</param>
        /// <param name="sKey">会话Key</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool CheckSupVipShop(string vipsupNo, string vipsupPass, string sKey, ref string errMsg)
        {
            // sKey is forwarded together with the supplier credentials, so the check runs under
            // that session.
            return VIPCommand.CheckSupVipShop(vipsupNo, vipsupPass, sKey, out errMsg);
        }

        /// <summary>
        /// 获取密钥
        /// </summary>
        /// <param name="sTerminalNo">终端号</param>
        /// <param name="sTransKey">SupVip密钥</param>
        /// <param name="strKey">返回密钥</param>
        /// <returns>返回1=成功,返回0=失败</returns>
        [WebMethod]
        public bool GetKeys(string sTerminalNo, string sTransKey, ref string strKey)
        {
            // sTransKey is the value returned by CheckTerminal.
            return VIPCommand.GetKeys(sTerminalNo, sTransKey, out strKey);
        }

        /// <summary>
        /// 获取员工信息
        /// </summary>
        /// <param name="sKey">会话Key</param>
        /// <param name="errMsg">返回错误</param>
        /// <returns>返回会员类型</returns>
        [WebMethod]
        public DataTable GetEmployInfo(string strKey, ref string errMsg)
        {
            // Returns a DataTable, which ASMX serialises with its schema. Clients therefore
            // receive column definitions as well as rows.
            return VIPCommand.GetEmployInfo(strKey, out errMsg);
        }

        #region "会员操作查询"

        /// <summary>
        /// t_vip_flow查询
        /// </summary>
        /// <param name="sOperId">操作员编号</param>
        /// <param name="sCardNo">会员卡号</param>
        /// <param name="sVipNo">会员编码</param>
        /// <param name="dBeginDate">开始日期</param>
        /// <param name="dEndDate">结束日期</param>
        /// <param name="indexPage">第几页</param>
        /// <param name="sMsg">返回错误</param>
        /// <param name="sData">返回数据</param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        [WebMethod]
        public int GetFlowData(string sOperId, string sCardNo, string sVipNo, DateTime dBeginDate, DateTime dEndDate, int indexPage, out string sMsg, out string sData, string sKey)
        {
            // The dates are DateTime here, unlike the string dates used elsewhere in this class,
            // so clients send them as xs:dateTime values. indexPage picks the page.
            return VIPVariantCommand.GetFlowData(sOperId, sCardNo, sVipNo, dBeginDate, dEndDate, indexPage, out sMsg, out sData, sKey);
        }

        /// <summary>
        /// 获取Pda系统版本
        /// </summary>
        /// <returns>返回Pda系统版本</returns>
        [WebMethod]
        public string GetPdaSysVer()
        {
            // A constant; it does not depend on the database or the session.
            return "2012-11-07 14:58:17";
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sOperId">操作员编号</param>
        /// <param name="sBranchNo">门店号</param>
        /// <param name="sPassword">登录密码(POS密码)</param>
        /// <param name="sKey">会话码</param>
        /// <param name="errMsg">错误描述</param>
        /// <returns></returns>
        [WebMethod]
        public bool Login(string sOperId, string sBranchNo, string sPassword, string sKey, out string sOperName, out string sysVer, out string errMsg)
        {
            // Set before, and independently of, the login result, so clients receive this value
            // even when Login fails.
            sysVer = "ERP";
            // sOperName and errMsg are both assigned by VIPCommand.Login.
            return VIPCommand.Login(sOperId, sBranchNo, sPassword, sKey, out sOperName, out errMsg);
        }

        #endregion

        #endregion

        #region "历史遗留云同步接口"
        /// <summary>
        /// 上下传接口
        /// </summary>
        VipDataDown transferDown = new VipDataDown();
        /// <summary>
        /// ASMX creates a new Service instance for every request. These two objects are therefore
        /// created per call, and nothing stored in them survives to the next request.
        /// </summary>
        TransferUp transferUp = new TransferUp();

        /// <summary>
        /// 获取前置机信息
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="branchName"></param>
        /// <param name="databaseVer"></param>
        /// <param name="errMsg"></param>
        [WebMethod]
        public void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg)
        {
            // The four values are ref in both directions, so TransferCommand receives what the
            // client sent and may overwrite it.
            DAL.TransferCommand.GetBranchInfo(ref branchNo, ref branchName, ref databaseVer, ref errMsg);
        }
        //下传方面
        /// <summary>
        /// 后台取下传表
        /// </summary>
        /// <param name="tableDescs"></param>
        /// <param name="transType">table表或内存表</param>
        /// <param name="isCurrentDate">1:取昨天的数据，0:取今天的数据</param>
        /// <returns></returns>
        [WebMethod]
        public BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate)
        {
            // tableDescs is ref, so the array the client sends is passed in and may be replaced by
            // the one returned.
            return transferDown.GetSvrTransTables(ref tableDescs, transType, isCurrentDate);
        }

        /// <summary>
        /// 获取下传的tablesDec
        /// </summary>
        /// <param name="tableDescs"></param>
        /// <param name="jh"></param>
        /// <param name="tranType"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            // Unlike GetSvrTransTables, this reports failure as a bool with errMsg rather than as
            // a BizResult.
            return transferDown.GetSvrDownTableDescs(ref tableDescs, jh, tranType, ref errMsg);
        }

        /// <summary>
        /// 获取数据库的随机种子
        /// </summary>
        /// <param name="sBranch"></param>
        /// <param name="sRund"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg)
        {
            // sRund is ref, so the client's value is passed in and may be overwritten with the one
            // returned.
            return DAL.TransferCommand.GetSvrRand(sBranch, ref sRund, ref errMsg);
        }

        /// <summary>
        /// 下传表数据
        /// </summary>
        /// <param name="buffers"></param>
        /// <param name="jh"></param>
        /// <param name="isFirstDown"></param>
        /// <param name="iPageIndex">页号(从1起)</param>
        /// <param name="iPageSize">每页行数</param>
        /// <param name="tablDesc"></param>
        /// <returns></returns>
        [WebMethod]
        public BizResult TransDataDown(out byte[] buffers, string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc)
        {
            // The method names differ; TransDataDown is served by GetSvrDBData. The buffer comes
            // back as byte[], which SOAP carries as base64.
            return transferDown.GetSvrDBData(out buffers, jh, isFirstDown, iPageIndex, iPageSize, tablDesc);
        }

        /// <summary>
        /// 下传系统信息
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetSystemInfo(out byte[] buffer, ref string errMsg)
        {
            // buffer is out and errMsg is ref; both are filled by VipDataDown.GetSystemInfo.
            return transferDown.GetSystemInfo(out buffer, ref errMsg);
        }

        /// <summary>
        /// 执行普通sql(上传数据)
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        [WebMethod]
        public BizResult ExecutSql(string sqlstr)
        {
            // The statement is forwarded unchanged to TransferUp, and its outcome is reported only
            // through the returned BizResult.
            return transferUp.ExecutSql(sqlstr);
        }
        #endregion

        #endregion
    }
}
