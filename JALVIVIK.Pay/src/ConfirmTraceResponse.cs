/*
 * Holds a trace confirmation reply as a three-level tree: an outer object with a format string and
 * a Message, where the Message holds a Head and an Info. Each level is marked [DataContract], and
 * its private fields carry [DataMember] names, so a data-contract serializer reads and writes
 * those fields under the listed keys. The public properties only wrap the fields. A newly
 * constructed object already has a Message with an empty Head and Info, so callers can set nested
 * values through the properties without creating the inner objects first. Every value, amounts and
 * times included, is kept as a string with no parsing.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{
    [DataContract]
    public class ConfirmTraceResponse
    {
        /// <summary>
        /// Creating the Message here makes ConfirmTraceResponseMessage non-null on a new object
        /// until null is assigned to it; format starts null.
        /// </summary>
        public ConfirmTraceResponse()
        {
            this.message = new Message();
        }
        public override String ToString()
        {
            // The text is labelled BridgeFileReq and embeds Message.ToString, which in turn embeds
            // the Head and Info texts, so one call gives the whole tree as a single nested string.
            return "BridgeFileReq [format=" + this.format + ",message=" + this.message + "]";
        }

        /// <summary>
        /// It is static and has no [DataMember], so it never becomes part of serialized data, and
        /// nothing in this file reads it.
        /// </summary>
        private static readonly long serialVersionUID = 1L;
        /// <summary>
        /// The serialized key is "format", whatever the name of the property that exposes it.
        /// </summary>
        [DataMember(Name = "format")]
        string format;

        public string ConfirmTraceResponseFormat
        {
            get { return format; }
            set { this.format = value; }
        }
        /// <summary>
        /// It is serialized under the key "message", and the property below is the only public way
        /// to reach it.
        /// </summary>
        [DataMember(Name = "message")]
        Message message;
        public Message ConfirmTraceResponseMessage
        {
            get { return message; }
            set { this.message = value; }
        }


        [DataContract]
        public class Message
        {
            /// <summary>
            /// Builds both children so that head and info are non-null on a new Message. A setter
            /// can still put null back, and ToString then prints that child as an empty value,
            /// because concatenating null gives an empty string.
            /// </summary>
            public Message()
            {
                this.head = new Head();
                this.info = new Info();
            }
            public override String ToString()
            {
                return "Message [head=" + this.head + ",info=" + this.info + "]";
            }

            private static readonly long serialVersionUID = 1L;
            [DataMember(Name = "head")]
            Head head;
            public   Head ConfirmTraceResponseHead
            {
                get { return head; }
                set { this.head = value; }
            }
            [DataMember(Name = "info")]

            Info info;
            public Info ConfirmTraceResponseInfo
            {
                get { return info; }
                set { this.info = value; }
            }


            /// <summary>
            /// Head holds the sequence number, transaction code, return code and message, timestamp
            /// and flag, all as strings under keys that match the field names.
            /// </summary>
            [DataContract]
            public class Head
            {
                public Head()
                {

                }

                public override String ToString()
                {

                    // The fields appear in the order transSeqNum, transCode, returnCode,
                    // returnMessage, timeStamp, transFlag, and a null field prints as nothing
                    // after its '='.
                    return "Head [transSeqNum=" + this.transSeqNum + ", transCode=" + this.transCode + ", returnCode=" + this.returnCode + ", returnMessage=" + this.returnMessage + ", timeStamp=" + this.timeStamp + ", transFlag=" + this.transFlag + "]";
                }

                private static readonly long serialVersionUID = 1L;
                [DataMember(Name = "transSeqNum")]
                String transSeqNum;

                public String TransSeqNum
                {
                    get { return transSeqNum; }
                    set { this.transSeqNum = value; }
                }
                [DataMember(Name = "transCode")]
                String transCode;

                public String TransCode
                {
                    get { return transCode; }
                    set { this.transCode = value; }
                }
                [DataMember(Name = "returnCode")]
                String returnCode;

                public String ReturnCode
                {
                    get { return returnCode; }
                    set { this.returnCode = value; }
                }
                [DataMember(Name = "returnMessage")]
                String returnMessage;

                public String ReturnMessage
                {
                    get { return returnMessage; }
                    set { this.returnMessage = value; }
                }
                /// <summary>
                /// The key is "timeStamp" with a capital S, and data-contract member names are
                /// matched case-sensitively, so a payload spelled differently leaves this field
                /// null.
                /// </summary>
                [DataMember(Name = "timeStamp")]
                String timeStamp;


                public String TimeStamp
                {
                    get { return timeStamp; }
                    set { this.timeStamp = value; }
                }
                [DataMember(Name = "transFlag")]

                String transFlag;

                public String TransFlag
                {
                    get { return transFlag; }
                    set { this.transFlag = value; }
                }
            }

            /// <summary>
            /// Info holds the body of the reply. Its first six properties wrap fields declared at
            /// the bottom of the class, and every field has its own [DataMember] key.
            /// </summary>
            [DataContract]
            public class Info
            {
                public Info()
                {

                }
                public String IndEpayChannel
                {
                    get { return indEpayChannel; }
                    set { this.indEpayChannel = value; }
                }
                public String TypPay
                {
                    get { return typPay; }
                    set { this.typPay = value; }
                }
                public String AccPay
                {
                    get { return accPay; }
                    set { this.accPay = value; }
                }
                public String OptionName
                {
                    get { return optionName; }
                    set { this.optionName = value; }
                }
                public String OptionCode
                {
                    get { return optionCode; }
                    set { this.optionCode = value; }
                }
                public String NumOpenMerchantOrder
                {
                    get { return numOpenMerchantOrder; }
                    set { this.numOpenMerchantOrder = value; }
                }

                public override String ToString()
                {

                    // Only fourteen of the twenty-one fields are printed. merchantName,
                    // indEpayChannel, typPay, accPay, optionName, optionCode and
                    // numOpenMerchantOrder never appear in this text, although they are still
                    // serialized.
                    return "Info [merchantId=" + this.merchantId + ", epayCode=" + this.epayCode + ", input1=" + this.input1 + ", input2=" + this.input2 + ", input3=" + this.input3 + ", input4=" + this.input4 + ", input5=" + this.input5 + ", traceNo=" + this.traceNo + ", billNo=" + this.billNo + ", amtEpay=" + this.amtEpay + ", amtPreferential=" + this.amtPreferential + ", timeEpay=" + this.timeEpay + ", payStatus=" + this.payStatus + ", payStatusMessage=" + this.payStatusMessage + "]";
                }

                private static readonly long serialVersionUID = 1L;
                [DataMember(Name = "merchantId")]
                private String merchantId;
                public String MerchantId
                {
                    get { return merchantId; }
                    set { this.merchantId = value; }
                }
                [DataMember(Name = "merchantName")]
                private String merchantName;
                public String MerchantName
                {
                    get { return merchantName; }
                    set { this.merchantName = value; }
                }
                [DataMember(Name = "epayCode")]

                private String epayCode;
                public String EpayCode
                {
                    get { return epayCode; }
                    set { this.epayCode = value; }
                }
                [DataMember(Name = "input1")]

                private String input1;
                public String Input1
                {
                    get { return input1; }
                    set { this.input1 = value; }
                }
                [DataMember(Name = "input2")]

                private String input2;
                public String Input2
                {
                    get { return input2; }
                    set { this.input2 = value; }
                }
                [DataMember(Name = "input3")]

                private String input3;
                public String Input3
                {
                    get { return input3; }
                    set { this.input3 = value; }
                }
                [DataMember(Name = "input4")]

                private String input4;
                public String Input4
                {
                    get { return input4; }
                    set { this.input4 = value; }
                }
                [DataMember(Name = "input5")]

                private String input5;
                public String Input5
                {
                    get { return input5; }
                    set { this.input5 = value; }
                }
                [DataMember(Name = "traceNo")]

                private String traceNo;
                public String TraceNo
                {
                    get { return traceNo; }
                    set { this.traceNo = value; }
                }
                [DataMember(Name = "billNo")]

                private String billNo;
                public String BillNo
                {
                    get { return billNo; }
                    set { this.billNo = value; }
                }
                /// <summary>
                /// Amounts arrive and stay as strings, so any arithmetic needs the caller to parse
                /// them and decide how to treat null or badly formed text.
                /// </summary>
                [DataMember(Name = "amtEpay")]

                private String amtEpay;

                public String AmtEpay
                {
                    get { return amtEpay; }
                    set { this.amtEpay = value; }
                }
                [DataMember(Name = "amtPreferential")]

                private String amtPreferential;
                public String AmtPreferential
                {
                    get { return amtPreferential; }
                    set { this.amtPreferential = value; }
                }
                [DataMember(Name = "timeEpay")]


                private String timeEpay;


                public String TimeEpay
                {
                    get { return timeEpay; }
                    set { this.timeEpay = value; }
                }
                /// <summary>
                /// payStatus and payStatusMessage are separate keys, and nothing here links the two
                /// or checks their values.
                /// </summary>
                [DataMember(Name = "payStatus")]


                private String payStatus;
                public String PayStatus
                {
                    get { return payStatus; }
                    set { this.payStatus = value; }
                }
                [DataMember(Name = "payStatusMessage")]

                private String payStatusMessage;
                public String PayStatusMessage
                {
                    get { return payStatusMessage; }
                    set { this.payStatusMessage = value; }
                }
                /// <summary>
                /// These six fields are serialized like the others even though their properties sit
                /// at the top of the class; where a field is declared does not change its key.
                /// </summary>
                [DataMember(Name = "indEpayChannel")]

                private String indEpayChannel;
                [DataMember(Name = "typPay")]
                private String typPay;
                [DataMember(Name = "accPay")]
                private String accPay;
                [DataMember(Name = "optionName")]
                private String optionName;
                [DataMember(Name = "optionCode")]
                private String optionCode;
                [DataMember(Name = "numOpenMerchantOrder")]
                private String numOpenMerchantOrder;

            }

        }
    }
}
