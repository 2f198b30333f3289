/*
 * Defines the request and response messages for cancelling an agent signing as data contracts.
 * They use the same layout of format plus message, where message holds a head and an info.
 * Serialized names come from the DataMember attributes on the private fields, so the property
 * names never reach the wire. The request info names the signing to cancel by order number,
 * agentSignNo, epayCode and merchant id. Its agentSignNo matches the field returned in the sign
 * submission response. The response head adds returnCode and returnMessage, and its info holds
 * only the order number.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    /** 代缴解约请求文件 **/

     [DataContract]
    public class AgentUnSignRequest
    {
        /// <summary>
        /// format and message are the only members serialized at this level.
        /// </summary>
        [DataMember(Name = ("format"))]
        private String format;
        [DataMember(Name = ("message"))]
        private Message message;

        /// <summary>
        /// Only message is built; format is null until assigned.
        /// </summary>
        public AgentUnSignRequest()
        {
            message = new Message();
        }

        public override string ToString()
        {
            return "BridgeFileReq [format=" + format + ",message=" + message
                    + "]";
        }


        /// <summary>
        /// Reads and writes the field serialized as format.
        /// </summary>
        public string AgentUnSignRequestFormat
        {
            get
            {
                return format;
            }

            set
            {
                this.format = value;
            }
        }


        /// <summary>
        /// Assigning null drops the pre-built head and info along with the message.
        /// </summary>
        public Message AgentUnSignRequestMessage
        {
            get
            {
                return message;
            }

            set
            {
                this.message = value;
            }
        }

        /// <summary>
        /// Static, so it has no part in the serialized request.
        /// </summary>
        private static readonly long serialVersionUID = 1L;
        /** 包含头域和信息域 （业务具体信息） info **/

        [DataContract]
        public class Message
        {
            /// <summary>
            /// head and info appear as nested objects under message.
            /// </summary>
            [DataMember(Name = ("head"))]
            private Head head;
            [DataMember(Name = ("info"))]
            private Info info;

            /// <summary>
            /// Both parts start empty rather than null for objects built here; after
            /// deserialization they depend on the serializer and the payload.
            /// </summary>
            public Message()
            {
                head = new Head();
                info = new Info();
            }

            public override string ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }


            /// <summary>
            /// Returned by reference, so edits through it apply to this message.
            /// </summary>
            public Head AgentUnSignRequestHead
            {
                get
                {
                    return head;
                }

                set
                {
                    this.head = value;
                }
            }


            public Info AgentUnSignRequestInfo
            {
                get
                {
                    return info;
                }

                set
                {
                    this.info = value;
                }
            }

            private static readonly long serialVersionUID = 1L;
            /** Head 头域 的固定字段内容 */

            [DataContract]
            public class Head
            {
                /// <summary>
                /// Same five routing fields as the sign request head, under the same wire names.
                /// </summary>
                [DataMember(Name = ("channel"))]
                private String channel;
                [DataMember(Name = ("transCode"))]
                private String transCode;
                [DataMember(Name = ("transFlag"))]
                private String transFlag;
                [DataMember(Name = ("transSeqNum"))]
                private String transSeqNum;
                [DataMember(Name = ("timeStamp"))]
                private String timeStamp;

                /// <summary>
                /// Prints the five routing fields in declaration order.
                /// </summary>
                public override string ToString()
                {
                    return "Head [channel=" + channel + ",transCode="
                            + transCode + ",transFlag=" + transFlag
                            + ",transSeqNum=" + transSeqNum + ",timeStamp="
                            + timeStamp + "]";
                }

                public string Channel
                {
                    get
                    {
                        return channel;
                    }

                    set
                    {
                        this.channel = value;
                    }
                }


                public string TransCode
                {
                    get
                    {
                        return transCode;
                    }

                    set
                    {
                        this.transCode = value;
                    }
                }


                public string TransFlag
                {
                    get
                    {
                        return transFlag;
                    }

                    set
                    {
                        this.transFlag = value;
                    }
                }


                public string TransSeqNum
                {
                    get
                    {
                        return transSeqNum;
                    }

                    set
                    {
                        this.transSeqNum = value;
                    }
                }


                public string TimeStamp
                {
                    get
                    {
                        return timeStamp;
                    }

                    set
                    {
                        this.timeStamp = value;
                    }
                }

                private static readonly long serialVersionUID = 1L;
            }

            /** Info 业务信息域 netbank.prva 的内容 */

            [DataContract]
            public class Info
            {
                /// <summary>
                /// The request info identifies the signing to cancel; every field is a string and
                /// unchecked here.
                /// </summary>
                [DataMember(Name = ("orderNo"))]
                private String orderNo;
                [DataMember(Name = ("agentSignNo"))]
                private String agentSignNo;
                [DataMember(Name = ("epayCode"))]
                private String epayCode;
                [DataMember(Name = ("merchantId"))]
                private String merchantId;


                public string OrderNo
                {
                    get
                    {
                        return orderNo;
                    }

                    set
                    {
                        this.orderNo = value;
                    }
                }


                /// <summary>
                /// Reads and writes the field serialized as agentSignNo, the value the sign
                /// submission response returns.
                /// </summary>
                public string AgentSignNo
                {
                    get
                    {
                        return agentSignNo;
                    }

                    set
                    {
                        this.agentSignNo = value;
                    }
                }


                /// <summary>
                /// Reads and writes the field serialized as epayCode.
                /// </summary>
                public string EpayCode
                {
                    get
                    {
                        return epayCode;
                    }

                    set
                    {
                        this.epayCode = value;
                    }
                }


                public string MerchantId
                {
                    get
                    {
                        return merchantId;
                    }

                    set
                    {
                        this.merchantId = value;
                    }
                }

                /// <summary>
                /// Prints all four cancellation fields on one line.
                /// </summary>
                public override string ToString()
                {
                    return "Info [orderNo" + orderNo + ", agentSignNo="
                            + agentSignNo + ", epayCode=" + epayCode
                            + ", merchantId=" + merchantId + "]";
                }

                private static readonly long serialVersionUID = 1L;
            }
        }
    }

    /** 
     * 
     * 代缴解约响应域 
     **/
    [DataContract]
    public class AgentUnSignResponse
    {
        /// <summary>
        /// Response envelope for cancellation, serialized with the same format and message member
        /// names as the request.
        /// </summary>
        [DataMember(Name = ("format"))]
        private String format;
        [DataMember(Name = ("message"))]
        private Message message;

        /// <summary>
        /// Pre-builds message so the response can be printed without null checks.
        /// </summary>
        public AgentUnSignResponse()
        {
            message = new Message();
        }

        public override string ToString()
        {
            return "BridgeFileReq [format=" + format + ",message=" + message
                    + "]";
        }


        public string AgentUnSignResponseFormat
        {
            get
            {
                return format;
            }

            set
            {
                this.format = value;
            }
        }


        /// <summary>
        /// Replacing this with null also removes head and info from the serialized output.
        /// </summary>
        public Message AgentUnSignResponseMessage
        {
            get
            {
                return message;
            }

            set
            {
                this.message = value;
            }
        }

        private static readonly long serialVersionUID = 1L;
        /** 包含头域和信息域 （业务具体信息） info **/

      [DataContract]
        public class Message
        {
            /// <summary>
            /// Response message parts; these Head and Info types differ from the request's although
            /// their names are the same.
            /// </summary>
            [DataMember(Name = ("head"))]
            private Head head;
            [DataMember(Name = ("info"))]
            private Info info;

            /// <summary>
            /// Constructed parts start empty; a serializer that skips constructors leaves missing
            /// parts null.
            /// </summary>
            public Message()
            {
                head = new Head();
                info = new Info();
            }

            public override string ToString()
            {
                return "Message [head=" + head + ",info=" + info + "]";
            }


            public Head AgentUnSignResponseHead
            {
                get
                {
                    return head;
                }

                set
                {
                    this.head = value;
                }
            }


            public Info AgentUnSignResponseInfo
            {
                get
                {
                    return info;
                }

                set
                {
                    this.info = value;
                }
            }

            private static readonly long serialVersionUID = 1L;
            /** Head 头域 的固定字段内容 */
            [DataContract]
            public class Head
            {
                /// <summary>
                /// Routing fields match the request head; returnCode and returnMessage report the
                /// outcome of the cancellation.
                /// </summary>
                [DataMember(Name = ("channel"))]
                private String channel;
                [DataMember(Name = ("transCode"))]
                private String transCode;
                [DataMember(Name = ("transFlag"))]
                private String transFlag;
                [DataMember(Name = ("transSeqNum"))]
                private String transSeqNum;
                [DataMember(Name = ("timeStamp"))]
                private String timeStamp;
                [DataMember(Name = ("returnCode"))]
                private String returnCode;
                [DataMember(Name = ("returnMessage"))]
                private String returnMessage;

                /// <summary>
                /// Appends returnCode and returnMessage after the routing fields.
                /// </summary>
                public override string ToString()
                {
                    return "Head [channel" + channel + ", transCode="
                            + transCode + ", transFlag" + transFlag
                            + ", transSeqNum=" + transSeqNum + ", timeStamp="
                            + timeStamp + ", returnCode=" + returnCode
                            + ", returnMessage=" + returnMessage + "]";
                }

                public string Channel
                {
                    get
                    {
                        return channel;
                    }

                    set
                    {
                        this.channel = value;
                    }
                }


                public string TransCode
                {
                    get
                    {
                        return transCode;
                    }

                    set
                    {
                        this.transCode = value;
                    }
                }


                public string TransFlag
                {
                    get
                    {
                        return transFlag;
                    }

                    set
                    {
                        this.transFlag = value;
                    }
                }


                public string TransSeqNum
                {
                    get
                    {
                        return transSeqNum;
                    }

                    set
                    {
                        this.transSeqNum = value;
                    }
                }


                public string TimeStamp
                {
                    get
                    {
                        return timeStamp;
                    }

                    set
                    {
                        this.timeStamp = value;
                    }
                }


                /// <summary>
                /// Returns the same field as the ReturnCode getter.
                /// </summary>
                public string getReturnCode()
                {
                    return returnCode;
                }


                /// <summary>
                /// Reads and writes the field serialized as returnCode; no value is interpreted in
                /// this class.
                /// </summary>
                public string ReturnCode
                {
                    get
                    {
                        return returnCode;
                    }

                    set
                    {
                        this.returnCode = value;
                    }
                }


                /// <summary>
                /// Reads and writes the field serialized as returnMessage.
                /// </summary>
                public string ReturnMessage
                {
                    get
                    {
                        return returnMessage;
                    }

                    set
                    {
                        this.returnMessage = value;
                    }
                }


                private static readonly long serialVersionUID = 1L;
            }

            /** Info 业务信息域 netbank.prva 的内容 */

            [DataContract]
            public class Info
            {
                /// <summary>
                /// The response info carries only the order number, unlike the sign response, which
                /// also returns agentSignNo and merchantId.
                /// </summary>
                [DataMember(Name = ("orderNo"))]
                private String orderNo;

                public override string ToString()
                {
                    return "Info [orderNo=" + orderNo + "]";
                }

                /// <summary>
                /// Reads and writes the field serialized as orderNo.
                /// </summary>
                public string OrderNo
                {
                    get
                    {
                        return orderNo;
                    }

                    set
                    {
                        this.orderNo = value;
                    }
                }

               

                /// <summary>
                /// Static, so it stays outside the data contract.
                /// </summary>
                private static readonly long serialVersionUID = 1L;
            }
        }
    }
}
