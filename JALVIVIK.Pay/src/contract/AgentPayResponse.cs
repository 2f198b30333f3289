/*
 * Models the reply to a payment request as a nested data contract: a format string and a Message
 * that holds a Head and an Info. The Head repeats the request header and adds the channel's return
 * code and message, while the Info reports the amount, the transfer status, the order number, the
 * original request sequence number and the merchant number. The serializers map the private fields
 * marked as data members, under their wire names, and the public properties wrap them. Each
 * ToString includes the next level's text.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    [DataContract]
    public class AgentPayResponse
    {
        [DataMember(Name = "format")]   
        private string format;

        [DataMember(Name= "message")]   
        private Message message;


        public AgentPayResponse()
        {
            // Objects built with new get a full Message, Head and Info chain. A reply read by the
            // DataContract serializers skips this constructor, so any member missing from the
            // input stays null and nested reads should check for it.
            this.message = new Message();
        }

        public override System.String ToString()
        {
            // Concatenation shows null fields as blanks and calls Message.ToString for the nested
            // part.
            return "AgentPayResponse [format=" + format + ",message=" + message + "]";
        }

        public System.String AgentPayResponseFormat
        {


            get { return format; }

            set { format = value; }
        }
        public Message AgentPayResponseMessage
        {


            get { return message; }

            // Null is accepted here, and ToString then prints an empty message part.
            set { message = value; }
        }


        /// <summary>
        /// Static, so it is not part of the serialized contract.
        /// </summary>
        private static readonly long serialVersionUID = 1L;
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
                // Head and Info exist here only for objects made with new; after deserialization
                // either can be null.
                this.info = new Info();
            }
            public override System.String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            public Head AgentPayResponseHead
            {
                get { return head; }

                set { head = value; }
            }

            public Info AgentPayResponseInfo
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
                /// Kept as received, with no check on its value; judging the result is left to the
                /// caller.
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
                [DataMember(Name = "amount")]
                private System.String amount;  // 订单金额

                /// <summary>
                /// A string, so a success test compares it against the text "1". A reply without
                /// this member leaves it null.
                /// </summary>
                [DataMember(Name = "status")]
                private System.String status;  // ( 支付状态 1 成功 2 失败 ，渠道的实时转账结果状态)

                [DataMember(Name = "billNo")]
                private System.String billNo;  // 订单号

                /// <summary>
                /// Holds the sequence number of the payment request this reply answers, which the
                /// caller can match against that request's header transSeqNum.
                /// </summary>
                [DataMember(Name = "traceNo")]
                private System.String traceNo;  // 商户的原请求流水号

                [DataMember(Name = "merchantId")]
                private System.String merchantId;

                public Info()
                {
                }
                public override System.String ToString()
                {
                    // Lists all five Info fields; null values print as blanks.
                    return "Info [amount=" + amount + ", status=" + status + ", billNo=" + billNo + ", traceNo=" + traceNo + ", merchantId=" + merchantId + "]";
                }

                public String MerchantId
                {
                    get { return merchantId; }

                    set { merchantId = value; }
                }

                public String BillNo
                {
                    get { return billNo; }

                    set { billNo = value; }
                }

                public String Amount
                {
                    get { return amount; }

                    set { amount = value; }
                }

                public String TraceNo
                {
                    get { return traceNo; }

                    set { traceNo = value; }
                }

                public String Status
                {
                    get { return status; }

                    set { status = value; }
                }

                private static readonly long serialVersionUID = 1L;
            }
        }
    }
}
