/*
 * Base for the two card types: it keeps a 4x16 byte image of one card sector, converts it to and
 * from the hex text the native reader exchanges, and computes the checksum stored in byte 15 of
 * each block. Subclasses pack their fields into the image and write it, or read a sector and
 * unpack the image back into fields. The same instance offers reader helpers (port search, online
 * test, beep, clearing) and packing helpers for dates, big-endian integers and BCD. COMPort,
 * AreaNO and Password come from the constructor and are passed to the native calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;

namespace EVRIREX.DriveLib
{
    public abstract  class FKQ
    {
        /// <summary>
        /// SKCard leaves this empty; XFCard blanks the image and its text and money fields.
        /// </summary>
        public abstract void InitData();

        /// <summary>
        /// Only rows 0-2 are filled, read back or cleared; each row is one 16-byte block whose byte
        /// 15 holds its checksum.
        /// </summary>
        protected byte[,] m_DataArea = new byte[4, 16];

        public FKQ(byte ACOMPort, byte AAreaNO, string APassword)
        {
            COMPort = ACOMPort;
            AreaNO = AAreaNO;
            Password = APassword;
            // XFCard.ReadCard verifies block checksums unless this is set to false.
            ReadCardIsCheckNUM = true;
        }

        /// <summary>
        /// Set by the subclasses' ReadCard from whether the card data looks blank.
        /// </summary>
        public bool IsCanWrite { get; set; }

        public int COMPort { get; set; }

        public byte AreaNO { get; set; }

        public string Password { get; set; }

        public string ErrMsg { get; set; }

        public bool ReadCardIsCheckNUM { get; set; }

        /// <summary>
        /// 单块校验和
        /// </summary>
        /// <param name="block"></param>
        /// <returns></returns>
        protected byte CheckNUM(byte block)
        {
            // Sums bytes 0-14 of the block with byte wraparound and adds 0x38, so byte 15 is
            // excluded: an all-zero block gives 0x38, and bytes 0xFF and 0x02 alone give 0x01 +
            // 0x38 = 0x39.
            byte num = 0;

            for(int i=0;i<15;i++)
            {
                num += m_DataArea[block, i];
            }

            num += ConstMsg.CHECK_SUM1;

            return num;
        }

        /// <summary>
        /// buf must hold at least 96 hex digits; byte i of block b comes from characters b*32+2i
        /// and b*32+2i+1, so block 1 byte 0 is characters 32-33. A shorter string throws
        /// IndexOutOfRangeException and a non-hex pair throws FormatException.
        /// </summary>
        protected void SetDataArea(string buf)
        {
            string str = buf;

            for (int block = 0; block <= 2; block++)
            {
                for (int i = 0; i <= 15; i++)
                {
                    m_DataArea[block, i] = Convert.ToByte("0X" + str[block * 32 + i * 2].ToString() + str[block * 32 + i * 2 + 1].ToString(), 16);
                }
            }
        }

        /// <summary>
        /// Inverse of SetDataArea: the 48 bytes of rows 0-2 as 96 upper-case hex digits, block 0
        /// first.
        /// </summary>
        protected string GetDataArea()
        {
            StringBuilder sb = new StringBuilder();

            for (int block = 0; block <= 2; block++)
            {
                for (int i = 0; i <= 15; i++)
                {
                    sb.AppendFormat("{0:X2}", m_DataArea[block, i]);
                }
            }
            return sb.ToString();
        }

        public List<string> EnumComPorts()
        {
            SerialPort sp = new SerialPort();
            string[] ports = SerialPort.GetPortNames();
            List<string> list = new List<string>(ports);
            return list;
        }

        public void Beep(int count=1)
        {
            EVRIREXDrive.USBBeep(COMPort, count);
        }

        /// <summary>
        /// A port of 0 means the instance's COMPort, so a nonzero argument probes another port
        /// without changing COMPort.
        /// </summary>
        public bool IsOnline(byte AComPort=0)
        {
            int retValue =0;
            if(AComPort==0)
            {
                retValue=EVRIREXDrive.TestOnline(COMPort, 0, 0, "123456789012", "0000000000000000");
            }
            else
            {
                retValue = EVRIREXDrive.TestOnline(AComPort, 0, 0, "123456789012", "0000000000000000");
            }
            if (retValue == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Packs 7 bits of years after 2000, 4 bits of month and 5 of day: y=23, m=5, d=17 gives
        /// 23*512 + 5*32 + 17 = 11953. Only years 2000-2127 fit.
        /// </summary>
        public ushort DateTimeToWord(DateTime dt)
        {
            int yyyy = dt.Year-2000;
            int mm = dt.Month;
            int dd = dt.Day;

            ushort s = (ushort)(yyyy * 256 * 2 + mm * 32 + dd);

            return s;
        }

        /// <summary>
        /// Unpacks the DateTimeToWord layout and parses it as text, so 11953 becomes year 23, month
        /// 5, day 17. A word with month or day 0, such as 0 from a blank card, makes
        /// Convert.ToDateTime throw FormatException.
        /// </summary>
        public DateTime WordToDateTime(ushort w)
        {
            int yyyy,mm,dd;
            ushort s=w;

            yyyy = (s >> 9) & 0x7F;
            mm = (s >> 5) & 0x0F;
            dd = s & 0x1F;

            string strDate = string.Format("20{0:D2}-{1:D2}-{2:D2}", yyyy, mm, dd);
            
            return Convert.ToDateTime(strDate);
        }

        /// <summary>
        /// Writes 96 zero digits to blocks 0-2 of sector AreaNO itself, unlike SKCard's read and
        /// write, which use the following sector.
        /// </summary>
        public bool Clear()
        {
            string s = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

            bool ret = EVRIREXDrive.WCS(COMPort, AreaNO, 0, Password, s);

            return ret;
        }

        /// <summary>
        /// Probes each serial port name in turn, adopts the first one where a reader answers by
        /// setting COMPort, and returns 0 when none answers.
        /// </summary>
        public byte CheckPort()
        {
            List<string> list = this.EnumComPorts();
            for (int i = 0; i < list.Count; i++)
            {
                string item = list[i];
                Char[] cc = { '0', ' ' };
                // Copies the characters after the first three into cc, which starts as '0',' ':
                // "COM3" gives port 3 and "COM12" gives port 12. More than two characters after
                // the prefix throws ArgumentOutOfRangeException.
                item.CopyTo(3, cc, 0, item.Length - 3);
                byte port = Convert.ToByte((" " + cc[0].ToString() + cc[1].ToString()).Trim());
                bool ret = this.IsOnline(port);
                if (ret == true)
                {
                    COMPort = port;
                    return port;
                }
                // A 10 ms pause separates probes of successive ports.
                Thread.Sleep(10);
            }
            return 0;
        }

        /// <summary>
        /// Writes zeros to areas 1 through 15 in order and stops at the first failure, so earlier
        /// areas may already be cleared when it returns false; area 0 is not written.
        /// </summary>
        public bool ClearCardAll()
        {
            bool ret = false;

            string s = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

            for(int i=1;i<=15;i++)
            {
                ret = EVRIREXDrive.WCB(COMPort, i, 0, Password, s);
                if(ret==false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads area 1 with a fixed key string and returns the first 12 characters in pwd; pwd is
        /// left unchanged when the read fails.
        /// </summary>
        public bool ReadSecret(ref string pwd)
        {
            string qh="262425512557";
            StringBuilder s = new StringBuilder(40);
            bool ret = EVRIREXDrive.RCB(COMPort, 1, 0,qh,s);
            if (ret == true)
            {
                string _s = s.ToString();
                Char[] _buf = new char[12];
                _s.CopyTo(0, _buf, 0, 12);
                string _pwd = new string(_buf);
                pwd = _pwd;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the low lenght bytes of value in big-endian order, so 8080 (0x1F90) with length
        /// 2 gives {0x1F, 0x90}. This relies on BitConverter giving little-endian bytes, and a
        /// length above 4 throws IndexOutOfRangeException.
        /// </summary>
        public byte[] IntToByte(int value, int lenght)
        {
            byte[] buf = new byte[lenght];

            byte[] value1 = BitConverter.GetBytes(value);
            for (int i = buf.Length - 1, j = 0; i > -1; i--, j++)
            {
                buf[i] = value1[j];
            }
            return buf;
        }

        /// <summary>
        /// Packs decimal digits two per byte, padding an odd count with a trailing '0', so "123"
        /// becomes {0x12, 0x30}. Characters are not checked to be digits, and any exception, such
        /// as for null input, yields null.
        /// </summary>
        public byte[] ConvertBCD(string strTemp)
        {
            try
            {
                if (Convert.ToBoolean(strTemp.Length % 2))
                    strTemp += "0";

                Byte[] bytTemp = new Byte[strTemp.Length / 2];
                for (Int32 i = 0; i < strTemp.Length / 2; i++)
                {
                    bytTemp[i] = (byte)((strTemp[i * 2] - 48 << 4) | (strTemp[i * 2 + 1] - 48));
                }
                return bytTemp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Right-aligns the packed digits in IntLen bytes behind leading zero bytes: "123" with 3
        /// gives {0x00, 0x12, 0x30}; IntLen 0 returns the packing unpadded. Packed data longer than
        /// IntLen makes Array.Copy throw, so the result is null.
        /// </summary>
        public byte[] CompressionBCD(string strTemp, int IntLen)
        {
            try
            {
                Byte[] bytTemp = ConvertBCD(strTemp.Trim());
                Byte[] outTemp = new Byte[IntLen];

                if (IntLen != 0)
                {
                    if (bytTemp.Length < IntLen)
                    {
                        for (int i = 0; i < IntLen - bytTemp.Length; i++)
                        {
                            outTemp[i] = 0x00;
                        }
                    }
                    Array.Copy(bytTemp, 0, outTemp, IntLen - bytTemp.Length, bytTemp.Length);
                    return outTemp;
                }
                else
                    return bytTemp;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes each nibble as a decimal number, high nibble first, so {0x12, 0x30} gives "1230";
        /// a nibble above 9 becomes two characters, such as "10" for 0xA. Null input yields null.
        /// </summary>
        public string DecompressBCD(byte[] AData)
        {
            try
            {
                StringBuilder sb = new StringBuilder(AData.Length * 2);
                foreach (byte b in AData)
                {
                    sb.Append(b >> 4);
                    sb.Append(b & 0x0f);
                }
                return sb.ToString();
            }
            catch
            {
                return null;
            }
        }
    }
}
