/*
 * Lazily creates one shared XFCard from the static port, area number and password settings, and
 * returns it from Instance. The card is then reused for the life of the process.
 */
namespace JALVIVIK.WinUtils
{
    public sealed class XFCardFactory
    {
        public static byte COMPort { get; set; } = 1;
        public static byte AreaNO { get; set; } = 10;
        public static string Password { get; set; } = "FFFFFFFFFFFF";

        /// <summary>
        /// 读卡器蜂鸣提示（Beep 的次数）
        /// </summary>
        public static class MsgTip
        {
            /// <summary>
            /// 成功提示：响一声
            /// </summary>
            public const int Indicating_success = 1;
        }

        private static EVRIREX.DriveLib.XFCard g_xfCard = null;
        private static readonly object locker = new object();
        public static EVRIREX.DriveLib.XFCard Instance
        {
            get
            {
                if (g_xfCard == null)
                {
                    lock (locker)
                    {
                        // Checked again inside the lock so two threads that both saw null don't
                        // each construct a card.
                        if (g_xfCard == null)
                        {
                            g_xfCard = new EVRIREX.DriveLib.XFCard(COMPort, AreaNO, Password);
                        }
                    }
                }


                // Copied on every read, not only at construction, so changes to the static
                // settings reach the existing card.
                g_xfCard.COMPort = COMPort;
                g_xfCard.AreaNO = AreaNO;
                g_xfCard.Password = Password;
                return g_xfCard;
            }
        }

    }
}
