/*
 * Holds a response as a tree of data contracts: the outer object has a format string and a
 * Message, and the Message has a Head and an Info. Each private field is bound to a payload key by
 * its DataMember Name. The constructors build the whole tree, so a caller can set values through
 * chains such as AgentSignQueryResponseMessage.AgentSignQueryResponseInfo.OrderNo without null
 * checks. The Head holds transaction and return fields, and the Info holds the sign record, all as
 * strings. ToString calls down from the outer object through Message to Head and Info, so printing
 * the top object writes the whole tree on one line.
 */
using System;
using System.Runtime.Serialization;
using JALVIVIK.Pay.SOLMEREN.utils;

namespace JALVIVIK.Pay.contract
{
     /// <summary>
     /// With DataContract, only members marked DataMember are serialized, so the payload keys come
     /// from the Name values on the private fields below. The public properties carry no attribute.
     /// Renaming a property leaves the wire format as it is, but changing a Name breaks the match
     /// with existing payloads.
     /// </summary>
     [DataContract]
    public class AgentSignQueryResponse
    {

        /// <summary>
        /// This field is static and has no DataMember, so the serializer never writes or reads it;
        /// it is not part of the payload.
        /// </summary>
        private static readonly long serialVersionUID = 1L;

        /// <summary>
        /// Plain string with no check on its content; it is kept exactly as set or as read.
        /// </summary>
        [DataMember(Name = "format")]
        private string format;
        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Builds the Message, and through its constructor the Head and Info, so a new object can
        /// be filled at once. A data contract serializer does not run this constructor when it
        /// reads a payload. After deserialization, message is null if the payload has no message
        /// key.
        /// </summary>
        public AgentSignQueryResponse()
        {
            message = new Message();
        }

        /**
         * @return format
         */
        public String AgentSignQueryResponseFormat
        {
            get { return format;}
            set { format = value; }
        }

        /**
         * @return message
         */
        public Message AgentSignQueryResponseMessage
        {
            get { return message; }
             // A setter may store null, and chained access through this property then throws
             // NullReferenceException.
             set { message = value; }
        }
        /// <summary>
        /// The type is nested, so this Message, Head and Info are separate types from the types
        /// with the same names in the other contract classes, and cannot be assigned across them.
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
            /// Creates both parts at once, as the outer constructor does, so both properties are
            /// non-null on a newly built object until a setter replaces them.
            /// </summary>
            public Message()
            {
                head = new Head();
                info = new Info();
            }
            /**
             * @return head
             */
            public Head AgentSignQueryResponseHead
            {
                get { return head; }
                set { head = value; }
            }
            /**
             * @return info
             */
            public Info AgentSignQueryResponseInfo
            {
                get { return info; }
                set { info = value; }
            }
            /// <summary>
            /// Every header value is a string with no format, length or range check, so timeStamp,
            /// transFlag and returnCode are kept exactly as set or as received.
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
                /// <summary>
                /// Only the response heads have returnCode and returnMessage; the heads in
                /// AgentSignReqRequest and AgentSignResendRequest end at timeStamp.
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
                /// Joins each field after its label text. A null field adds nothing, because string
                /// concatenation treats null as empty, so an unset transCode prints as "transCode="
                /// followed directly by the comma.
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
            /// Sign record of the reply. Every member is a string, including signDate, unSignDate
            /// and agentSignStatus, so any parsing or comparison is left to the caller.
            /// </summary>
            [DataContract]
            public class Info
            {
                private static readonly long serialVersionUID = 1L;

                [DataMember(Name = "orderNo")]
                private String orderNo;
                [DataMember(Name = "agentSignNo")]
                private String agentSignNo;
                [DataMember(Name = "signDate")]
                private String signDate;
                [DataMember(Name = "unSignDate")]
                private String unSignDate;
                [DataMember(Name = "agentSignStatus")]
                private String agentSignStatus;
                [DataMember(Name = "certificateNo")]
                private String certificateNo;
                [DataMember(Name = "certificateType")]
                private String certificateType;
                [DataMember(Name = "last4CardNo")]
                private String last4CardNo;
                [DataMember(Name = "cardType")]
                private String cardType;
                [DataMember(Name = "merchantId")]
                private String merchantId;
                [DataMember(Name = "epayCode")]
                private String epayCode;
                /// <summary>
                /// input1 to input5 are carried through unchanged in both directions, and this
                /// class gives them no meaning.
                /// </summary>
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
                /// <summary>
                /// The field, the property and the DataMember Name all spell it invaidDate. The
                /// Name must match the payload key exactly, including case, for the value to be
                /// read.
                /// </summary>
                [DataMember(Name = "invaidDate")]
                private String invaidDate;
                /**
                 * @return the orderNo
                 */
                public String OrderNo
                {
                    get { return orderNo; }
                    set { orderNo = value; }
                }
                /**
                 * @return the agentSignNo
                 */
                public String AgentSignNo
                {
                    get { return agentSignNo; }
                    set { agentSignNo = value; }
                }
                /**
                 * @return the signDate
                 */
                public String SignDate
                {
                    get { return signDate; }
                    set { signDate = value; }
                }
                /**
                 * @return the unSignDate
                 */
                public String UnSignDate
                {
                    get { return unSignDate; }
                    set { unSignDate = value; }
                }
                /**
                 * @return the agentSignStatus
                 */
                public String AgentSignStatus
                {
                    get { return agentSignStatus; }
                    set { agentSignStatus = value; }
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
                 * @return the last4CardNo
                 */
                public String Last4CardNo
                {
                    get { return last4CardNo; }
                    set { last4CardNo = value; }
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
                 * @return the merchantId
                 */
                public String MerchantId
                {
                    get { return merchantId; }
                    set { merchantId = value; }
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
                 * @return the invaidDate
                 */
                public String InvaidDate
                {
                    get { return invaidDate; }
                    set { invaidDate = value; }
                }
                /// <summary>
                /// Masks certificateNo and writes every other field verbatim.
                /// </summary>
                public override String ToString()
                {
                    // certificateNo goes to StringUtil.dataMasking even when it is null, so how an
                    // empty value prints depends on that helper. Any other null field prints as
                    // nothing after its label.
                    return "Info [orderNo=" + orderNo + ", agentSignNo="
                            + agentSignNo + ", signDate=" + signDate + ", unSignDate="
                            + unSignDate + ", agentSignStatus=" + agentSignStatus
                            + ", certificateNo=" + StringUtil.dataMasking(certificateNo) + ", certificateType="
                            + certificateType + ", last4CardNo=" + last4CardNo
                            + ", cardType=" + cardType + ", merchantId=" + merchantId
                            + ", epayCode=" + epayCode + ", input1=" + input1
                            + ", input2=" + input2 + ", input3=" + input3 + ", input4="
                            + input4 + ", input5=" + input5 + ", invaidDate="
                            + invaidDate + "]";
                }
            }
            /// <summary>
            /// Concatenation calls head.ToString() and info.ToString(). If either has been set to
            /// null it prints as empty, giving for example "Message [head=,info=Info [...]]".
            /// </summary>
            public override String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }
        }
        /// <summary>
        /// Top of the ToString chain. Printing a response writes format and then the full nested
        /// Message, Head and Info text as one line, which fits a single log entry.
        /// </summary>
        public override String ToString()
        {
            return "BridgeFileReq [format=" + format + ",message="
                    + message + "]";
        }
    }
}
