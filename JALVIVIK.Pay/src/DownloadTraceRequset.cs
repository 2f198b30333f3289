/*
 * Holds a request payload as an outer object with a format and a Message. The Message's Head
 * carries a sequence number, transaction code, flag and timestamp, and its Info names a file type,
 * charset, merchant, bill date and bill type. Every class is a [DataContract] whose private fields
 * are the serialized members under the given keys, with public properties wrapping them. A new
 * request already holds a Message with an empty Head and Info, so a caller fills it by setting
 * nested properties in any order.
 */
using System;
using System.Runtime.Serialization;


namespace JALVIVIK.Pay
{
    [DataContract]
    public class DownloadTraceRequset
    {
        /// <summary>
        /// Only message is created here; format stays null until it is set.
        /// </summary>
        public DownloadTraceRequset()
        {
            this.message = new Message();

        }
        public override String ToString()
        {
            // The label reads BridgeFileReq, and the nested Message, Head and Info texts are
            // concatenated into it.
            return "BridgeFileReq [format=" + this.format + ",message=" + this.message + "]";
        }

        private static readonly long serialVersionUID = 1L;
        /// <summary>
        /// The field is exposed as DownloadTraceRequsetFormat but written under the key "format".
        /// </summary>
        [DataMember(Name = "format")]
        String format;

        public String DownloadTraceRequsetFormat
        {
            get { return format; }
            set { this.format = value; }
        }
        [DataMember(Name = "message")]

        Message message;

        public Message DownloadTraceRequsetMessage
        {
            get { return message; }
            set { this.message = value; }
        }

        [DataContract]
        public class Message
        {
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

            public Head DownloadTraceRequsetHead
            {
                get { return head; }
                set { this.head = value; }
            }
            [DataMember(Name = "info")]


            Info info;

            public Info DownloadTraceRequsetInfo
            {
                get { return info; }
                set { this.info = value; }
            }

            /// <summary>
            /// Head's fields are serialized under keys that match their names, including
            /// "timeStamp" with a capital S.
            /// </summary>
            [DataContract]
            public class Head
            {
                public Head()
                {

                }
                public override String ToString()
                {
                    // Prints timeStamp under the label 'timestamp'. This text is only for display
                    // and plays no part in serialization.
                    return "Head [transSeqNum=" + this.transSeqNum + ",transCode=" + this.transCode + ",transFlag=" + this.transFlag + ",timestamp=" + this.timeStamp + "]";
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
                [DataMember(Name = "transFlag")]
                String transFlag;

                public String TransFlag
                {
                    get { return transFlag; }
                    set { this.transFlag = value; }
                }
                [DataMember(Name = "timeStamp")]

                String timeStamp;

                public String TimeStamp
                {
                    get { return timeStamp; }
                    set { this.timeStamp = value; }
                }
            }
            /// <summary>
            /// Info selects what to request. All five values are plain strings, so the date and
            /// charset formats are whatever the caller puts in.
            /// </summary>
            [DataContract]
            public class Info
            {
                public Info()
                {

                }
                public override String ToString()
                {

                    // Lists all five Info fields in the order they are declared.
                    return "Info [fileType=" + this.fileType + ",charset=" + this.charset + ",merchantId=" + this.merchantId + ",billDate=" + this.billDate + ",billType=" + this.billType + "]";
                }

                private static readonly long serialVersionUID = 1L;
                [DataMember(Name = "fileType")]
                String fileType;

                public String FileType
                {
                    get { return fileType; }
                    set { this.fileType = value; }
                }
                [DataMember(Name = "charset")]

                String charset;

                public String Charset
                {
                    get { return charset; }
                    set { this.charset = value; }
                }
                [DataMember(Name = "merchantId")]
                String merchantId;

                public String MerchantId
                {
                    get { return merchantId; }
                    set { this.merchantId = value; }
                }
                /// <summary>
                /// billDate is stored as text, with no format check here.
                /// </summary>
                [DataMember(Name = "billDate")]

                String billDate;

                public String BillDate
                {
                    get { return billDate; }
                    set { this.billDate = value; }
                }
                [DataMember(Name = "billType")]
                String billType;

                public String BillType
                {
                    get { return billType; }
                    set { this.billType = value; }
                }
            }
        }
    }
}
