/*
 * Models a request to query an agent signing as DataContract classes. The root holds format and a
 * Message, and the Message holds a Head and an Info. The Head adds a channel key to transCode,
 * transFlag, transSeqNum and timeStamp, and the Info carries agentSignNo, epayCode, merchantId and
 * orderNo. Default constructors create the nested objects with all strings null, and the
 * properties read and write the private fields that DataMember maps to wire keys.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Web;
namespace JALVIVIK.Pay.contract {
    /// <summary>
    /// Serializes as format plus a nested message object; property names are not used as keys.
    /// </summary>
    [DataContract]
    public class AgentSignQueryRequest {
        [DataMember(Name = "format")]
        private string format;

        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Builds Message, Head and Info up front. Deserialization skips this constructor, so
        /// absent keys stay null.
        /// </summary>
        public AgentSignQueryRequest() {
            this.message = new Message();
        }

        public override string ToString() {
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        #region SetterAndGetter
        public string AgentSignQueryRequestFormat {
            get { return format; }
            set { format = value; }
        }
        public Message AgentSignQueryRequestMessage {
            get { return message; }
            set { message = value; }
        }

        #endregion

        private static readonly long serialVersionUID = 1L;

        //报文
        [DataContract]
        public class Message {
            /// <summary>
            /// Head and info are independent objects; assigning through the properties replaces
            /// them whole.
            /// </summary>
            [DataMember(Name = "head")]
            private Head head;

            [DataMember(Name = "info")]
            private Info info;

            public Message() {
                this.head = new Head();
                this.info = new Info();
            }

            public override string ToString() {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            #region SetterAndGetter

            public Head AgentSignQueryRequestHead {
                get { return head; }
                set { head = value; }
            }
            public Info AgentSignQueryRequestInfo{
                get { return info; }
                set { info = value; }
            }
            #endregion

            private static readonly long serialVersionUID = 1L;

            //头部
            [DataContract]
            public class Head {
                /// <summary>
                /// Among the heads defined alongside it, only this one carries channel. It is a
                /// plain string with no checks.
                /// </summary>
                [DataMember(Name = "channel")]
                private string channel;

                [DataMember(Name = "transCode")]
                private string transCode;

                [DataMember(Name = "transFlag")]
                private string transFlag;

                [DataMember(Name = "transSeqNum")]
                private string transSeqNum;

                [DataMember(Name = "timeStamp")]
                private string timeStamp;

                /// <summary>
                /// Leaves all five fields null.
                /// </summary>
                public Head() {

                }

                /// <summary>
                /// Prints all five head fields; null ones appear empty.
                /// </summary>
                public override string ToString() {
                    return "Head [channel=" + channel + ",transCode=" + transCode + ",transFlag=" + transFlag + ",transSeqNum=" + transSeqNum + ",timestamp=" + timeStamp + "]";
                }



                #region SetterAndGetter

                public string Channel {
                    get { return channel; }
                    set { channel = value; }
                }
                public string TransCode {
                    get { return transCode; }
                    set { transCode = value; }
                }
                public string TransFlag {
                    get { return transFlag; }
                    set { transFlag = value; }
                }
                public string TransSeqNum {
                    get { return transSeqNum; }
                    set { transSeqNum = value; }
                }
                public string TimeStamp {
                    get { return timeStamp; }
                    set { timeStamp = value; }
                }

                #endregion

                private static readonly long serialVersionUID = 1L;
            }//Head

            /// <summary>
            /// Holds the lookup values of the query. This class requires none of them, and any left
            /// null is still serialized, with a null value.
            /// </summary>
            [DataContract]
            public class Info {
                [DataMember(Name = "agentSignNo")]
                private string agentSignNo;

                [DataMember(Name = "epayCode")]
                private string epayCode;

                [DataMember(Name = "merchantId")]
                private string merchantId;

                [DataMember(Name = "orderNo")]
                private string orderNo;

                /// <summary>
                /// Empty constructor: every field starts null.
                /// </summary>
                public Info() {

                }

                /// <summary>
                /// Prints all four Info fields; a null one appears as an empty value.
                /// </summary>
                public override string ToString() {
                    return "Info [agentSignNo=" + agentSignNo + ", epayCode" + epayCode + ", merchantId=" + merchantId + ", orderNo=" + orderNo + "]";
                }

                #region SetterAndGetter

                public string AgentSignNo {
                    get { return agentSignNo; }
                    set { agentSignNo = value; }
                }
                public string EpayCode {
                    get { return epayCode; }
                    set { epayCode = value; }
                }
                public string MerchantId {
                    get { return merchantId; }
                    set { merchantId = value; }
                }
                public string OrderNo {
                    get { return orderNo; }
                    set { orderNo = value; }
                }
                #endregion
                /// <summary>
                /// Static and not marked DataMember, so it is not part of the serialized data.
                /// </summary>
                private static readonly long serialVersionUID = 1L;

            }//Info
        }//Mesage
    }//Request
}//contract
