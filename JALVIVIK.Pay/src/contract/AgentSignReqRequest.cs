/*
 * Holds a request as a tree of data contracts: a format string and a Message, whose Head has five
 * transaction fields and whose Info has order, merchant, holder and card fields. The constructors
 * build the whole tree, so a caller fills it through chains such as
 * AgentSignReqRequestMessage.AgentSignReqRequestInfo.CardNo before serialization under the
 * DataMember names. ToString passes down from the outer object to Info. There, userName and
 * certificateNo go through StringUtil.dataMasking, cardNo goes through
 * StringUtil.replaceAccountNum, and cardDueDate and cVV2 are replaced by stars whenever they hold
 * text.
 */
using System;
using System.Runtime.Serialization;
using JALVIVIK.Pay.SOLMEREN.utils;

namespace JALVIVIK.Pay.contract
{
    /// <summary>
    /// Payload keys come from the DataMember Name on each private field. The public properties are
    /// not part of the contract and can be renamed without changing what is sent.
    /// </summary>
    [DataContract]
    public class AgentSignReqRequest
    {
        /// <summary>
        /// Static and not a DataMember, so it never appears in the serialized request.
        /// </summary>
        private static readonly long serialVersionUID = 1L;

        [DataMember(Name = "format")]
        private String format;
        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Creates Message, which creates Head and Info, so every level exists before any property
        /// chain is used. Deserialization by a data contract serializer skips this constructor, so
        /// a missing message key leaves the field null.
        /// </summary>
        public AgentSignReqRequest()
        {
            message = new Message();
        }

        /**
         * @return format
         */
        public String AgentSignReqRequestFormat
        {
            get { return format; }
            set { format = value; }
        }


        /**
         * @return message
         */
        public Message AgentSignReqRequestMessage
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// A nested type, distinct from every other Message in the contract namespace, so an
        /// instance cannot be moved into another contract class without copying its fields.
        /// </summary>
        [DataContract]
        public class Message
        {
            private static readonly long serialVersionUID = 1L;

            [DataMember(Name = "head")]
            private Head head;
            [DataMember(Name = "info")]
            private Info info;

            /// <summary>
            /// Eager creation keeps both parts non-null on a new object. Only an explicit null
            /// passed to a setter breaks the chains below.
            /// </summary>
            public Message()
            {
                head = new Head();
                info = new Info();
            }

            /**
             * @return head
             */
            public Head AgentSignReqRequestHead
            {
                get { return head; }
                set { head = value; }
            }

            /**
             * @return info
             */
            public Info AgentSignReqRequestInfo
            {
                get { return info; }
                set { info = value; }
            }
            /// <summary>
            /// The request head has no returnCode or returnMessage. Those keys exist only in the
            /// response contracts.
            /// </summary>
            [DataContract]
            public class Head
            {
                private static readonly long serialVersionUID = 1L;

                [DataMember(Name = "channel")]
                private String channel;
                [DataMember(Name = "transCode")]
                private String transCode;
                [DataMember(Name = "transFlag")]
                private String transFlag;
                [DataMember(Name = "transSeqNum")]
                private String transSeqNum;
                [DataMember(Name = "timeStamp")]
                private String timeStamp;
                /**
                 * @return channel
                 */
                public String Channel
                {
                    get { return channel; }
                    set { channel = value; }
                }
                /**
                 * @return transCode
                 */
                public String TransCode
                {
                    get { return transCode; }
                    set { transCode = value; }
                }
                /**
                 * @return transFlag
                 */
                public String TransFlag
                {
                    get { return transFlag; }
                    set { transFlag = value; }
                }
                /**
                 * @return transSeqNum
                 */
                public String TransSeqNum
                {
                    get { return transSeqNum; }
                    set { transSeqNum = value; }
                }
                /**
                 * @return timeStamp
                 */
                public String TimeStamp
                {
                    get { return timeStamp; }
                    set { timeStamp = value; }
                }

                /// <summary>
                /// Nothing in the head is masked. Null fields print as empty text after their
                /// labels, for example ",transSeqNum=,timeStamp=".
                /// </summary>
                public override String ToString()
                {
                    return "Head [channel=" + channel + ",transCode=" + transCode
                        + ",transFlag=" + transFlag + ",transSeqNum=" + transSeqNum
                        + ",timeStamp=" + timeStamp + "]";
                }
            }
            /// <summary>
            /// Info carries the card and holder data of the request. Every value is a string that
            /// is not validated or trimmed here, so the format of cardNo, mobileNo, cardDueDate and
            /// cVV2 is set by whoever fills the object.
            /// </summary>
            [DataContract]
            public class Info
            {
                private static readonly long serialVersionUID = 1L;

