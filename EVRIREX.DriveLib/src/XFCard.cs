/*
 * Maps a card record holding a card number, a name, a date, cash and subsidy balances and a level
 * to and from FKQ's byte image of sector AreaNO. ReadCard first reads the card serial into CardID,
 * then reads the sector, optionally verifies checksums and unpacks the fields; WriteCard packs the
 * fields back over the current image and writes it. GLCard writes a separate command record of
 * marker and payload blocks with a fixed key, while MKSecret and ClearCard pass other requests to
 * the native library.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EVRIREX.DriveLib
{
    /// <summary>
    /// 消费卡
    /// </summary>
    public class XFCard:FKQ
    {
        /// <summary>
        /// Balances are whole tenths: Cash = 12.34 stores Floor(123.4) = 123, which reads back as
        /// 12.3.
        /// </summary>
        private static readonly Decimal MONEYRATE = 10.0M;

        Int32 m_cash = 0;
        Int32 m_subsidy = 0;
        byte FVersion;
        /// <summary>
        /// CNC0-CNC2 keep the last checksums WriteCard computed for blocks 0-2; FFlag keeps the
        /// sign bits it wrote.
        /// </summary>
        byte CNC0;
        byte CNC1;
        byte CNC2;
        byte FFlag;
        /// <summary>
        /// Only the low 4 bits of this level are on the card.
        /// </summary>
        byte FCardLevel;
        string FCardID;
        string FCardNO;
        string FuserName;
        DateTime FLogOutTime;

        public XFCard(byte ACOMPort, byte AAreaNO, string APassword)
            : base(ACOMPort, AAreaNO, APassword)
        {
        }

        /// <summary>
        /// Blanks blocks 0-2 and the text and money fields so a following WriteCard builds on zeros
        /// rather than on a previous card; FLogOutTime, FCardLevel and FVersion keep their values.
        /// </summary>
        public override void InitData()
        {
            Array.Clear(m_DataArea, 0, 3 * 16);

            FCardNO = "";
            FCardID = "";
            FuserName = "";
            CNC0 = 0x00;
            m_cash = 0;
            m_subsidy = 0;
            FFlag = 0x00;
            CNC1 = 0x00;
            CNC2 = 0x00;
        }

        public string CardID
        {
            get
            {
                return FCardID;
            }
            set
            {
              FCardID = value;
            }
        }

        /// <summary>
        /// 卡代码
        /// </summary>
        public string CardNO
        {
            get
            {
                return FCardNO;
            }
            set
            {
                FCardNO = value;
            }
        }

       
        public string UserName
        {
            get
            {
                return FuserName;
            }
            set
            {
                FuserName = value;
            }
        }

        public DateTime LogOutTime
        {
            get
            {
                return FLogOutTime;
            }
            set
            {
                FLogOutTime = value;
            }
        }

        /// <summary>
        /// 现金
        /// </summary>
        public decimal Cash
        {
            get
            {
                return ((Decimal)m_cash) / MONEYRATE;
            }
            set
            {
                m_cash = (int)Math.Floor(value * MONEYRATE);
            }
        }

        /// <summary>
        /// 补助
        /// </summary>
        public decimal Subsidy
        {
            get
            {
                return ((Decimal)m_subsidy) / MONEYRATE;
            }
            set
            {
                m_subsidy=(int)Math.Floor(value * MONEYRATE);
            }
        }

        public byte SKGB
        {
            get
            {
                return FCardLevel;
            }
            set
            {
                FCardLevel = value;
            }
        }

        public bool OpenCard()
        {
            return WriteCard();
        }

        /// <summary>
        /// 读卡
        /// </summary>
        public bool ReadCard(int AReadSort = 0)
        {
            // The serial is read first; a failure there returns false before the sector is read.
            bool _retValue = false;

            #region 读ID号
            StringBuilder strID = new StringBuilder(100);
            char[] cc = new char[8];
            Array.Clear(cc,0,cc.Length);
            if (EVRIREXDrive.ReadIcNo(COMPort, strID) == true)
            {
                string s = strID.ToString();
                // The first eight hex characters are the 32-bit serial; a shorter result throws
                // ArgumentOutOfRangeException.
                s.CopyTo(0, cc, 0, 8);

                // READSORT_ASC keeps the character order and any other value reverses the byte
                // pairs: serial "1A2B3C4D" gives "0439041101" in order and 0x4D3C2B1A =
                // "1295788826" reversed, both padded to ten digits.
                if (AReadSort == ConstMsg.READSORT_ASC)
                {

                    FCardID = string.Format("{0:D10}", Convert.ToInt64("0x" +
                       cc[0].ToString() + cc[1].ToString() +
                       cc[2].ToString() + cc[3].ToString() +
                       cc[4].ToString() + cc[5].ToString() +
                       cc[6].ToString() + cc[7].ToString(), 16));
                }
                else
                {
                    FCardID = string.Format("{0:D10}", Convert.ToInt64("0x" +
                    cc[6].ToString() + cc[7].ToString() +
                    cc[4].ToString() + cc[5].ToString() +
                    cc[2].ToString() + cc[3].ToString() +
                    cc[0].ToString() + cc[1].ToString(), 16));
                }
            }
            else
            {
                return false;
            }
            #endregion

            #region 读扇区
            StringBuilder strArea = new StringBuilder(100);

            // Unlike SKCard, this reads sector AreaNO itself.
            bool status = EVRIREXDrive.RCS(COMPort, AreaNO, 0, Password, strArea);
            if (status == false) return false;
            string s1 = strArea.ToString();
            Array.Clear(m_DataArea, 0, 3 * 16);
            SetDataArea(s1);

            // The card is treated as writable when the first name byte is 0.
            if (m_DataArea[0, 5] == 0)
                IsCanWrite = true;
            else
                IsCanWrite = false;

            // A checksum mismatch returns false with ErrMsg set, leaving CardID and the raw image
            // updated but the other fields unchanged.
            if (ReadCardIsCheckNUM)
            {
                for (int i = 0; i < 3; i++)
                {
                    byte num = CheckNUM((byte)i);
                    if (num != m_DataArea[i, 15])
                    {
                        _retValue = false;
                        ErrMsg = "block:" + i + " check CNC error";
                        return _retValue;
                    }
                }
            }

            uint l = 0;
            // The card number is 20 bits from the low nibble of byte 2 and bytes 3-4: bytes 0x01,
            // 0xE2, 0x40 give 0x1E240 = 123456, formatted with at least six digits.
            l = (uint)(((uint)m_DataArea[0, 2] & 0x0F) << 16) | ((uint)m_DataArea[0, 3] << 8) | ((uint)m_DataArea[0, 4]);
            FCardNO = string.Format("{0:D6}", l);

            byte[] username=new byte[8];
            for(int i=0;i<8;i++)
            {
                username[i]=m_DataArea[0,5+i];
            }
            // Code page 936 decodes all eight bytes, so filler bytes written by WriteCard come
            // back as part of the name.
            FuserName = System.Text.Encoding.GetEncoding(936).GetString(username);
           
            // Date bits are 7 for year, 4 for month (spanning bytes 13 and 14) and 5 for day. A
            // blank card gives month 0, which is no date, so LogOutTime is then DateTime.MinValue.
            int year = ((int)m_DataArea[0, 13] & 0xFE) >> 1;
            int month = ((int)m_DataArea[0, 13] & 0x01) << 3 | ((int)m_DataArea[0, 14] & 0xE0) >> 5;
            int day = ((int)m_DataArea[0, 14] & 0x1F);

            string strDate=string.Format("{0:D4}-{1:D2}-{2:D2}",2000+year,month,day);

            DateTime.TryParse(strDate, out FLogOutTime);
            // Both balances are 3-byte big-endian values in tenths; the sign flags in byte 14
            // (0x02 cash, 0x01 subsidy) make them negative.
            m_cash = m_DataArea[1, 0] * 256 * 256 + m_DataArea[1, 1] * 256 + m_DataArea[1, 2];
            m_subsidy = m_DataArea[1, 3] * 256 * 256 + m_DataArea[1, 4] * 256 + m_DataArea[1, 5];
            if ((m_DataArea[1, 14] & 0x02) != 0) m_cash = 0 - m_cash;
            if ((m_DataArea[1, 14] & 0x01) != 0) m_subsidy = 0 - m_subsidy;
            // The level is the low nibble of block 2 byte 14; the high nibble is not read here and
            // WriteCard preserves it.
            FCardLevel = (byte)(m_DataArea[2, 14] & 0x0F);

            _retValue = true;
            #endregion

            return _retValue;
        }

        /// <summary>
        /// Reads and formats only the card serial, as the first step of ReadCard does, without
        /// touching the sector or the image.
        /// </summary>
        public bool ReadCardID(int AReadSort = 0)
        {
            #region 读ID号
            StringBuilder strID = new StringBuilder(100);
            char[] cc = new char[8];
            Array.Clear(cc, 0, cc.Length);
            if (EVRIREXDrive.ReadIcNo(COMPort, strID) == true)
            {
                string s = strID.ToString();
                s.CopyTo(0, cc, 0, 8);

                if (AReadSort == ConstMsg.READSORT_ASC)
                {

                    FCardID = string.Format("{0:D10}", Convert.ToInt64("0x" +
                       cc[0].ToString() + cc[1].ToString() +
                       cc[2].ToString() + cc[3].ToString() +
                       cc[4].ToString() + cc[5].ToString() +
                       cc[6].ToString() + cc[7].ToString(), 16));
                }
                else
                {
                    FCardID = string.Format("{0:D10}", Convert.ToInt64("0x" +
                    cc[6].ToString() + cc[7].ToString() +
                    cc[4].ToString() + cc[5].ToString() +
                    cc[2].ToString() + cc[3].ToString() +
                    cc[0].ToString() + cc[1].ToString(), 16));
                }
            }
            else
            {
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Packs over the current image, so bytes it does not set keep their contents: block 0
        /// bytes 0-1, block 1 bytes 6-13, block 2 bytes 0-13 and the high nibble of block 2 byte
        /// 14.
        /// </summary>
        public bool WriteCard()
        {
            byte[] username = System.Text.Encoding.GetEncoding(936).GetBytes(FuserName);
            // A name over 8 bytes in code page 936 is rejected before the image changes.
            if (username.Length > 8)
            {
                ErrMsg = "姓名过长异常";
                return false;
            }

            //用空格填充
            for (int i = 0; i < 8; i++)
            {
                // Unused name bytes become 0xA1 filler before the name is copied over the start.
                m_DataArea[0, 5 + i] = 0xA1;
            }

            for (int i = 0; i < username.Length; i++)
            {
                m_DataArea[0, 5 + i] = username[i];
            }
             
            // CardNO must hold a decimal number; an empty string, as InitData leaves it, makes
            // Convert.ToUInt32 throw FormatException.
            uint iCardNO=Convert.ToUInt32(FCardNO);

            // Only bits 0-19 are stored, so 123456 (0x1E240) gives 0x01, 0xE2, 0x40 and larger
            // numbers lose their upper bits.
            m_DataArea[0, 2] = (byte)((iCardNO&0xF0000)>>16);
            m_DataArea[0, 3] = (byte)((iCardNO & 0xFF00) >> 8);
            m_DataArea[0, 4] = (byte)(iCardNO & 0xFF);

            // Packs the date the way ReadCard unpacks it: year 24 after 2000, month 11, day 30
            // give byte 13 = 24<<1 | 1 = 0x31 and byte 14 = 3<<5 | 30 = 0x7E.
            int year = this.FLogOutTime.Year-2000;
            int month = this.FLogOutTime.Month;
            int day = this.FLogOutTime.Day;

            m_DataArea[0, 13] = (byte)((year & 0x7F) << 1 | (month & 0x08) >> 3);
            m_DataArea[0, 14] = (byte)((month & 0x07) << 5 | (day & 0x1F));

            // Block 0 is complete here, so its checksum can be taken before block 1 is filled.
            CNC0 = this.CheckNUM(0);
            m_DataArea[0, 15] = CNC0;

            byte flag1 = 0x00, flag2 = 0x00;

            // A negative balance is stored as its magnitude with a flag bit. The magnitudes are
            // taken on copies, so Cash and Subsidy keep their sign for the next write.
            int cash = m_cash, subsidy = m_subsidy;
            if (cash < 0)
            {
                flag1 = 0x02;
                cash = 0 - cash;
            }

            if (subsidy < 0)
            {
                flag2 = 0x01;
                subsidy = 0 - subsidy;
            }

            FFlag = (byte)(flag1 | flag2);

            m_DataArea[1, 14] = FFlag;
            // Magnitudes above 16777215 tenths lose their high bits.
            m_DataArea[1, 0] = (byte)((cash & 0xFF0000) >> 16);
            m_DataArea[1, 1] = (byte)((cash & 0xFF00) >> 8);
            m_DataArea[1, 2] = (byte)(cash & 0xFF);

            m_DataArea[1, 3] = (byte)((subsidy & 0xFF0000) >> 16);
            m_DataArea[1, 4] = (byte)((subsidy & 0xFF00) >> 8);
            m_DataArea[1, 5] = (byte)(subsidy & 0xFF);

            CNC1 = this.CheckNUM(1);
            m_DataArea[1, 15] = CNC1;

           // Adds the level into the low nibble while keeping the high nibble; a level above 15
           // would carry into the high nibble.
           m_DataArea[2, 14] = (byte)((m_DataArea[2, 14] & 0xF0) + FCardLevel);
           

            // Taken after byte 14 is set, since the checksum covers bytes 0-14.
            CNC2 = this.CheckNUM(2);
            m_DataArea[2, 15] = CNC2;
            
            string strDataArea = GetDataArea();

            // Writes the whole 96-digit image to sector AreaNO in one call.
            bool ret = EVRIREXDrive.WCS(COMPort, AreaNO, 0, Password, strDataArea);

            return ret;
        }

        public bool WriteBlock(byte block)
        {
            return false;
        }

        /// <summary>
        /// 清卡
        /// </summary>
        /// <returns></returns>
        public bool ClearCard()
        {
            // Zeroes blocks 0-2 of sector AreaNO, the same write as FKQ.Clear.
            string s = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            bool ret = EVRIREXDrive.WCS(COMPort, AreaNO, 0, Password, s);
            return ret;
          
        }

        public bool MKSecret(string pwdOld, string pwdNew, bool all,int Sec)
        {
            bool ret = false;

            // With all set, SetCardPassAll is called with no sector number; otherwise Sec must be
            // 0-15, and an out-of-range Sec returns false with no native call.
            if (all)
            {
                ret = EVRIREXDrive.SetCardPassAll(COMPort, pwdOld, pwdNew);
            }
            else
            {
                if (Sec >= 0 && Sec < 16)
                {
                    ret = EVRIREXDrive.SetCardPassOne(COMPort, Sec, pwdOld, pwdNew);
                }
                else
                {
                    return false;
                }
            }

            return ret;
        }

        /// <summary>
        /// 设置从机卡
        /// </summary>
        /// <returns></returns>
        public bool GLCard(string cmd_type, string ip_host, int port)
        {
            // Every block of the command record is written with this fixed key.
            string pwd = "AABBCCDDEEFF";
            bool ret = false;

            // block0 carries 0x55 and a command byte; block1 carries the payload and is widened to
            // 32 or 48 bytes when it needs more blocks.
            byte[] block0 = new byte[16];
            byte[] block1 = new byte[16];

            StringBuilder sb;

            // Command names match case-insensitively; an unknown one beeps three times and returns
            // false without writing.
            if ("55A1".Equals(cmd_type,StringComparison.OrdinalIgnoreCase))
            {
                block0[0] = 0x55;
                block0[1] = 0xA1;

                block1[0] = 0xA5;
                block1[1] = 0xA5;
            }
            else if ("55A2".Equals(cmd_type, StringComparison.OrdinalIgnoreCase))
            {
                block0[0] = 0x55;
                block0[1] = 0xA2;

                // The port goes big-endian into payload bytes 0-1 and the four IPv4 parts into
                // bytes 2-5; a part above 255 makes Convert.ToByte throw OverflowException.
                byte[] portb = IntToByte(port, 2);
                block1[0] = portb[0];
                block1[1] = portb[1];

                // RemoveEmptyEntries means doubled dots add no parts; anything other than four
                // parts beeps three times and returns false before any write.
                string[] ip = ip_host.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (ip.Length != 4)
                {
                    Beep(3);
                    return ret;
                }

                int i = 2;
                foreach (string s in ip)
                {
                    block1[i++] = Convert.ToByte(s);
                }
            }
            else if ("55A3".Equals(cmd_type, StringComparison.OrdinalIgnoreCase))
            {
                block0[0] = 0x55;
                block0[1] = 0xA3;
                // The payload is the host length, the big-endian port and the host bytes in the
                // platform's default encoding.
                byte[] host = System.Text.Encoding.Default.GetBytes(ip_host);
                byte[] portb = IntToByte(port, 2);
                // Three header bytes plus the host choose the size: a 20-byte host needs 23 bytes
                // and gets 32, written as two blocks. Hosts over 45 bytes do not fit even 48 bytes
                // and make Array.Copy throw.
                int len = host.Length + 3;
                if (len > 32)
                {
                    block1 = new byte[48];
                }
                else if (len > 16)
                {
                    block1 = new byte[32];
                }

                int i = 0;
                block1[i++] = Convert.ToByte(host.Length);
                block1[i++] = portb[0];
                block1[i++] = portb[1];
                Array.Copy(host, 0, block1, i, host.Length);
            }
            else if ("55A4".Equals(cmd_type, StringComparison.OrdinalIgnoreCase))
            {
                block0[0] = 0x55;
                block0[1] = 0xA4;

                // The string is packed as BCD, two digits per byte, from the start of the payload;
                // more than 32 digits overflow the 16 bytes and throw.
                byte[] ip = ConvertBCD(ip_host);
                Array.Copy(ip, 0, block1, 0, ip.Length);
            }
            else if ("55A5".Equals(cmd_type, StringComparison.OrdinalIgnoreCase))
            {
                block0[0] = 0x55;
                block0[1] = 0xA5;

                // Same BCD packing as the 55A4 command.
                byte[] mask = ConvertBCD(ip_host);
                Array.Copy(mask, 0, block1, 0, mask.Length);
            }
            else
            {
                Beep(3);
                return false;
            }

            // block0 becomes 32 hex digits for a single-block write.
            sb = new StringBuilder();
            for (int i = 0; i < 16; i++)
            {
                sb.AppendFormat("{0:X2}", block0[i]);
            }
            // Block 0 carries the command marker. Block 1 onward is written only if this succeeds,
            // and the result fails if any block fails.
            ret = EVRIREXDrive.WCB(COMPort, 0, 1, pwd, sb.ToString());
            if (ret == true)
            {
                // One write per 16-byte slice of the payload, with the slice index as the kh
                // argument, so 1, 2 or 3 writes.
                int len = block1.Length / 16;
                for (int j = 0; j < len; j++)
                {
                    sb.Clear();
                    for (int i = 0; i < 16; i++)
                    {
                        sb.AppendFormat("{0:X2}", block1[j * 16 + i]);
                    }
                    // With &=, later slices are still written after one fails.
                    ret &= EVRIREXDrive.WCB(COMPort, 1, j, pwd, sb.ToString());
                }
            }
            // Beeps once on success and three times on failure, the same signal used for rejected
            // input above.
            if (ret == true)
                Beep(1);
            else
                Beep(3);
            return ret;
        }
    }
}
