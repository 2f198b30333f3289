/*
 * Models a query request as a nested data contract: a format string and a Message with a Head and
 * an Info. Unlike the payment request headers in this package, this Head has no channel field, and
 * its Info carries a merchant number, a platform payment number, an agreement status filter and
 * paging values. The serializers use the private fields marked as data members, under their wire
 * names, and the public properties wrap them. Creating the root with new also creates its Message,
 * Head and Info, so nested values can be set at once.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    [DataContract]
    public class AgentQueryByCodEpayRequest
    {

        /// <summary>
        /// Sent as assigned; the class leaves it null unless the caller sets it.
        /// </summary>
        [DataMember(Name= "format")]   
        private string format;

        [DataMember(Name= "message")]   
        private Message message;


        public AgentQueryByCodEpayRequest()
        {
            // The Message built here brings its Head and Info with it. The DataContract
            // serializers skip this constructor when reading, so a deserialized object has nested
            // parts only where the input had them.
            this.message = new Message();
        }

        public override System.String ToString()
        {
            // Null values print as blanks, and the Message part comes from the nested ToString.
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        public System.String AgentQueryByCodEpayRequestFormat
        {


            get { return format; }

            set { format = value; }
        }

        public Message AgentQueryByCodEpayRequestMessage
        {

            get { return message; }

            // Setting null removes the built Message; nested access through this property then
            // needs a null check.
            set { message = value; }
        }



        /// <summary>
        /// Static, so it is not serialized.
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
                this.info = new Info();
            }
            public override System.String ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            public Head AgentQueryByCodEpayRequestHead
            {
                get { return head; }
                set { head = value; }
            }
            public Info AgentQueryByCodEpayRequestInfo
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
                /// This header has four fields; with no channel member, a request built from this
                /// class sends no channel value.
                /// </summary>
                [DataMember(Name = "transCode")]
                private System.String transCode;  // 交易码

                /// <summary>
                /// Held as text, so the flag goes out exactly as assigned, for example "01" with
                /// its leading zero kept.
                /// </summary>
                [DataMember(Name = "transFlag")]
                private System.String transFlag;  // 交易标志（01：申请，02：撤销）

                [DataMember(Name = "transSeqNum")]
                private System.String transSeqNum;  // 商户的请求流水号

                [DataMember(Name = "timeStamp")]
                private System.String timeStamp;  // 发送方交易时间

                public Head()
                {
                }
                public override System.String ToString()
                {
                    return "Head [transCode=" + transCode + ",transFlag=" + transFlag + ",transSeqNum=" + transSeqNum + ",timestamp=" + timeStamp + "]";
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

                [DataMember(Name = "merchantId")]
                private System.String merchantId;  // 商户编号
		
		        [DataMember(Name = "epayCode")]
                private System.String epayCode;  // 平台用户缴费号
		
		        /// <summary>
		        /// A string filter, so a caller passes "1" or "2" as text; an unset value is null.
		        /// </summary>
		        [DataMember(Name = "agentSignStatus")]
                private System.String agentSignStatus;  // 协议状态 1：正常，2：失效
		
		        /// <summary>
		        /// Paging values are strings, so the first page is requested by setting "1".
		        /// pageSize has no default here and stays null if not set.
		        /// </summary>
		        [DataMember(Name = "pageNo")]
                private System.String pageNo;  // 页码 第一页传1
		
		        [DataMember(Name = "pageSize")]
                private System.String pageSize;

                public String MerchantId
                {
                    get { return merchantId; }

                    set { merchantId = value; }
                }

                public String EpayCode
                {
                    get { return epayCode; }

                    set { epayCode = value; }
                }

                public String AgentSignStatus
                {
                    get { return agentSignStatus; }

                    set { agentSignStatus = value; }
                }

                public String PageNo
                {
                    get { return pageNo; }

                    set { pageNo = value; }
                }

                public String PageSize
                {
                    get { return pageSize; }

                    set { pageSize = value; }
                }
                public Info()
                {
                }
                public override System.String ToString()
                {
                    // Concatenation prints nulls as blanks, so an Info with only merchantId set
                    // shows every other value empty.
                    return "Info [merchantId=" + merchantId + ", epayCode" + epayCode + ", agentSignStatus=" + agentSignStatus + ", pageNo=" + pageNo + ", pageSize" + pageSize + "]";
                }

                private static readonly long serialVersionUID = 1L;
            }
        }
    }
}