                [DataMember(Name = "epayCode")]
                private String epayCode;
                [DataMember(Name = "merchantId")]
                private String merchantId;
                [DataMember(Name = "input1")]
                private String input1;
                [DataMember(Name = "input2")]
                private String input2;
                [DataMember(Name = "input3")]
                private String input3;
                [DataMember(Name = "input4")]
                private String input4;
                [DataMember(Name = "input5")]
                private String input5;
                [DataMember(Name = "orderNo")]
                private String orderNo;
                [DataMember(Name = "userName")]
                private String userName;
                [DataMember(Name = "certificateNo")]
                private String certificateNo;
                [DataMember(Name = "certificateType")]
                private String certificateType;
                [DataMember(Name = "cardNo")]
                private String cardNo;
                [DataMember(Name = "cardType")]
                private String cardType;
                [DataMember(Name = "mobileNo")]
                private String mobileNo;
                [DataMember(Name = "invaidDate")]
                private String invaidDate;
                [DataMember(Name = "cardDueDate")]
                private String cardDueDate;
                /// <summary>
                /// The payload key is "cVV2" with this exact casing. A data contract serializer
                /// matches keys case-sensitively, so a key written in any other case is not read
                /// into this field.
                /// </summary>
                [DataMember(Name = "cVV2")]
                private String cVV2;

                /**
                 * @return the epayCode
                 */
                public String getEpayCode()
                {
                    return epayCode;
                }

                /**
                 * @return the epayCode
                 */
                public String EpayCode
                {
                    get { return epayCode; }
                    set { epayCode = value; }
                }
                /**
                 * @return the merchantId
                 */
                public String MerchantId
                {
                    get { return merchantId; }
                    set { merchantId = value; }
                }
                /**
                 * @return the input1
                 */
                public String Input1
                {
                    get { return input1; }
                    set { input1 = value; }
                }
                /**
                 * @return the input2
                 */
                public String Input2
                {
                    get { return input2; }
                    set { input2 = value; }
                }

                /**
                 * @return the input3
                 */
                public String Input3
                {
                    get { return input3; }
                    set { input3 = value; }
                }

                /**
                 * @return the input4
                 */
                public String Input4
                {
                    get { return input4; }
                    set { input4 = value; }
                }

                /**
                 * @return the input5
                 */
                public String Input5
                {
                    get { return input5; }
                    set { input5 = value; }
                }
                /**
                 * @return the orderNo
                 */
                public String OrderNo
                {
                    get { return orderNo; }
                    set { orderNo = value; }
                }
                /**
                 * @return the userName
                 */
                public String UserName
                {
                    get { return userName; }
                    set { userName = value; }
                }
                /**
                 * @return the certificateNo
                 */
                public String CertificateNo
                {
                    get { return certificateNo; }
                    set { certificateNo = value; }
                }
                /**
                 * @return the certificateType
                 */
                public String CertificateType
                {
                    get { return certificateType; }
                    set { certificateType = value; }
                }
                /**
                 * @return the cardNo
                 */
                public String CardNo
                {
                    get { return cardNo; }
                    set { cardNo = value; }

                }
                /**
                 * @return the cardType
                 */
                public String CardType
                {
                    get { return cardType; }
                    set { cardType = value; }
                }
                /**
                 * @return the mobileNo
                 */
                public String MobileNo
                {
                    get { return mobileNo; }
                    set { mobileNo = value; }
                }
                /**
                 * @return the invaidDate
                 */
                public String InvaidDate
                {
                    get { return invaidDate; }
                    set { invaidDate = value; }
                }
                /**
                 * @return the cardDueDate
                 */
                public String CardDueDate
                {
                    get { return cardDueDate; }
                    set { cardDueDate = value; }
                }
                /**
                 * @return the cVV2
                 */
                public String CVV2
                {
                    get { return cVV2; }
                    set { cVV2 = value; }
                }
                /// <summary>
                /// Masks userName, certificateNo and cardNo, and writes cardDueDate and cVV2 only as
                /// stars, so no log or display of this string carries them in clear.
                /// </summary>
                public override String ToString()
                {
                    // The ternaries keep the raw value only when it is null or empty: a null or
                    // empty cardDueDate prints as "cardDueDate=" with nothing after it, while any
                    // text, such as "1225", prints as "cardDueDate=****". cVV2 behaves the same
                    // way with "***". The number of stars is fixed, so the output does not show
                    // how long either value is.
                    return "Info [epayCode=" + epayCode + ", merchantId="
                        + merchantId + ", input1=" + input1 + ", input2=" + input2
                        + ", input3=" + input3 + ", input4=" + input4 + ", input5="
                        + input5 + ", orderNo=" + orderNo + ", userName=" + StringUtil.dataMasking(userName)
                        + ", certificateNo=" + StringUtil.dataMasking(certificateNo) + ", certificateType="
                        + certificateType + ", cardNo=" + StringUtil.replaceAccountNum(cardNo) + ", cardType="
                        + cardType + ", mobileNo=" + mobileNo + ", invaidDate="
                        + invaidDate + ", cardDueDate=" + (String.IsNullOrEmpty(cardDueDate) ? cardDueDate : "****") + ", cVV2="
                        + (String.IsNullOrEmpty(cVV2) ? cVV2 : "***") + "]";
                }
            }
            /// <summary>
            /// Concatenation calls the ToString overrides of head and info, so the masking in Info
            /// also applies whenever a whole Message is printed.
            /// </summary>
            public override String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }
        }
        /// <summary>
        /// Writes format and the nested Message text on one line. This is the call that logs a full
        /// request with its card fields already masked.
        /// </summary>
        public override String ToString()
        {
            return "BridgeFileReq [format=" + format + ",message="
                    + message + "]";
        }
    }

}
