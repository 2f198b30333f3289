/*
 * Models the reply to a payment query as a data contract nested three levels deep: a format string
 * and a Message that holds a Head and an Info. The Head repeats the request's header fields and
 * adds the channel's return code and message, while the Info carries the order number, the
 * transfer status, its description and the recharge code. The serializers map the private fields
 * marked as data members, under their wire names, and the public properties wrap those fields.
 * Each ToString embeds the next level's text for logging.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    [DataContract]
    public class AgentPayQueryResponse
    {
        /// <summary>
        /// Kept as received or assigned; nothing in this class interprets it.
        /// </summary>
        [DataMember(Name = "format")]   
        private string format;

        [DataMember(Name= "message")]   
        private Message message;


        public AgentPayQueryResponse()
        {
            // Only objects made with new get this Message. When the DataContract serializers read
            // a reply, this constructor is skipped, so a reply without a message member leaves the
            // property null and nested reads need a null check.
            this.message = new Message();
        }

        public override System.String ToString()
        {
            // Null fields print as blank text, and the Message part expands through
            // Message.ToString.
            return "AgentPayResponse [format=" + format + ",message=" + message + "]";
        }

        public System.String AgentPayQueryResponseFormat
        {

            get { return format; }

            set { format = value; }
        }

        public Message AgentPayQueryResponseMessage
        {

            get { return message; }

            set { message = value; }
        }

        /// <summary>
        /// Static, so it is neither serialized nor printed.
        /// </summary>
        private static readonly long serialVersionUID = 1L;
        [DataContract]
        public class Message
        {
            [DataMember(Name = "head")]   
            private Head head;

            [DataMember(Name = "info")]
            private Info info;


            public Message()
            {
                this.head = new Head();
                // As with the root, Head and Info exist for objects created with new. After
                // deserialization, each is null if its member is missing from the input.
                this.info = new Info();
            }
            public override System.String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            public Head AgentPayQueryResponseHead
            {
                get { return head; }

                set { head = value; }
            }

            public Info AgentPayQueryResponseInfo
            {
                get { return info; }

                set { info = value; }
            }

            private static readonly long serialVersionUID = 1L;

            [DataContract]
            public class Head
            {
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

                /// <summary>
                /// Stored as received. Nothing here decides whether the call succeeded, so checking
                /// the code is left to the caller.
                /// </summary>
                [DataMember(Name = "returnCode")]
                private System.String returnCode;  // 渠道返回码

                [DataMember(Name = "returnMessage")]
                private System.String returnMessage;  // 渠道返回信息

                public Head()
                {
                }
                public override System.String ToString()
                {
                    // Values are joined without quotes, so a null field and an empty string print
                    // the same way.
                    return "Head [channel" + channel + ", transCode=" + transCode + ", transFlag" + transFlag + ", transSeqNum=" + transSeqNum + ", timeStamp=" + timeStamp + ", returnCode=" + returnCode + ", returnMessage=" + returnMessage + "]";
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

                public String ReturnCode
                {
                    get { return returnCode; }

                    set { returnCode = value; }
                }

                public String ReturnMessage
                {
                    get { return returnMessage; }

                    set { returnMessage = value; }
                }

                private static readonly long serialVersionUID = 1L;
            }

            [DataContract]
            public class Info
            {
                [DataMember(Name = "billNo")]
		        private System.String billNo;  // 订单号
		
		        /// <summary>
		        /// Status is a string, so a check must compare it against text such as "1", not the
		        /// number 1. A reply without a status member leaves it null.
		        /// </summary>
		        [DataMember(Name = "status")]
		        private System.String status;  // 渠道的实时转账结果状态，( 支付状态：0（未知），1（成功），2（失败））

                [DataMember(Name = "statusDes")]
		        private System.String statusDes;  // 状态描述
		
		        [DataMember(Name = "epayCode")]
		        private System.String epayCode;  // 充值码

                public System.String BillNo
                {
                    get { return billNo; }

                    set { billNo = value; }
                }

                public System.String Status
                {
                    get { return status; }

                    set { status = value; }
                }

                public System.String StatusDes
                {
                    get { return statusDes; }

                    set { statusDes = value; }
                }

                public System.String EpayCode
                {
                    get { return epayCode; }

                    set { epayCode = value; }
                }
                public Info()
                {
                }
                public override System.String ToString()
                {
                    // Prints status first and the order number last, in a different order from the
                    // field declarations; null fields appear blank.
                    return "Info [status=" + status + ", statusDes=" + statusDes + ", epayCode=" + epayCode + ", billNo=" + billNo + "]";
                }

                private static readonly long serialVersionUID = 1L;
            }




        }
    }
}
