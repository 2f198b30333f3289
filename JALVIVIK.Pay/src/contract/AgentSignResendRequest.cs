/*
 * Holds a resend request as a tree of data contracts: a format string and a Message with a
 * five-field Head and an Info made of orderNo, cardNo, epayCode, merchantId and input1 to input5.
 * The constructors create every level, so a caller can set values through chains such as
 * AgentSignResendRequestMessage.AgentSignResendRequestInfo.CardNo and then serialize under the
 * DataMember names. ToString passes from the outer object down to Info, where cardNo is passed
 * through StringUtil.replaceAccountNum. Every other field is printed as held.
 */
using System;
using System.Runtime.Serialization;
using JALVIVIK.Pay.SOLMEREN.utils;

namespace JALVIVIK.Pay.contract
{
    /// <summary>
    /// The serialized keys are taken from the DataMember Name values on the private fields. The
    /// public property names are not part of the payload.
    /// </summary>
    [DataContract]
    public class AgentSignResendRequest
    {
        /// <summary>
        /// Static with no DataMember, so it is never serialized.
        /// </summary>
        private static readonly long serialVersionUID = 1L;

        [DataMember(Name = "format")]
        private String format;
        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Builds Message, Head and Info up front so the property chains work on a new object. A
        /// data contract serializer does not call this constructor when reading, so a payload
        /// without a message key leaves message null.
        /// </summary>
        public AgentSignResendRequest()
        {
            message = new Message();
        }

        /**
         * @return format
         */
        public string AgentSignResendRequestFormat
        {
            get { return format; }
            set { format = value; }
        }

        /**
         * @return message
         */
        public Message AgentSignResendRequestMessage
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// A nested type, separate from the Message types of the other contract classes even though
        /// the shape is similar.
        /// </summary>
        [DataContract]
        public class Message
        {
            private static readonly long serialVersionUID = 1L;

            [DataMember(Name = "head")]
            private Head head;
            [DataMember(Name = "info")]
            private Info info;

            public Message()
            {
                head = new Head();
                info = new Info();
            }
            /**
             * @return head
             */
            public Head AgentSignResendRequestHead
            {
                get { return head; }
                set { head = value; }
            }
            /**
             * @return info
             */
            public Info AgentSignResendRequestInfo
            {
                get { return info; }
                set { info = value; }
            }
            /// <summary>
            /// Same five keys as the sign request head, with no return fields.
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
                public String getTransFlag()
                {
                    return transFlag;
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
                /// No head field is masked. A null value prints as empty text after its label.
                /// </summary>
                public override String ToString()
                {
                    return "Head [channel=" + channel + ",transCode=" + transCode
                        + ",transFlag=" + transFlag + ",transSeqNum=" + transSeqNum
                        + ",timeStamp=" + timeStamp + "]";
                }
            }
            /// <summary>
            /// The only card data here is cardNo. There are no holder name, certificate, expiry or
            /// cVV2 fields.
            /// </summary>
            [DataContract]
            public class Info
            {
                private static readonly long serialVersionUID = 1L;

                [DataMember(Name = "orderNo")]
                private String orderNo;
                /// <summary>
                /// Kept exactly as set. Any masking happens only in ToString, never in the stored
                /// or serialized value.
                /// </summary>
                [DataMember(Name = "cardNo")]
                private String cardNo;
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
                 * @return the cardNo
                 */
                public String CardNo
                {
                    get { return cardNo; }
                    set { cardNo = value; }

                }
                /// <summary>
                /// Writes cardNo masked, so no log of this string contains the full card number.
                /// </summary>
                public override String ToString()
                {
                    // All fields other than cardNo are concatenated as held. A null one adds
                    // nothing after its label, for example ", input3=, input4=".
                    return "Info [orderNo=" + orderNo + ", cardNo=" + StringUtil.replaceAccountNum(cardNo)
                        + ", epayCode=" + epayCode + ", merchantId=" + merchantId
                        + ", input1=" + input1 + ", input2=" + input2 + ", input3="
                        + input3 + ", input4=" + input4 + ", input5=" + input5 + "]";
                }
            }
            /// <summary>
            /// Concatenation calls head.ToString() and info.ToString(), so the cardNo masking also
            /// applies when the whole Message is printed.
            /// </summary>
            public override String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }
        }
        /// <summary>
        /// Writes format and the nested Message text as one line, with cardNo already passed
        /// through the Info masking.
        /// </summary>
        public override String ToString()
        {
            return "BridgeFileReq [format=" + format + ",message="
                    + message + "]";
        }
    }
}
