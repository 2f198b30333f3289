/*
 * Holds six process-wide queues of pending string entries and six lock objects, all static and
 * created once when the class is first used. The queues are plain Queue<string>, which has no
 * synchronization of its own, so correctness depends on callers taking a lock around every
 * Enqueue, Dequeue and Count check.
 */
using System.Collections.Generic;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 待下发到设备的变更队列及其同步锁。
    /// 入队、出队都须在对应的 synObj_X 锁内进行。
    /// </summary>
    public static class SysKeys
    {
        #region 同步锁
        /// <summary>
        /// The lock objects are readonly and never exposed for reassignment, so every lock
        /// statement on the same field always locks the same instance.
        /// </summary>
        public static readonly object synObj_Merchant = new object();
        public static readonly object synObj_CardType = new object();
        public static readonly object synObj_Device = new object();
        public static readonly object synObj_TradingTimeAttribute = new object();
        public static readonly object synObj_TradingTimeMod = new object();
        public static readonly object synObj_DownBackList = new object();
        #endregion

        #region 变更队列
        /// <summary>
        /// 商户参数变更（商户ID）
        /// </summary>
        public static readonly Queue<string> ModeMerchantList = new Queue<string>();
        /// <summary>
        /// 卡类变更（卡类ID）
        /// </summary>
        public static readonly Queue<string> CardTypeModList = new Queue<string>();
        /// <summary>
        /// 设备变更（"终端编号,,操作"：1 新增/修改，3 删除）
        /// </summary>
        public static readonly Queue<string> OnlineDeviceList = new Queue<string>();
        /// <summary>
        /// 交易时段属性变更（ID）
        /// </summary>
        public static readonly Queue<string> TradingTimeAttributeModList = new Queue<string>();
        /// <summary>
        /// 交易时段变更（ID）
        /// </summary>
        public static readonly Queue<string> TradingTimeModList = new Queue<string>();
        /// <summary>
        /// 黑白名单下发（终端编号）
        /// </summary>
        public static readonly Queue<string> DownBackListModList = new Queue<string>();
        #endregion
    }
}
