/*
 * Models a payment query request as a data contract nested three levels deep: an outer object
 * holds a format string and a Message, and the Message holds a Head of transaction header fields
 * and an Info that names the order to look up. The serializers read and write the private fields
 * marked as data members, under their wire names, and the public properties wrap those same
 * fields. Creating the root with new also creates its Message, Head and Info, so callers can fill
 * nested properties at once. Each ToString embeds the next level's text for logging.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    [DataContract]
    public class AgentPayQueryRequest
    {

        /// <summary>
        /// Written under the key format. This class neither sets nor checks it, so the value goes
        /// out as the caller assigned it and is null if never set.
        /// </summary>
        [DataMember(Name= "format")]   
        private string format;

        /// <summary>
        /// Holds the whole body; the public property below reads and replaces this same reference.
        /// </summary>
        [DataMember(Name= "message")]   
        private Message message;


        public AgentPayQueryRequest()
        {
            // Building Message here, which builds Head and Info in turn, lets callers fill nested
            // values without null checks. The DataContract serializers skip constructors when
            // reading, so a deserialized object holds only what its input contained.
            this.message = new Message();
        }

        public override System.String ToString()
        {
            // Concatenation prints a null field as nothing and expands the Message through
            // Message.ToString. A new object with no format prints format= followed by a Head and
            // an Info whose values are all blank.
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        public System.String AgentPayQueryRequestFormat
        {
            get { return format; }

            set { format = value; }
        }
        public Message AgentPayQueryRequestMessage
        {
            get { return message; }

            // Null is accepted and replaces the Message built in the constructor; ToString then
            // shows an empty message part.
            set { message = value; }
        }




        /// <summary>
        /// Static, so the serializers do not write it and ToString does not show it.
        /// </summary>
        private static readonly long serialVersionUID = 1L;
        /// <summary>
        /// Pairs the header with the query details; this class reads neither value itself.
        /// </summary>
        [DataContract]
        public class Message
        {
            [DataMember(Name= "head")]   
            private Head head;

            [DataMember(Name = "info")]
            private Info info;


            public Message()
            {
                this.head = new Head();
                // Head and Info are both created for objects built with new, so either can be
                // filled first.
                this.info = new Info();
            }
            public override System.String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            public Head AgentPayQueryRequestHead
            {
                get { return head; }
                set { head = value; }
            }
            public Info AgentPayQueryRequestInfo
            {
                get { return info; }

                set { info = value; }
            }




            private static readonly long serialVersionUID = 1L;
            //报文头
            [DataContract]
            public class Head
            {
                /// <summary>
                /// None of the header strings is validated or given a default here; the caller must
                /// set each one before sending.
                /// </summary>
                [DataMember(Name = "channel")]
                private System.String channel;  // 渠道(由工行分配),UPOP表示银联无卡支付渠道

                [DataMember(Name = "transCode")]
                private System.String transCode;  // 交易码

                [DataMember(Name = "transFlag")]
                private System.String transFlag;  // 交易标志

                [DataMember(Name = "transSeqNum")]
                private System.String transSeqNum;  // 商户的请求流水号

                [DataMember(Name = "timeStamp")]
                private System.String timeStamp;  // 发送方交易时间

                public Head()
                {
                }
                public override System.String ToString()
                {
                    return "Head [channel=" + channel + ",transCode=" + transCode + ",transFlag=" + transFlag + ",transSeqNum=" + transSeqNum + ",timestamp=" + timeStamp + "]";
                }

                public String Channel
                {
                    get { return channel; }

                    set { channel = value; }
                }

                public String TransCode
                {
                    get { return transCode; }

                    set { transCode = value; }
                }

                public String TransFlag
                {
                    get { return transFlag; }

                    set { transFlag = value; }
                }

                public String TransSeqNum
                {
                    get { return transSeqNum; }

                    set { transSeqNum = value; }
                }

                public String TimeStamp
                {
                    get { return timeStamp; }

                    set { timeStamp = value; }
                }

                private static readonly long serialVersionUID = 1L;
            }

            [DataContract]
            public class Info
            {

                /// <summary>
                /// Every lookup key is a plain string that is sent unchanged.
                /// </summary>
                [DataMember(Name = "billNo")]
                private System.String billNo;  // 订单号

                [DataMember(Name = "merchantId")]
                private System.String merchantId;  // 商户编号

                /// <summary>
                /// Refers to the sequence number of the earlier request being looked up, not to the
                /// transSeqNum in this query's own header.
                /// </summary>
                [DataMember(Name = "traceNo")]
                private System.String traceNo;  // 商户的原请求流水号


                public System.String BillNo
                {
                    get { return billNo; }

                    set { billNo = value; }
                }

                public System.String MerchantId
                {
                    get { return merchantId; }

                    set { merchantId = value; }
                }

                public System.String TraceNo
                {
                    get { return traceNo; }

                    set { traceNo = value; }
                }
                public Info()
                {
                }
                public override System.String ToString()
                {
                    return "Info [billNo=" + billNo + ", merchantId=" + merchantId + ", traceNo=" + traceNo + "]";
                }
                private static readonly long serialVersionUID = 1L;
            }
        }
    }
}
