namespace JALVIVIK.DTO {
    /// <summary>
    /// 饮水机销售记录表实体类
    /// </summary>
    public class OrderWaterInfoModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 饮水名称
        /// </summary>
        public string WaterName { get; set; }
        /// <summary>
        /// 订餐编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 订餐日期
        /// </summary>
        public string OrderDate { get; set; }

        /// <summary>
        /// 发货数量
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        public string OrderAmount { get; set; }

        /// <summary>
        /// 订单状态,0-已完成；1-已取消
        /// </summary>
        public string OrderState { get; set; }

        /// <summary>
        /// 核销码，4位随机数验证码
        /// </summary>
        public string VerificationNo { get; set; }
        /// <summary>
        /// 支付状态，0-未支付；1-已完成
        /// </summary>
        public string PayState { get; set; }

        /// <summary>
        /// 第三方支付交易时间
        /// </summary>
        public string PayDateTime { get; set; }

        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }

        /// <summary>
        /// 支付方式，0-微信支付；1-支付宝支付
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 退订时间
        /// </summary>
        public string CanceTime { get; set; }

        /// <summary>
        /// 送达时间
        /// </summary>
        public string SigningTime { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 透支金
        /// </summary>
        public string DecAmount { get; set; }

        /// <summary>
        /// 补助金
        /// </summary>
        public string DecSubsidiesAmount { get; set; }

        /// <summary>
        /// 赠送金
        /// </summary>
        public string DecGiftAmount { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public string RefundAmount { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary>
        public string RefundOrderNo { get; set; }
        /// <summary>
        /// 配送地址
        /// </summary>
        public string DeliveryAddr { get; set; }
        /// <summary>
        /// 图片1
        /// </summary>
        public string WaterPic1 { get; set; }
        /// <summary>
        /// 图片2
        /// </summary>
        public string WaterPic2 { get; set; }
        /// <summary>
        /// 图片3
        /// </summary>
        public string WaterPic3 { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 组织结构名称
        /// </summary>
        public string OrgName { get; set; }
    }
}
