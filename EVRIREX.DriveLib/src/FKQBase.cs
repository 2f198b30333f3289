/*
 * Holds a serial port number, a baud rate and a SerialPort created in the constructor, with send
 * and receive buffers that start null.
 */
using System.IO.Ports;

namespace EVRIREX.DriveLib
{
    class FKQBase
    {
        public byte COMPort { get; set; }

        public int BaudRate { get; set; }//波特率

        #region 成员变量
        // 串口对象
        private SerialPort m_serialPort = null;

        // 要发送数据的缓存
        private byte[] m_sendBuff = null;
        // 接收串口数据的缓存
        private byte[] m_recvBuff = null;
        #endregion

        public FKQBase()
        {
            m_serialPort = new SerialPort();
        }
    }
}
