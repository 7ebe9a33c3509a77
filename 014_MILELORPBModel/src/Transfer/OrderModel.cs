/*
 * Bundles the rows of one transfer batch into a single container: sale lines in two formats,
 * payment lines, several payment-channel detail lists, sale headers, return records and extension
 * rows, plus a separate order count. Every property is a bare get/set over its backing field with
 * no checks, so each list is null until a caller assigns it, and the setter stores the caller's
 * list reference itself. Nothing ties the lists to each other or to OrderCount, so matching rows
 * across lists is left to whoever fills and reads the container.
 */
using System.Collections.Generic;

namespace MILELOR.PB.Model.Transfer
{
	/// <summary>
	/// 订单流水数据结构
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
	public class OrderModel
    {       
        private List<pos_t_saleflow> _ListSaleFlow;
		/// <summary>
		/// 商品流水
		/// </summary>
		public List<pos_t_saleflow> ListSaleFlow
		{
			get{ return _ListSaleFlow;}
			set{ _ListSaleFlow = value;}
		}
        
        /// <summary>
        /// Kept apart from ListSaleFlow and typed to pos_t_saleflow_org, so the same sales can
        /// travel in both shapes; neither list is filled from the other here.
        /// </summary>
        private List<pos_t_saleflow_org> _ListSaleFlowOrg;
        /// <summary>
        /// 商品流水/收银机订单格式
        /// </summary>
        public List<pos_t_saleflow_org> ListSaleFlowOrg
        {
            get { return _ListSaleFlowOrg; }
            set { _ListSaleFlowOrg = value; }
        }

        private List<pos_t_payflow> _ListPayFlow;
		/// <summary>
		/// 付款流水
		/// </summary>
		public List<pos_t_payflow> ListPayFlow
		{
			get{ return _ListPayFlow;}
			set{ _ListPayFlow = value;}
		}

        /// <summary>
        /// A plain int that is set directly, not computed from ListSaleMaster or any other list, so
        /// it stays whatever the caller wrote and defaults to 0.
        /// </summary>
        private int _OrderCount;
		/// <summary>
		/// 本机订单数
		/// </summary>
		public int OrderCount
		{
			get{ return _OrderCount;}
			set{ _OrderCount = value;}
		}

        private List<pos_t_lqpay_detail> _ListLQPayInfo;
		/// <summary>
		/// 联钱流水
		/// </summary>
		public List<pos_t_lqpay_detail> ListLQPayInfo
		{
			get{ return _ListLQPayInfo;}
			set{ _ListLQPayInfo = value;}
		}
 
        private List<pos_t_sale_consume> _ListSaleConsume;
		/// <summary>
		/// 消费卡流水
		/// </summary>
		public List<pos_t_sale_consume> ListSaleConsume
		{
			get{ return _ListSaleConsume;}
			set{ _ListSaleConsume = value;}
		}

        private List<pos_t_vpay_sheet> _ListVPayInfo;
		/// <summary>
		/// 威富通流水
		/// </summary>
		public List<pos_t_vpay_sheet> ListVPayInfo
		{
			get{ return _ListVPayInfo;}
			set{ _ListVPayInfo = value;}
		}

        private List<pos_t_docclave> _ListDocClave;
		/// <summary>
		/// 板单流水
		/// </summary>
		public List<pos_t_docclave> ListDocClave
		{
			get{ return _ListDocClave;}
			set{ _ListDocClave = value;}
		}

        private List<pos_t_spec_flow> _ListSpecFlow;
		/// <summary>
		/// Holds pos_t_spec_flow rows and, like every other list here, is null until assigned.
		/// </summary>
		public List<pos_t_spec_flow> ListSpecFlow
		{
			get{ return _ListSpecFlow;}
			set{ _ListSpecFlow = value;}
		}

        private List<pos_t_salecust_info> _ListSaleCust;
		public List<pos_t_salecust_info> ListSaleCust
		{
			get{ return _ListSaleCust;}
			set{ _ListSaleCust = value;}
		}

        private List<pos_t_salemaster> _ListSaleMaster;
		/// <summary>
		/// 销售单头
		/// </summary>
		public List<pos_t_salemaster> ListSaleMaster
		{
			get{ return _ListSaleMaster;}
			set{ _ListSaleMaster = value;}
		}

        private List<pos_t_retflow> _ListRetFlow;
		public List<pos_t_retflow> ListRetFlow
		{
			get{ return _ListRetFlow;}
			set{ _ListRetFlow = value;}
		}

        private List<pos_zgsale_master> _ListZgsaleMaster;
		/// <summary>
		/// 珠宝订单扩展
		/// </summary>
		public List<pos_zgsale_master> ListZgsaleMaster
		{
			get{ return _ListZgsaleMaster;}
			set{ _ListZgsaleMaster = value;}
		}
	}
}
