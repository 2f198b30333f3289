/*
 * Carries the fields of a bill payment request as private strings: user, payment code, amount,
 * channel, request sequence, contact and account details, five inputs, attachment, option, pay
 * input and a customize flag. Each field has a [DataMember] key equal to its name and a public
 * property that stores and returns the value unchanged, with no trimming or validation. ToString
 * gives a summary in which a non-empty account password is masked.
 */
using System;

using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{
    public class PayBillRequest
    {
        /// <summary>
        /// base.ToString() is object's default and returns the full type name, so the text begins
        /// with JALVIVIK.Pay.PayBillRequest immediately followed by "PayBillRequest [". Every field
        /// is printed as stored, and a null one prints as nothing.
        /// </summary>
        public override String ToString()
        {
            // accPwd is replaced by six asterisks whenever it holds any character. Only a null or
            // empty password is written as-is, which shows as nothing, so a set password never
            // reaches this text.
            return base.ToString()+ "PayBillRequest [userId=" + this.userId + ", epayCode=" + this.epayCode + ", payAmt=" + this.payAmt + ", channel=" + this.channel + ", requestSeq=" + this.requestSeq + ", mobileNo=" + this.mobileNo + ", certificateID=" + this.certificateID + ", numEpayBill=" + this.numEpayBill + ", acct=" + this.acct + ", accTyp=" + this.accTyp + ", accPwd=" + (string.IsNullOrEmpty(this.accPwd) ? this.accPwd : "******") + ", accName=" + this.accName + ", input1=" + this.input1 + ", input2=" + this.input2 + ", input3=" + this.input3 + ", input4=" + this.input4 + ", input5=" + this.input5 + ", attach=" + this.attach + ", option=" + this.option + ", payInput=" + this.payInput  + ", customizeFlag=" + this.customizeFlag + "]";
        }

        private static readonly long serialVersionUID = 1L;
        /// <summary>
        /// Every key matches its field name exactly, including the capital ID in certificateID.
        /// </summary>
        [DataMember(Name = "userId")]
        private string userId;

        [DataMember(Name = "epayCode")]
        private string epayCode;
        /// <summary>
        /// payAmt is a string, so the amount's format and precision are left to whoever sets and
        /// reads it.
        /// </summary>
        [DataMember(Name = "payAmt")]

        private string payAmt;

        [DataMember(Name = "channel")]
        private string channel;
        [DataMember(Name = "requestSeq")]
        private string requestSeq;
        [DataMember(Name = "mobileNo")]
        private string mobileNo;
        [DataMember(Name = "certificateID")]
        private string certificateID;
        [DataMember(Name = "numEpayBill")]
        private string numEpayBill;

        [DataMember(Name = "acct")]
        private string acct;
        [DataMember(Name = "accTyp")]
        private string accTyp;
        /// <summary>
        /// accPwd is held in plain text in this object and carries a [DataMember] key like the
        /// other fields; only ToString masks it.
        /// </summary>
        [DataMember(Name = "accPwd")]
        private string accPwd;
        [DataMember(Name = "accName")]
        private string accName;
        /// <summary>
        /// The five input fields have no meaning defined here and are passed through as plain
        /// strings.
        /// </summary>
        [DataMember(Name = "input1")]
        private string input1;
        [DataMember(Name = "input2")]
        private string input2;
        [DataMember(Name = "input3")]
        private string input3;
        [DataMember(Name = "input4")]
        private string input4;
        [DataMember(Name = "input5")]
        private string input5;
        [DataMember(Name = "attach")]
        private string attach;
        [DataMember(Name = "option")]
        private string option;
        [DataMember(Name = "payInput")]
        private string payInput;
        /// <summary>
        /// customizeFlag is declared last but its property comes first; the order of properties has
        /// no effect on the keys.
        /// </summary>
        [DataMember(Name = "customizeFlag")]
        private string customizeFlag;

        public string CustomizeFlag
        {
            get { return customizeFlag; }
            set { customizeFlag = value; }
        }

        public String UserId
        {
            get { return userId; }
            set { this.userId = value; }
        }
        public String EpayCode
        {
            get { return epayCode; }
            set { this.epayCode = value; }
        }
        public String PayAmt
        {
            get { return payAmt; }
            set { this.payAmt = value; }
        }
        public String Channel
        {
            get { return channel; }
            set { this.channel = value; }
        }
        public String RequestSeq
        {
            get { return requestSeq; }
            set { this.requestSeq = value; }
        }
        public String MobileNo
        {
            get { return mobileNo; }
            set { this.mobileNo = value; }
        }
        public String CertificateID
        {
            get { return certificateID; }
            set { this.certificateID = value; }
        }
        public String NumEpayBill
        {
            get { return numEpayBill; }
            set { this.numEpayBill = value; }
        }

        public String Acct
        {
            get { return acct; }
            set { this.acct = value; }
        }
        public String AccTyp
        {
            get { return accTyp; }
            set { this.accTyp = value; }
        }
        public String AccPwd
        {
            get { return accPwd; }
            set { this.accPwd = value; }
        }
        public String AccName
        {
            get { return accName; }
            set { this.accName = value; }
        }
        public String Input1
        {
            get { return input1; }
            set { this.input1 = value; }
        }
        public String Input2
        {
            get { return input2; }
            set { this.input2 = value; }
        }
        public String Input3
        {
            get { return input3; }
            set { this.input3 = value; }
        }
        public String Input4
        {
            get { return input4; }
            set { this.input4 = value; }
        }
        public String Input5
        {
            get { return input5; }
            set { this.input5 = value; }
        }
        public String Attach
        {
            get { return attach; }
            set { this.attach = value; }
        }
        public String Option
        {
            get { return option; }
            set { this.option = value; }
        }
        public String PayInput
        {
            get { return payInput; }
            set { this.payInput = value; }
        }
    }
}
