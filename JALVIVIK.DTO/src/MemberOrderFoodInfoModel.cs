namespace JALVIVIK.DTO {
    /// <summary>
    /// 会员订准点餐表实体类
    /// </summary>
    public class MemberOrderFoodInfoModel {
        /// <summary>
        /// 订餐ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 订单总金额
        /// </summary>
        public string OrderAmount { get; set; }

        /// <summary>
        /// 用餐类型，1-早餐；2-午餐；3-晚餐；4-夜宵
        /// </summary>
        public string MealType { get; set; }
               
        /// <summary>
        /// 收费类型，0-订餐；1-订准点餐
        /// </summary>
        public string ChargingType { get; set; }

        /// <summary>
        /// 订餐编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 订餐日期
        /// </summary>
        public string OrderDate { get; set; }

        /// <summary>
        /// 核销码，4位随机数验证码
        /// </summary>
        public string VerificationNo { get; set; }
        /// <summary>
        /// 支付状态，0-未支付；1-已完成
        /// </summary>
        public string PayState { get; set; }

        /// <summary>
        /// 订单状态，0-已完成；1-已取消、2-已退款、3-已完成
        /// </summary>
        public string OrderState { get; set; }

        /// <summary>
        /// 第三方支付交易时间
        /// </summary>
        public string PayDateTime { get; set; }

        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }
        /// <summary>
        /// 取消订单时间
        /// </summary>
        public string CanceTime { get; set; }
        /// <summary>
        /// 订单签收时间
        /// </summary>
        public string SigningTime { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public string RefundAmount { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary>
        public string RefundOrderNo { get; set; }

        /// <summary>
        /// 退款成功时间
        /// </summary>
        public string RefundTime { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayTime { get; set; }

        /// <summary>
        /// 支付方式，0-微信支付；1-支付宝支付
        /// </summary>
        public string PayType { get; set; }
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
