using System;
using System.Diagnostics;
using System.IO;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The card reader stand-in (stubs/ICXF, libICXF.so beside this dll) through JALVIVIK.WinUtils XFCardFactory and EVRIREX.DriveLib XFCard,
    /// called as the member pages call it: sector PubSector (10), key sKeyA (FFFFFFFFFFFF).
    /// The stand-in reads ICXF_CARD_FILE on every call, so this class points it at its own card file.
    /// </summary>
    [Collection("Pages")]
    public class CardReaderTests
    {
        static readonly string CardFile = Path.Combine(Path.GetTempPath(), "w1-card.bin");
        const string Key = "FFFFFFFFFFFF";

        /// <summary>
        /// Mono looks for the library beside the assembly that imports it; when the runner shadow-copies
        /// EVRIREX.DriveLib.dll, the copy from beside this dll is put beside the shadow copy too.
        /// </summary>
        static CardReaderTests()
        {
            string dir = Path.GetDirectoryName(typeof(EVRIREX.DriveLib.XFCard).Assembly.Location);
            string lib = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "libICXF.so");
            if (!File.Exists(Path.Combine(dir, "libICXF.so"))) File.Copy(lib, Path.Combine(dir, "libICXF.so"));
        }

        public CardReaderTests()
        {
            Environment.SetEnvironmentVariable("ICXF_CARD_FILE", CardFile);
            XFCardFactory.COMPort = 1;
            XFCardFactory.AreaNO = 10;
            XFCardFactory.Password = Key;
        }

        /// <summary>Puts a blank card with this serial (8 hex digits) on the reader.</summary>
        static void PutCard(string serial) => Pages.PutCard(serial, CardFile);

        static bool Read()
        {
            XFCardFactory.Instance.InitData();
            return XFCardFactory.Instance.ReadCard(0);
        }

        [Fact]
        public void OpenedCardReadsBackWhatWasWritten()
        {
            PutCard("0A0B0C0D");
            var card = XFCardFactory.Instance;
            card.InitData();
            card.UserName = "张三";
            card.LogOutTime = new DateTime(2030, 6, 15);
            card.Cash = 12.3m;
            card.Subsidy = 4.5m;
            card.SKGB = 2;
            card.CardNO = "123456";
            Assert.True(card.OpenCard(), card.ErrMsg);

            Assert.True(Read(), card.ErrMsg);
            Assert.Equal(string.Format("{0:D10}", 0x0A0B0C0D), card.CardID);
            Assert.Equal("123456", card.CardNO);
            Assert.StartsWith("张三", card.UserName);
            Assert.Equal(new DateTime(2030, 6, 15), card.LogOutTime);
            Assert.Equal(12.3m, card.Cash);
            Assert.Equal(4.5m, card.Subsidy);
            Assert.Equal(2, card.SKGB);
            Assert.False(card.IsCanWrite, "an issued card");
            Assert.True(card.ReadCard(1), card.ErrMsg);
            Assert.Equal(string.Format("{0:D10}", 0x0D0C0B0A), card.CardID);
        }

        [Fact]
        public void WrongKeyIsRefusedAndAChangedKeyLocksOutTheOldOne()
        {
            PutCard("11223344");
            Assert.True(Open("李四"), XFCardFactory.Instance.ErrMsg);
            XFCardFactory.Password = "A1A2A3A4A5A6";
            Assert.False(Read(), "read with a wrong key");
            Assert.False(Open("王五"), "write with a wrong key");

            XFCardFactory.Password = Key;
            Assert.True(Read(), XFCardFactory.Instance.ErrMsg);
            Assert.StartsWith("李四", XFCardFactory.Instance.UserName);

            Assert.True(XFCardFactory.Instance.MKSecret(Key, "A1A2A3A4A5A6", false, 10));
            Assert.False(Read(), "old key after the change");
            XFCardFactory.Password = "A1A2A3A4A5A6";
            Assert.True(Read(), XFCardFactory.Instance.ErrMsg);
            Assert.False(XFCardFactory.Instance.MKSecret(Key, "B1B2B3B4B5B6", false, 10), "key change presenting the old key");
        }

        [Fact]
        public void NegativeBalancesKeepTheirSignWhenWrittenTwiceAndReadBack()
        {
            PutCard("01020304");
            var card = XFCardFactory.Instance;
            card.InitData();
            card.UserName = "赵六";
            card.CardNO = "8";
            card.LogOutTime = new DateTime(2030, 1, 1);
            card.Cash = -12.3m;
            card.Subsidy = -4.5m;
            Assert.True(card.WriteCard(), card.ErrMsg);
            Assert.True(card.WriteCard(), card.ErrMsg);
            Assert.Equal(-12.3m, card.Cash);

            Assert.True(Read(), card.ErrMsg);
            Assert.Equal(-12.3m, card.Cash);
            Assert.Equal(-4.5m, card.Subsidy);
        }

        [Fact]
        public void BlankCardReadsAsWritableWhenChecksumsAreNotChecked()
        {
            PutCard("05060708");
            var card = XFCardFactory.Instance;
            card.ReadCardIsCheckNUM = false;
            try
            {
                Assert.True(Read(), card.ErrMsg);
                Assert.True(card.IsCanWrite, "a blank card");
            }
            finally { card.ReadCardIsCheckNUM = true; }
        }

        static bool Open(string name)
        {
            var card = XFCardFactory.Instance;
            card.InitData();
            card.UserName = name;
            card.CardNO = "7";
            card.LogOutTime = new DateTime(2030, 1, 1);
            return card.OpenCard();
        }

        [Fact]
        public void NoCardOnTheReaderReadsNothing()
        {
            File.Delete(CardFile);
            Assert.False(XFCardFactory.Instance.ReadCardID(0));
            Assert.False(Read());
        }
    }
}
