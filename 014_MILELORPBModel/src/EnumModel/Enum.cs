/*
 * Defines two enumerations of operation codes. The first selects an interface area, from custom
 * SQL and member cards through to images, download and upload. The second selects a single
 * business operation, from plain insert, update, delete and select through to the member, stamp
 * and Lq operations. Neither enumeration is marked as flags, so each value stands for exactly one
 * choice.
 */
using MILELOR.PB.Model.Interface;

namespace MILELOR.PB.Model.EnumModel
{
    /// <summary>
    /// Only the first member has an explicit value and the rest count up by one, so _A_Image is 6,
    /// _B_Down 7 and _B_Up 8; inserting a member mid-list renumbers every member after it.
    /// </summary>
    public enum EnumAction
    {
        /// <summary>
        /// 自定义SQL
        /// </summary>
        _A_CustomSql = 0,

        /// <summary>
        /// 会员卡信息
        /// </summary>
        _A_VipInfo,

        /// <summary>
        /// 储值卡接口
        /// </summary>
        _A_MembershipCard,

        /// <summary>
        /// 单号接口
        /// </summary>
        _A_SheetNo,

        /// <summary>
        /// 印花接口
        /// </summary>
        _A_Stamp,

        /// <summary>
        /// PB系统数据
        /// </summary>
        _A_System,

        /// <summary>
        /// 图片接口
        /// </summary>
        _A_Image,

        /// <summary>
        /// 下载
        /// </summary>
        _B_Down,

        /// <summary>
        /// 上传
        /// </summary>
        _B_Up,
    }

    /// <summary>
    /// None of the 71 members has an explicit value, so Insert is 0, Select 3 and GetTableName 70;
    /// reordering or inserting a member changes the integer behind each later name.
    /// </summary>
    public enum EnumBizType
    {
        Insert,

        Update,

        Delete,

        Select,

        GetOrderInfo,

        SqlImplement,

        GetVipInfo,

        BranchCanIntegral,

        BranchCanSpare,

        BranchCanZK,

        VipSaleSheet,

        VipPayAmt,

        SearchVip,

        GetVipTypeInfo,

        GetVipSheetIntegral,

        VipCancelSheet,

        VipDeleteSaleSheet,

        GetVipIntegral,

        GetVipSpareCash,

        GetVipConstAmt,

        VipFullAmt,

        VipRetSheet,

        VipChangeAmt,

        GetVipChangeAmt,

        GetVipReturnAmt,

        GetVipReturnData,

        VipIntegralToRetuAmt,

        VipCheckGrant,

        VipUseRetuAmt,

        VipIntegralAddDec,

        GetStampFromNo,

        UpdateStampPub,

        UpdateStampSale,

        UpdateStampValid,

        UpdateStampCancel,

        IntegralToStamp,

        VipCreateNew,

        VipCheckPass,

        VipModifyPass,

        GetVipMoneyFlow,

        VipUpdateInfo,

        GetVipIntegralFlow,

        VipNoPaySale,

        VipNumFull,

        VipNumSale,

        VipPublishData,

        VipTelExists,

        VipSaleOrderPay,

        VipDeleteOrderAmt,

        GetCardIdGiftno,

        AddVipFlow,

        VipNoPayAmt,

        VipIntegralGoTo,

        GetLqInfoFromNo,

        LqUse,

        LqSale,

        LqPub,

        LqGiveAuto,

        LqSendElecBef,

        LqSendElec,

        LqSendBef,

        LqSend,

        GetVipSaleIntegral,

        GetVipLqInfo,

        GetVipSaleFlow,

        GetAllLabelInfo,

        UpdateVipLabelInfo,

        IsSqlanywhere,

        GetChangeData,

        GetColListAllSql,

        GetTableName
    }

}
