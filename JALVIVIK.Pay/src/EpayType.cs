/*
 * Describes one type entry: its code, a level indicator, a name, an upper code and name, and a
 * decimal indicator. Every string setter turns null into an empty string and trims surrounding
 * whitespace, so a set value never carries leading or trailing spaces, and compareTo orders
 * entries by code.
 */
using System;

namespace JALVIVIK.Pay
{
    public class EpayType
    {
        private static readonly long serialVersionUID = 1L;
        private string codEpayType;

        public String CodEpayType
        {
            get { return codEpayType; }
            set { this.codEpayType = value == null ? string.Empty : value.Trim(); }
        }
        private string indTypeLevel;

        public String IndTypeLevel
        {
            get { return indTypeLevel; }
            set { this.indTypeLevel = value == null ? string.Empty : value.Trim(); }
        }
        private string namEpayType;

        public String NamEpayType
        {
            get { return namEpayType; }
            set { this.namEpayType = value == null ? string.Empty : value.Trim(); }
        }
        private string codUpperType;

        public String CodUpperType
        {
            get { return codUpperType; }
            set { this.codUpperType = value == null ? string.Empty : value.Trim(); }
        }

        private string namUpperType;

        public String NamUpperType
        {
            get { return namUpperType; }
            set { this.namUpperType = value == null ? string.Empty : value.Trim(); }
        }

        private decimal indEpayType;

        public decimal IndEpayType
        {
            get { return indEpayType; }
            set { this.indEpayType = value; }
        }
        /// <summary>
        /// Uses culture-sensitive string comparison on the trimmed codes, so "A01" against "B02"
        /// gives a negative result. CodEpayType must be set on this object first because the field
        /// starts null, and the argument must not be null.
        /// </summary>
        public int compareTo(EpayType epayType)
        {
            return (this.codEpayType.CompareTo(epayType.codEpayType));
        }
    }
}
