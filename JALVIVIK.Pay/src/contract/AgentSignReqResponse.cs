/*
 * Holds the reply to a sign request: a format string and a Message whose Head has the five
 * transaction fields plus returnCode and returnMessage, and whose Info has only orderNo and
 * merchantId. The constructors build Message, Head and Info so a new object can be filled by
 * property chains. A data contract serializer fills the private fields by their DataMember names
 * without running those constructors. ToString passes from the outer object through Message to
 * Head and Info. No value is masked, because this contract holds no card or holder field.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    /// <summary>
    /// Only the DataMember fields reach the payload, under the keys given by their Name values, not
    /// under the property names.
    /// </summary>
    [DataContract]
    public class AgentSignReqResponse
    {
        private static readonly long serialVersionUID = 1L;

        [DataMember(Name = "format")]
        private String format;
        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// A new object starts with a full tree. A deserialized one has whatever the payload
        /// supplied, and message is null if the payload had no message key.
        /// </summary>
        public AgentSignReqResponse()
        {
            message = new Message();
        }

        /**
         * @return format
         */
        public string AgentSignReqResponseFormat
        {
            get { return format; }
            set { format = value; }
        }
        /**
         * @return message
         */
        public Message AgentSignReqResponseMessage
        {
            get { return message; }
            set { message = value; }
        }
        [DataContract]
        public class Message
        {
            private static readonly long serialVersionUID = 1L;

            [DataMember(Name = "head")]
            private Head head;
            [DataMember(Name = "info")]
            private Info info;

            /// <summary>
            /// Both parts exist from construction. A setter may replace either with null, after
            /// which chained access throws.
            /// </summary>
            public Message()
            {
                head = new Head();
                info = new Info();
            }
            /**
             * @return head
             */
            public Head AgentSignReqResponseHead
            {
                get { return head; }
                set { head = value; }
            }
            /**
             * @return info
             */
            public Info AgentSignReqResponseInfo
            {
                get { return info; }
                set { info = value; }
            }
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
                /// <summary>
                /// The return fields are plain strings. This class does not read, compare or check
                /// returnCode; that decision is left to the caller.
                /// </summary>
                [DataMember(Name = "returnCode")]
                private String returnCode;
                [DataMember(Name = "returnMessage")]
                private String returnMessage;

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
                /**
                * @return returnCode
                */
                public String ReturnCode
                {
                    get { return returnCode; }
                    set { returnCode = value; }
                }
                /**
                 * @return returnMessage
                 */
                public String ReturnMessage
                {
                    get { return returnMessage; }
                    set { returnMessage = value; }
                }

                /// <summary>
                /// Null fields add nothing to the output, so a head that was never filled prints
                /// its labels with empty values.
                /// </summary>
                public override String ToString()
                {
                    return "Head [channel" + channel + ", transCode="
                        + transCode + ", transFlag" + transFlag + ", transSeqNum="
                        + transSeqNum + ", timeStamp=" + timeStamp + ", returnCode="
                        + returnCode + ", returnMessage=" + returnMessage + "]";
                }
            }
            /// <summary>
            /// A minimal Info holding only orderNo and merchantId. No other key in an incoming info
            /// object is kept.
            /// </summary>
            [DataContract]
            public class Info
            {
                private static readonly long serialVersionUID = 1L;

                [DataMember(Name = "orderNo")]
                private String orderNo;
                [DataMember(Name = "merchantId")]
                private String merchantId;
                /**
                 * @return the orderNo
                 */
                public String OrderNo
                {
                    get { return orderNo; }
                    set { orderNo = value; }
                }
                /**
                 * @return the merchantId
                 */
                public String MerchantId
                {
                    get { return merchantId; }
                    set { merchantId = value; }
                }
                /// <summary>
                /// Both fields are written as held, and a null prints as empty after its label.
                /// </summary>
                public override String ToString()
                {
                    return "Info [orderNo=" + orderNo + ", merchantId="
                            + merchantId + "]";
                }
            }
            public override String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }
        }
        /// <summary>
        /// Prints format and the nested Message, Head and Info text as one line.
        /// </summary>
        public override String ToString()
        {
            return "BridgeFileReq [format=" + format + ",message="
                    + message + "]";
        }
    }
}
