/*
 * Turns an action name into a newly created business-logic object that implements IBizCommand, so
 * a caller can pick a handler by string. The string is first parsed into EnumAction. Its prefix
 * then chooses between the shared modules ("_A_": custom SQL, members, membership cards, sheet
 * numbers, stamps, parameters, images) and the transfer modules ("_B_": download and upload).
 * Nothing is kept between calls, and each call builds a new instance.
 */
using System;
using MILELOR.PB.Model.Interface;

namespace MILELOR.PB.BLL.Command
{
    /// <summary>
    /// 门店命令类
    /// </summary>
    public class SrvCommand
    {
        /// <summary>
        /// 返回接口实例化
        /// </summary>
        /// <param name="Action"></param>
        /// <returns></returns>
        public IBizCommand GetInstance(string Action)
        {
            IBizCommand _Iobj = null;
            // Enum.Parse here is case-sensitive and throws when Action is null or matches no
            // EnumAction name, so an unknown action fails before either switch is reached.
            Model.EnumModel.EnumAction s = (Model.EnumModel.EnumAction)Enum.Parse(typeof(Model.EnumModel.EnumAction), Action);
            // The prefix test uses the raw string, not the parsed value, so "_A_VipInfo" parses
            // and lands in the first switch.
            if (Action.StartsWith("_A_"))
            {
                //公共用部分
                switch (s)
                {
                    case Model.EnumModel.EnumAction._A_CustomSql: //自定义sql
                        _Iobj = new MILELOR.PB.BLL.PBCustomSql.CustomSqlBLL();
                        break;
                    case Model.EnumModel.EnumAction._A_VipInfo: //会员
                        _Iobj = new MILELOR.PB.BLL.VipInfo.VipInfoBLL();
                        break;
                    case Model.EnumModel.EnumAction._A_MembershipCard: //会员卡
                        _Iobj = new MILELOR.PB.BLL.VipInfo.MembershipCardBLL();
                        break;
                    case Model.EnumModel.EnumAction._A_SheetNo: //最大单号
                        _Iobj = new MILELOR.PB.BLL.SheetNo.SheetNoBLL();
                        break;
                    case Model.EnumModel.EnumAction._A_Stamp: //旺号盖章
                        _Iobj = new MILELOR.PB.BLL.Stamp.StampBLL();
                        break;
                    case Model.EnumModel.EnumAction._A_System: //基础参数
                        _Iobj = new MILELOR.PB.BLL.System.SystemBLL();
                        break;
                    case Model.EnumModel.EnumAction._A_Image: //图片
                        _Iobj = new MILELOR.PB.BLL.System.SysImageBLL();
                        break;
                    default:
                        new NotSupportedException("接口未实现！");
                        break;
                }
            }
            else if (Action.StartsWith("_B_"))
            {
                //接口专用模块
                //传输接口模块
                switch (s)
                {
                    case Model.EnumModel.EnumAction._B_Down: //稀疏文件下载
                        _Iobj = new MILELOR.PB.BLL.Transfer.DownBLL();
                        break;
                    case Model.EnumModel.EnumAction._B_Up: //稀疏文件上传
                        _Iobj = new MILELOR.PB.BLL.Transfer.UpBLL();
                        break;
                    default:
                        new NotSupportedException("接口未实现！");
                        break;
                }
            }
            // Null when Action parses but starts with neither prefix.
            return _Iobj;
        }
    }
}
