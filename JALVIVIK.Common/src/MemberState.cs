namespace JALVIVIK.Common
{
    /// <summary>
    /// 会员（卡片）状态，值即 Member_Info.MemberState：
    /// 0 注销卡、1 未提交卡、2 坏卡、3 挂失卡、8 正常卡
    /// </summary>
    public enum MemberState
    {
        /// <summary>
        /// 未提交
        /// </summary>
        Uncommitted = 1,
        /// <summary>
        /// 坏卡
        /// </summary>
        InvalidCard = 2,
        /// <summary>
        /// 已挂失（卡已使用，未激活）
        /// </summary>
        NotActivated = 3,
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 8,
        /// <summary>
        /// 已激活（即正常）
        /// </summary>
        Actived = Normal
    }
}
