/*
 * Maps a card record of three money amounts, a packed date, a pay count, a value mf and a type to
 * and from the byte image inherited from FKQ. WriteCard packs the fields into blocks 0 and 2, sets
 * all three checksums and writes the sector after AreaNO; ReadCard reads that sector and unpacks
 * the same layout. Money properties are decimals stored as whole hundredths.
 */
using System;
using System.Text;

namespace EVRIREX.DriveLib
{
    /// <summary>
    /// 售卡收费卡
    /// </summary>
    public class SKCard : FKQ
    {
        /// <summary>
        /// Setting 12.345 stores Floor(1234.5) = 1234, which reads back as 12.34.
        /// </summary>
        public static readonly Decimal MONEYRATE = 100.0M;

        /// <summary>
        /// Fskje takes three bytes on the card, so values above 16777215 lose their high byte on
        /// write; the ushort fields take two bytes each.
        /// </summary>
        int Fskje;
        ushort Frxe;
        ushort Fyxe;
        ushort Fsj;
        ushort FPayCount;
        ushort Fmf;
        byte FCardType;

        public SKCard(byte ACOMPort, byte AAreaNO, string APassword)
            : base(ACOMPort, AAreaNO, APassword)
        {
        }

        public override void InitData()
        {
        }

        /// <summary>
        /// skje,单位元
        /// </summary>
        public Decimal skje
        {
            get
            {
                return ((Decimal)Fskje) / MONEYRATE;
            }
            set
            {
                Fskje = (int)Math.Floor(value*MONEYRATE);
            }
        }

        /// <summary>
        /// rxe,单位元
        /// </summary>
        public Decimal rxe
        {
            get
            {
                return ((Decimal)Frxe) / MONEYRATE;
            }
            set
            {
                // The decimal-to-ushort conversion throws OverflowException for amounts below 0 or
                // above 655.35; the same holds for yxe.
                Frxe = (ushort)Math.Floor(value * MONEYRATE);
            }
        }

        /// <summary>
        /// yxe,单位元
        /// </summary>
        public Decimal yxe
        {
            get
            {
                return ((Decimal)Fyxe) / MONEYRATE;
            }
            set
            {
                Fyxe = (ushort)Math.Floor(value * MONEYRATE);
            }
        }

        /// <summary>
        /// 发行时间
        /// </summary>
        public DateTime sj
        {
            get
            {
                // A zero Fsj, as on a blank card, makes WordToDateTime throw.
                return WordToDateTime(Fsj);
            }
            set
            {
                Fsj = this.DateTimeToWord(value);
            }
        }

        public ushort PayCount
        {
            get
            {
                return FPayCount;
            }
            set
            {
                FPayCount = value;
            }
        }

        public ushort mf
        {
            get
            {
                return Fmf;
            }
            set
            {
                Fmf = value;
            }
        }

        public byte CardType
        {
            get
            {
                return FCardType;
            }
            set
            {
                FCardType = value;
            }
        }

        /// <summary>
        /// Starts the record with pay count 1 and type 0; the other fields keep whatever was set or
        /// last read.
        /// </summary>
        public bool OpenCard()
        {
            FPayCount = 1;
            FCardType = 0;

            return WriteCard();
        }

        /// <summary>
        /// Bytes not assigned below, including all of block 1 except its checksum, keep their
        /// current contents, so a ReadCard before a write preserves them.
        /// </summary>
        public bool WriteCard()
        {
            // Big-endian layout of block 0: bytes 0-2 skje, 3-4 rxe, 5-6 yxe, 7-8 the packed date,
            // 9-10 pay count, 11-12 mf.
            m_DataArea[0, 0] = (byte)((Fskje >> 16) & 0xFF);
            m_DataArea[0, 1] = (byte)((Fskje >> 8) & 0xFF);
            m_DataArea[0, 2] = (byte)(Fskje &0xFF);

            m_DataArea[0, 3]=(byte)((Frxe >> 8) & 0xFF);
            m_DataArea[0, 4] = (byte)(Frxe & 0xFF);
            m_DataArea[0, 5] = (byte)((Fyxe >> 8) & 0xFF);
            m_DataArea[0, 6] = (byte)(Fyxe & 0xFF);

            m_DataArea[0, 7] = (byte)((Fsj >> 8) & 0xFF);
            m_DataArea[0, 8] = (byte)(Fsj & 0xFF);

            m_DataArea[0, 9] = (byte)((FPayCount >> 8) & 0xFF);
            m_DataArea[0, 10] = (byte)(FPayCount & 0xFF);
            // mf keeps 10 bits: 700 (0x2BC) stores 0xBC here and 0x20 in byte 12, and ReadCard
            // rebuilds 0xBC + 2*256 = 700.
            m_DataArea[0, 11] = (byte)(Fmf & 0xFF);
            // The bits of mf above 8 go into bits 4 and 5 of byte 12, and the lower 4 bits of that
            // byte are kept.
            m_DataArea[0, 12] = (byte)((((Fmf & 0x300) >> 4) | (m_DataArea[0, 12] & 0x0F)));

            m_DataArea[2, 0] = FCardType;

            // Checksums come last because each covers its block's final bytes 0-14.
            byte num = 0;
            num = CheckNUM(0);
            m_DataArea[0, 15] = num;
            num = CheckNUM(1);
            m_DataArea[1, 15] = num;
            num = CheckNUM(2);
            m_DataArea[2, 15] = num;

            string s = GetDataArea();

            // The record lives in the sector after AreaNO, wrapping 15 and above to 1: AreaNO 3
            // uses 4 and AreaNO 15 uses 1.
            byte area = (byte)AreaNO;
            if (area >= 15)
            {
                area = 1;
            }
            else
            {
                area++;
            }

            bool ret = EVRIREXDrive.WCS(COMPort, area, 0, Password, s);

            return ret;
        }

        /// <summary>
        /// Uses the same sector rule as WriteCard and returns false with the image untouched if the
        /// read fails.
        /// </summary>
        public bool ReadCard()
        {
            byte area = (byte)AreaNO;
            if (area >= 15)
            {
                area = 1;
            }
            else
            {
                area++;
            }

            StringBuilder s = new StringBuilder(100);
            bool ret = EVRIREXDrive.RCS(COMPort,area, 0, Password, s);

            if (ret == false) return false;

            Array.Clear(m_DataArea, 0, 3 * 16);

            // Checksums are not compared on this path, whatever ReadCardIsCheckNUM holds.
            SetDataArea(s.ToString());

            Fskje = m_DataArea[0, 0] * 256 * 256 + m_DataArea[0, 1] * 256 + m_DataArea[0, 2];
            Frxe = (ushort)(m_DataArea[0, 3] * 256 + m_DataArea[0, 4]);
            Fyxe = (ushort)(m_DataArea[0, 5] * 256 + m_DataArea[0, 6]);
            Fsj = (ushort)(m_DataArea[0, 7] * 256 + m_DataArea[0, 8]);

            FPayCount = (ushort)(m_DataArea[0, 9] * 256 + m_DataArea[0, 10]);
            // Bits 4-7 of byte 12 become bits 8-11 of mf, matching WriteCard for values up to
            // 1023.
            Fmf = (ushort)(m_DataArea[0, 11] + ((m_DataArea[0, 12] & 0xF0) >> 4) * 256);
            FCardType = m_DataArea[2, 0];
           
            // The card counts as writable only when all 16 bytes of block 0, checksum included,
            // are zero.
            IsCanWrite = true;
            for (int i = 0; i <= 15; i++)
                if (m_DataArea[0, i] != 0)
                { IsCanWrite = false; break; }

            return ret;
        }
    }
}
