/*
 * Holds a reply in the same outer-object, Message, Head and Info shape as the download request.
 * Its Head adds returnCode and returnMessage, and its Info carries only merchantId and billDate.
 * None of these classes carries [DataContract], and [DataMember] with the same key is placed on
 * both each private field and its public property. The constructors fill the tree through the
 * public setters, so a new reply already has a Message with an empty Head and Info. ToString
 * builds one nested string from the private fields.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{
    public class DownloadTraceResponse
    {
        public DownloadTraceResponse()
        {
            // Goes through the property setter rather than the field. Either way, message is
            // non-null on a new object, while format stays null.
            this.DownloadTraceResponseMessage = new Message();
        }
        public override String ToString()
        {
            // Labelled BridgeFileResp. It reads the fields directly, so a nested object set to
            // null shows as an empty value.
            return "BridgeFileResp [format=" + this.format + ",message=" + this.message + "]";
        }

        private static readonly long serialVersionUID = 1L;
        [DataMember(Name = "format")]
        private String format;
        [DataMember(Name = "format")]

        public String DownloadTraceResponseFormat
        {
            get { return format; }
            set { this.format = value; }
        }
        [DataMember(Name = "message")]

        private Message message;
        [DataMember(Name = "message")]

        public Message DownloadTraceResponseMessage
        {
            get { return message; }
            set { this.message = value; }
        }

        /// <summary>
        /// Message pairs the reply Head with its Info, and each is reachable only through its
        /// property.
        /// </summary>
        public class Message
        {
            public Message()
            {
                // Both children exist as soon as the constructor returns, so setting Head or Info
                // values right after construction does not run into a null.
                this.DownloadTraceResponseHead = new Head();
                this.DownloadTraceResponseInfo = new Info();

            }
            public override String ToString()
            {
                return "Message [head=" + this.head + ",info=" + this.info + "]";
            }

            private static readonly long serialVersionUID = 1L;
            [DataMember(Name = "head")]

            private Head head;
            [DataMember(Name = "head")]

            public Head DownloadTraceResponseHead
            {
                get { return head; }
                set { this.head = value; }
            }
            [DataMember(Name = "info")]

            private Info info;

            [DataMember(Name = "info")]

            public Info DownloadTraceResponseInfo
            {
                get { return info; }
                set { this.info = value; }
            }

            /// <summary>
            /// Head's fields are declared first and its properties later, in a different order; the
            /// properties are the only public access.
            /// </summary>
            public class Head
            {
                public Head()
                {


                }
                public override String ToString()
                {


                    // The order here is transCode, transFlag, transSeqNum, timestamp, returnCode,
                    // returnMessage, which differs from the declaration order.
                    return "Head [transCode=" + this.transCode + ",transFlag=" + this.transFlag + ",transSeqNum=" + this.transSeqNum + ",timestamp=" + this.timestamp + ",returnCode=" + this.returnCode + ",returnMessage=" + this.returnMessage + "]";
                }

                private static readonly long serialVersionUID = 1L;
                [DataMember(Name = "transCode")]

                private String transCode;

                [DataMember(Name = "transCode")]

                public String TransCode
                {
                    get { return transCode; }
                    set { this.transCode = value; }
                }
                [DataMember(Name = "transFlag")]

                private String transFlag;
                [DataMember(Name = "transSeqNum")]
                private String transSeqNum;


                /// <summary>
                /// In this class the key is "timestamp" in lowercase, while the request Head uses
                /// "timeStamp".
                /// </summary>
                [DataMember(Name = "timestamp")]
                private String timestamp;
                [DataMember(Name = "returnCode")]

                private String returnCode;
                [DataMember(Name = "returnCode")]

                public String ReturnCode
                {
                    get { return returnCode; }
                    set { this.returnCode = value; }
                }
                [DataMember(Name = "returnMessage")]

                private String returnMessage;
                [DataMember(Name = "returnMessage")]

                public String ReturnMessage
                {
                    get { return returnMessage; }
                    set { this.returnMessage = value; }
                }
                [DataMember(Name = "transSeqNum")]

                public String TransSeqNum
                {
                    get { return transSeqNum; }
                    set { this.transSeqNum = value; }
                }
                [DataMember(Name = "timestamp")]

                public String Timestamp
                {
                    get { return timestamp; }
                    set { this.timestamp = value; }
                }
                [DataMember(Name = "transFlag")]

                public String TransFlag
                {
                    get { return transFlag; }
                    set { this.transFlag = value; }
                }
            }

            /// <summary>
            /// Info here holds only merchantId and billDate, and ToString prints both of them.
            /// </summary>
            public class Info
            {
                public Info()
                {
                }
                public override String ToString()
                {
                    return "Info [merchantId=" + this.merchantId + ",billDate=" + this.billDate + "]";
                }

                private static readonly long serialVersionUID = 1L;
                [DataMember(Name = "merchantId")]

                private String merchantId;
                [DataMember(Name = "merchantId")]

                public String MerchantId
                {
                    get { return merchantId; }
                    set { this.merchantId = value; }
                }
                [DataMember(Name = "billDate")]

                private String billDate;
                [DataMember(Name = "billDate")]

                public String BillDate
                {
                    get { return billDate; }
                    set { this.billDate = value; }
                }
            }
        }
    }
}
