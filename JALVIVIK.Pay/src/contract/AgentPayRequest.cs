/*
 * Models a payment request sent on an agent's behalf as a nested data contract: a format string
 * and a Message that holds a Head of transaction header fields and an Info of payment details such
 * as the amount, order number, agreement number, receiving account and split plan. The serializers
 * use the private fields marked as data members, under their wire names, and the public properties
 * read and write those same fields. Creating the root with new builds the whole Message, Head and
 * Info chain, so a caller can set every property directly. The ToString overrides build nested
 * text for logs.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    [DataContract]
    public class AgentPayRequest
    {
        /// <summary>
        /// Sent exactly as the caller assigns it; it is null when never set.
        /// </summary>
        [DataMember(Name= "format")]   
        private string format;

        [DataMember(Name= "message")]   
        private Message message;


        public AgentPayRequest()
        {
            // Building the Message here also builds Head and Info, so the nested setters can be
            // used straight after construction. The DataContract serializers do not run this
            // constructor when reading, so a deserialized instance holds only the members present
            // in its input.
            this.message = new Message();
        }

        public override System.String ToString()
        {
            // A null format prints as nothing, and the Message part expands through the nested
            // ToString overrides.
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        public System.String AgentPayRequestFormat
        {
            get { return format; }

            set { format = value; }
        }

        public Message AgentPayRequestMessage
        {
            get { return message; }

            // Accepts null, which drops the Message built in the constructor; later reads of
            // nested properties through this getter then fail on the null reference.
            set { message = value; }
        }
 

        /// <summary>
        /// Static, so the serializers do not write it.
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
                // Created together so that a caller can fill the header and the payment details in
                // any order.
                this.info = new Info();
            }
            public override System.String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            public Head AgentPayRequestHead
            {
                get { return head; }
                set { head = value; }
            }
            public Info AgentPayRequestInfo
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
                /// No header value is checked or given a default; each is sent as the caller set
                /// it.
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
                /// Every payment field, the amount included, is a plain string written exactly as
                /// set. No parsing, rounding or default applies here, so the caller controls number
                /// and date formats.
                /// </summary>
                [DataMember(Name = "epayCode")]
                private System.String epayCode;  // 充值码
		
		        [DataMember(Name = "merchantId")]
                private System.String merchantId;  // 商户编号
		
		        /// <summary>
		        /// input1 to input5 are five separate free-text fields, each serialized under its
		        /// own key and null unless set.
		        /// </summary>
		        [DataMember(Name = "input1")]
                private System.String input1;  // 输入项1
		
		        [DataMember(Name = "input2")]
                private System.String input2;  // 输入项2
		
		        [DataMember(Name = "input3")]
                private System.String input3;  // 输入项3
		
		        [DataMember(Name = "input4")]
                private System.String input4;  // 输入项4
		
		        [DataMember(Name = "input5")]
                private System.String input5;  // 输入项5
		
		        [DataMember(Name = "billNo")]
                private System.String billNo;  // 订单号
		
		        [DataMember(Name = "agentSignNo")]
                private System.String agentSignNo;  // 协议号
		
		        /// <summary>
		        /// Held as text, so its exact form is the caller's choice; a value set to "12.50"
		        /// is sent as those five characters.
		        /// </summary>
		        [DataMember(Name = "amount")]
                private System.String amount;  // 订单金额
		
		        [DataMember(Name = "receiveAccount")]
                private System.String receiveAccount;  // 收款人账户
		
		        [DataMember(Name = "splitAccTemplate")]
                private System.String splitAccTemplate;  // 分账方案

                public Info()
                {
                }
                public override System.String ToString()
                {
                    // Lists agentSignNo, epayCode, merchantId and input1 to input5. The order
                    // number, amount, receiving account and split plan do not appear in this text,
                    // so logs built from it will not show them.
                    return "Info [agentSignNo=" + agentSignNo + ", epayCode=" + epayCode + ", merchantId=" + merchantId + ", input1=" + input1 + ", input2=" + input2 + ", input3=" + input3 + ", input4=" + input4 + ", input5=" + input5 + "]";
                }

                public String EpayCode
                {
                    get { return epayCode; }

                    set { epayCode = value; }
                }

                public String MerchantId
                {
                    get { return merchantId; }

                    set { merchantId = value; }
                }

                public String Input1
                {
                    get { return input1; }

                    set { input1 = value; }
                }

                public String Input2
                {
                    get { return input2; }

                    set { input2 = value; }
                }

                public String Input3
                {
                    get { return input3; }

                    set { input3 = value; }
                }

                public String Input4
                {
                    get { return input4; }

                    set { input4 = value; }
                }

                public String Input5
                {
                    get { return input5; }

                    set { input5 = value; }
                }

                public String BillNo
                {
                    get { return billNo; }

                    set { billNo = value; }
                }

                public String AgentSignNo
                {
                    get { return agentSignNo; }

                    set { agentSignNo = value; }
                }

                public String Amount
                {
                    get { return amount; }

                    set { amount = value; }
                }

                public String ReceiveAccount
                {
                    get { return receiveAccount; }

                    set { receiveAccount = value; }
                }

                public String SplitAccTemplate
                {
                    get { return splitAccTemplate; }

                    set { splitAccTemplate = value; }
                }
            
                private static readonly long serialVersionUID = 1L;
            }
        }
    }
}
