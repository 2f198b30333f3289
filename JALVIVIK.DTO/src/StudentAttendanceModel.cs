using System;

namespace JALVIVIK.DTO {
    /// <summary>
    /// 学生考勤表实体类
    /// </summary>
    public class StudentAttendanceModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 消费卡号
        /// </summary>
        public string MemberCardNo { get; set; }
        /// <summary>
        /// 终端编号
        /// </summary>
        public string TerminalNo { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 补助金额
        /// </summary>
        public decimal SubsidiesAmount { get; set; }
        /// <summary>
        /// 交易次数
        /// </summary>
        public int Times { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GiftAmount { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal Balance { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GiftBalance { get; set; }
        /// <summary>
        /// 补助金额
        /// </summary>
        public decimal Subsidies { get; set; }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int SurplusTimes { get; set; }
        /// <summary>
        /// 消费时间
        /// </summary>
        public DateTime ConsumeTime { get; set; }
        /// <summary>
        /// 时段编码
        /// </summary>
        public string TimeNo { get; set; }
        /// <summary>
        /// 时段名称
        /// </summary>
        public string TimeName { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberNo { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        public string OrgID { get; set; }
        /// <summary>
        /// 职务岗位ID
        /// </summary>
        public string PostID { get; set; }

    }
}
