/*
 * Holds one package record made of code, type, name and text strings plus a decimal AmtPackage,
 * MinNum and MaxNum. The string setters replace null with an empty string and trim whitespace, so
 * " P1 " is stored as "P1". The decimal setters store values as given, and the decimals are 0
 * until set.
 */
using System;

namespace JALVIVIK.Pay
{
    public class PackageInfo 
    {
        private static readonly long serialVersionUID = 1L;

        private string codEpay;

        public String CodEpay
        {
            get { return codEpay; }
            set { this.codEpay = value == null ? string.Empty : value.Trim(); }
        }
        private string codPackage;

        public String CodPackage
        {
            get { return codPackage; }
            set { this.codPackage = value == null ? string.Empty : value.Trim(); }
        }
        private string typPackage;

        public String TypPackage
        {
            get { return typPackage; }
            set { this.typPackage = value == null ? string.Empty : value.Trim(); }
        }
        private string namPackage;

        public String NamPackage
        {
            get { return namPackage; }
            set { this.namPackage = value == null ? string.Empty : value.Trim(); }
        }
        /// <summary>
        /// Nothing ties AmtPackage, MinNum and MaxNum together, and any decimal, negative ones
        /// included, is kept.
        /// </summary>
        private decimal amtPackage;

        public decimal AmtPackage
        {
            get { return amtPackage; }
            set { this.amtPackage = value; }
        }
        private decimal minNum;

        public decimal MinNum
        {
            get { return minNum; }
            set { this.minNum = value; }
        }
        private decimal maxNum;

        public decimal MaxNum
        {
            get { return maxNum; }
            set { this.maxNum = value; }
        }
        private string txtPackage;

        public String TxtPackage
        {
            get { return txtPackage; }
            set { this.txtPackage = value == null ? string.Empty : value.Trim(); }
        }
    }
}
