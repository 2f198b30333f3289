/*
 * Shared constants: block indexes, the value CheckNUM adds to each block checksum, the two byte
 * orders for reading card serials, and a serial buffer size.
 */
namespace EVRIREX.DriveLib
{
    /// <summary>
    /// 报文常量
    /// </summary>
    public class ConstMsg
    {
        //区块
        public const int BLOCK_0 = 0x00;
        public const int BLOCK_1 = 0x01;
        public const int BLOCK_2 = 0x02;
        public const int BLOCK_3 = 0x03;

        public const byte CHECK_SUM1 = 0x38;
        public const byte CHECK_SUM2 = 0x00;

        public const int READSORT_ASC = 0;//从小到大
        public const int READSORT_DESC = 1;//从大到小

        public const int COM_BUFFSIZE = 1024;//串口读写缓存大小
    }
}
