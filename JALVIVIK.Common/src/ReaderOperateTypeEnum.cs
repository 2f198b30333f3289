namespace JALVIVIK.Common
{
    /// <summary>
    /// 读卡器/人脸设备下发操作类型
    /// </summary>
    public enum ReaderOperateTypeEnum
    {
        /// <summary>
        /// 下发订餐参数
        /// </summary>
        下订餐参数 = 3
    }
}
