namespace JALVIVIK.DTO {
    /// <summary>
    /// 卡类型补助表实体类
    /// </summary>
    public class CardTypeSubsidylist {
        /// <summary>
        /// Both job states start at 0, meaning not started, and the two schedule strings start
        /// empty rather than null, so reading them never meets a null.
        /// </summary>
        public CardTypeSubsidylist() {
            ClearSubsidyState_ = 0;
            SubsidyState_ = 0;
            // SubsidyType_ 0 is the block mode, so a new record uses that mode until it is set
            // otherwise.
            SubsidyType_ = 0;
            SubsidyClearTimeInterval_ = 0;
            ClearSubsidyTime_ = string.Empty;
            SubsidyTime_ = string.Empty;
        }

        /// <summary>
        /// 清空积余方法执行周期
        /// </summary>
        public string ClearSubsidyTime_ { get; set; }
        /// <summary>
        /// 积余清空执行状态 0-未启动；1-已启动
        /// </summary>
        public int ClearSubsidyState_ { get; set; }

        /// <summary>
        /// 补助生成方法执行周期
        /// </summary>
        public string SubsidyTime_ { get; set; }

        /// <summary>
        /// 是否生成补助数据  0-未启动；1-已启动
        /// </summary>
        public int SubsidyState_ { get; set; }
        /// <summary>
        /// 补助方式 0-包段；1-基础补助模式
        /// </summary>
        public int SubsidyType_ { get; set; }

        /// <summary>
        /// 积余清空方法执行周期
        /// </summary>
        public int SubsidyClearTimeInterval_ { get; set; }
    }
}
