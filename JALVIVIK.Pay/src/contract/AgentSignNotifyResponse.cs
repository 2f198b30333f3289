/*
 * Models the reply to an agent sign notification as DataContract classes. The root holds format
 * and a Message, and the Message holds a Head and an Info. The Head has the four transaction
 * fields plus returnCode and returnMessage, and the Info has merchantId, epayCode and oldStatus.
 * Constructors build the nested objects but set no values, and nothing is copied from a request
 * here, so every value must be set through the properties. ToString on each level nests the text
 * of the levels below it.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Web;
namespace JALVIVIK.Pay.contract {
    [DataContract]
    public class AgentSignNotifyResponse {
        [DataMember(Name = "format")]
        private string format;

        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Creates the Message tree so nested setters work at once. A deserialized instance does
        /// not run this constructor and keeps message null if the "message" key is absent.
        /// </summary>
        public AgentSignNotifyResponse() {
            this.message = new Message();
        }

        /// <summary>
        /// Null parts print as empty text instead of throwing.
        /// </summary>
        public override string ToString() {
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        #region SetterAndGetter
        public string AgentSignNotifyResponseFormat {
            get { return format; }
            set { format = value; }
        }
        public Message AgentSignNotifyResponseMessage {
            get { return message; }
            set { message = value; }
        }

        #endregion

        private static readonly long serialVersionUID = 1L;

        /// <summary>
        /// Head and Info are created together in the constructor below and serialized under "head"
        /// and "info"; replacing one through its property discards the old instance's values.
        /// </summary>
        [DataContract]
        public class Message {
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

            public Head AgentSignNotifyResponseHead {
                get { return head; }
                set { head = value; }
            }
            public Info AgentSignNotifyResponseInfo {
                get { return info; }
                set { info = value; }
            }
            #endregion

            private static readonly long serialVersionUID = 1L;

            /// <summary>
            /// Uses the same six keys as the AgentQueryByCodEpayResponse head, but it has no
            /// constructor that copies from a request, so transCode and transSeqNum must be
            /// assigned directly.
            /// </summary>
            [DataContract]
            public class Head {
                [DataMember(Name = "transCode")]
                private string transCode;

                [DataMember(Name = "transFlag")]
                private string transFlag;

                [DataMember(Name = "transSeqNum")]
                private string transSeqNum;

                [DataMember(Name = "timeStamp")]
                private string timeStamp;

                [DataMember(Name = "returnCode")]
                private string returnCode;

                [DataMember(Name = "returnMessage")]
                private string returnMessage;

                /// <summary>
                /// Leaves every field null, including returnCode and returnMessage.
                /// </summary>
                public Head() {

                }

                /// <summary>
                /// Lists all six head fields; null fields appear as empty values.
                /// </summary>
                public override string ToString() {
                    return "Head [transCode=" + transCode + ", transFlag" + transFlag + ", transSeqNum=" + transSeqNum + ", " +
                        "timeStamp=" + timeStamp + ", returnCode=" + returnCode + ", returnMessage=" + returnMessage + "]";
                }
                #region SetterAndGetter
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
                public string ReturnCode {
                    get { return returnCode; }
                    set { returnCode = value; }
                }
                public string ReturnMessage {
                    get { return returnMessage; }
                    set { returnMessage = value; }
                }

                #endregion

                private static readonly long serialVersionUID = 1L;
            }//Head

            /// <summary>
            /// oldStatus is a plain string with no checks, serialized next to the merchant and epay
            /// identifiers.
            /// </summary>
            [DataContract]
            public class Info {
                [DataMember(Name = "merchantId")]
                private string merchantId;

                [DataMember(Name = "epayCode")]
                private string epayCode;

                [DataMember(Name = "oldStatus")]
                private string oldStatus;

                #region SetterAndGetter
                public string MerchantId {
                    get { return merchantId; }
                    set { merchantId = value; }
                }
                public string EpayCode {
                    get { return epayCode; }
                    set { epayCode = value; }
                }
                public string OldStatus {
                    get { return oldStatus; }
                    set { oldStatus = value; }
                }
                #endregion
                /// <summary>
                /// Empty constructor: all three fields start null.
                /// </summary>
                public Info() {

                }

                /// <summary>
                /// Prints all three Info fields.
                /// </summary>
                public override string ToString() {
                    return "Info [merchantId=" + merchantId + ", epayCode=" + epayCode + ", oldStatus=" + oldStatus + "]";
                }

                private static readonly long serialVersionUID = 1L;

            }//Info
        }//Mesage
    }//Response
}//contract
