/*
 * Defines the request and response messages for submitting an agent signing as data contracts.
 * Each message has a format string and a message holding a head with routing fields and an info
 * with business fields. Wire names come from the DataMember attributes on the private fields, not
 * from the public properties. Renaming a property therefore leaves the serialized form alone,
 * while changing a Name value alters it. Constructors pre-build the nested objects so callers can
 * fill fields without null checks. The response head adds returnCode and returnMessage, and the
 * response info returns an agentSignNo.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.contract
{
    /// <summary>
    /// Serialized as an object with format and message members; the properties below are not data
    /// members and add nothing to the output.
    /// </summary>
    [DataContract]
    public class AgentSignSubmitRequest
    {
        [DataMember(Name = ("format"))]
        private String format;
        [DataMember(Name = ("message"))]
        private Message message;

        /// <summary>
        /// Only message is created; format stays null until it is set.
        /// </summary>
        public AgentSignSubmitRequest()
        {
            message = new Message();
        }

        /// <summary>
        /// Nested head and info are printed through their own ToString overrides; a null member
        /// prints as an empty string.
        /// </summary>
        public override string ToString()
        {
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        /// <summary>
        /// Reads and writes the field serialized as format.
        /// </summary>
        public string AgentSignSubmitRequestFormat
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
        /// Setting null replaces the pre-built Message, after which message is serialized as null.
        /// </summary>
        public Message AgentSignSubmitRequestMessage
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
        /// Static, so it is outside the data contract and never serialized.
        /// </summary>
        private static readonly long serialVersionUID = 1L;

        /** 包含头域和信息域 （业务具体信息） info **/

        [DataContract]
        public class Message
        {
            /// <summary>
            /// head and info are written as nested objects under message.
            /// </summary>
            [DataMember(Name = ("head"))]
            private Head head;
            [DataMember(Name = ("info"))]
            private Info info;

            /// <summary>
            /// Builds empty Head and Info objects so fields can be set straight away. A serializer
            /// that creates objects without running constructors, as DataContractSerializer does,
            /// leaves absent members null after deserialization.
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
            /// Returns the Head by reference, so changes made through it change this message.
            /// </summary>
            public Head AgentSignSubmitRequestHead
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


            public Info AgentSignSubmitRequestInfo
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


            /** Head 头域 的固定字段内容 */
            [DataContract]
            public class Head
            {
                /// <summary>
                /// All head fields are strings, so nothing here enforces a format on timeStamp or
                /// transSeqNum.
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
                /// Lists the five head fields in declaration order.
                /// </summary>
                public override string ToString()
                {
                    return "Head [channel=" + channel + ",transCode="
                            + transCode + ",transFlag=" + transFlag
                            + ",transSeqNum=" + transSeqNum + ",timestamp="
                            + timeStamp + "]";
                }


                /// <summary>
                /// Reads and writes the field serialized as channel.
                /// </summary>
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


                /// <summary>
                /// Reads and writes the field serialized as transCode.
                /// </summary>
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


                /// <summary>
                /// Reads and writes the field serialized as transSeqNum.
                /// </summary>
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


                /// <summary>
                /// Reads and writes the field serialized as timeStamp; the value is passed through
                /// as text.
                /// </summary>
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
                /// Static like the outer serialVersionUID, so it is outside the contract.
                /// </summary>
                private static readonly long serialVersionUID = 1L;

            }

            /** Info 业务信息域 netbank.prva 的内容 */
            [DataContract]
            public class Info
            {
                /// <summary>
                /// Business fields of the sign request; all are strings and none is validated in
                /// this class.
                /// </summary>
                [DataMember(Name = ("orderNo"))]
                private String orderNo;
                [DataMember(Name = ("verifyCode"))]
                private String verifyCode;
                [DataMember(Name = ("epayCode"))]
                private String epayCode;
                [DataMember(Name = ("merchantId"))]
                private String merchantId;
                /// <summary>
                /// input1 to input5 are serialized under their own names, and nothing in this class
                /// gives them a meaning.
                /// </summary>
                [DataMember(Name = ("input1"))]
                private String input1;
                [DataMember(Name = ("input2"))]
                private String input2;
                [DataMember(Name = ("input3"))]
                private String input3;
                [DataMember(Name = ("input4"))]
                private String input4;
                [DataMember(Name = ("input5"))]
                private String input5;

                /// <summary>
                /// Reads and writes the field serialized as verifyCode.
                /// </summary>
                public string VerifyCode
                {
                    get
                    {
                        return verifyCode;
                    }

                    set
                    {
                        this.verifyCode = value;
                    }
                }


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


                /// <summary>
                /// Reads and writes the field serialized as merchantId.
                /// </summary>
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


                public string Input1
                {
                    get
                    {
                        return input1;
                    }

                    set
                    {
                        this.input1 = value;
                    }
                }


                public string Input2
                {
                    get
                    {
                        return input2;
                    }

                    set
                    {
                        this.input2 = value;
                    }
                }


                public string Input3
                {
                    get
                    {
                        return input3;
                    }

                    set
                    {
                        this.input3 = value;
                    }
                }


                public string Input4
                {
                    get
                    {
                        return input4;
                    }

                    set
                    {
                        this.input4 = value;
                    }
                }


                public string Input5
                {
                    get
                    {
                        return input5;
                    }

                    set
                    {
                        this.input5 = value;
                    }
                }

                /// <summary>
                /// Includes every info field, verifyCode among them, on a single line.
                /// </summary>
                public override string ToString()
                {
                    return "Info [orderNo=" + orderNo + ", verifyCode" + verifyCode
                            + ", epayCode=" + epayCode + ", merchantId=" + merchantId
                            + ", input1=" + input1 + ", input2=" + input2 + ", input3="
                            + input3 + ", input4=" + input4 + ", input5=" + input5
                            + "]";
                }

                private static readonly long serialVersionUID = 1L;
            }
        }
    }

    /// <summary>
    /// Response counterpart of AgentSignSubmitRequest with the same outer shape. Its nested
    /// Message, Head and Info are separate types, so objects cannot be passed between request and
    /// response.
    /// </summary>
    [DataContract]
    public class AgentSignSubmitResponse
    {
        [DataMember(Name = ("format"))]
        private String format;
        [DataMember(Name = ("message"))]
        private Message message;

        /// <summary>
        /// As in the request, only message is pre-built and format starts as null.
        /// </summary>
        public AgentSignSubmitResponse()
        {
            message = new Message();
        }

        public override string ToString()
        {
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }


        public string AgentSignSubmitResponseFormat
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
        /// Setting null here also leaves message null in the serialized output.
        /// </summary>
        public Message AgentSignSubmitResponseMessage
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
            /// Same head/info layout as the request message, with response-specific fields in each
            /// part.
            /// </summary>
            [DataMember(Name = ("head"))]
            private Head head;
            [DataMember(Name = ("info"))]
            private Info info;

            /// <summary>
            /// Pre-builds both parts so an empty response can be printed or filled without null
            /// checks.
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


            public Head AgentSignSubmitResponseHead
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


            public Info AgentSignSubmitResponseInfo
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
                /// The first five members mirror the request head; returnCode and returnMessage
                /// carry the result of the submission.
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
                /// Adds returnCode and returnMessage after the routing fields.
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
                /// Result code from the response head; this class does not interpret its values.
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
                /// Text that accompanies returnCode, passed through as received.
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
                /// Response business fields: the order number, the agent sign number and the
                /// merchant id.
                /// </summary>
                [DataMember(Name = ("orderNo"))]
                private String orderNo;
                [DataMember(Name = ("agentSignNo"))]
                private String agentSignNo;
                [DataMember(Name = ("merchantId"))]
                private String merchantId;



                public override string ToString()
                {
                    return "Info [orderNo=" + orderNo + ",agentSignNo" + agentSignNo
                            + ", merchantId=" + merchantId + "]";
                }

                /// <summary>
                /// Returns the same field as the OrderNo getter.
                /// </summary>
                public String getOrderNo()
                {
                    return orderNo;
                }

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
                /// Filled from the agentSignNo member of the response; the unsign request carries a
                /// field of the same name.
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

                private static readonly long serialVersionUID = 1L;
            }
        }
    }
}
