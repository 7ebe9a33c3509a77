using System.Collections.Generic;

namespace MILELOR.PosTransfer.Model.Transfer
{
    /// <summary>
    /// Groups the rows for a batch of orders, one list per table; any list may be null if it was
    /// never filled.
    /// </summary>
    public class OrderModel
    {
        /// <summary>
        /// pos_t_saleflow结构信息
        /// </summary>
        public List<Model.Transfer.pos_t_saleflow> ListSaleFlow { get; set; }

        /// <summary>
        /// pos_t_saleflow_org结构信息
        /// </summary>
        public List<Model.Transfer.pos_t_saleflow_org> ListSaleFlowOrg { get; set; }

        /// <summary>
        /// pos_t_payflow结构信息
        /// </summary>
        public List<Model.Transfer.pos_t_payflow> ListPayFlow { get; set; }

        /// <summary>
        /// 单数
        /// </summary>
        public int OrderCount { get; set; }

        /// <summary>
        /// 消费券信息
        /// </summary>
        public List<Model.Transfer.pos_t_lqpay_detail> ListLQPayInfo { get; set; }

        /// <summary>
        /// 消费信息
        /// </summary>
        public List<Model.Transfer.pos_t_sale_consume> ListSaleConsume { get; set; }

        /// <summary>
        /// 储值信息
        /// </summary>
        public List<Model.Transfer.pos_t_vpay_sheet> ListVPayInfo { get; set; }

        /// <summary>
        /// 电子凭票
        /// </summary>
        public List<Model.Transfer.pos_t_docclave> ListDocClave { get; set; }


        /// <summary>
        /// 特殊单据信息
        /// </summary>
        public List<Model.Transfer.pos_t_spec_flow> ListSpecFlow { get; set; }

        /// <summary>
        /// 客户(销售客户信息)
        /// </summary>
        public List<Model.Transfer.pos_t_salecust_info> ListSaleCust { get; set; }

        /// <summary>
        /// 经营销售表
        /// </summary>
        public List<Model.Transfer.pos_t_salemaster> ListSaleMaster { get; set; }

        /// <summary>
        /// 退货记录表
        /// </summary>
        public List<Model.Transfer.pos_t_retflow> ListRetFlow { get; set; }

        /// <summary>
        /// 重印流水表
        /// </summary>
        public List<Model.Transfer.pos_zgsale_master> ListZgsaleMaster { get; set; }
    }
}
