/*
 * Describes an agent sign notification as a DataContract tree. The root holds a format string and
 * a Message, whose Head carries transCode, transFlag, transSeqNum and timeStamp, and whose Info
 * carries the signing details: the agent sign number, dates, certificate and card data, merchant
 * and epay identifiers, and five input slots. The default constructors build the whole tree with
 * every string null, and the public properties only read and write the private fields that
 * DataMember maps to wire keys. ToString on each level nests the text of the levels below it.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Web;
namespace JALVIVIK.Pay.contract {
    /// <summary>
    /// Serialized shape is {"format":..., "message":{"head":..., "info":...}}, taken from the
    /// DataMember names; the property names never appear as keys.
    /// </summary>
    [DataContract]
    public class AgentSignNotifyRequest {
        [DataMember(Name = "format")]
        private string format;

        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Creates the Message, Head and Info up front so nested values can be set through the
        /// properties without null checks; format stays null. Deserialization bypasses this
        /// constructor, so missing keys leave the matching fields null.
        /// </summary>
        public AgentSignNotifyRequest() {
            this.message = new Message();
        }

        /// <summary>
        /// A null part prints as empty text, e.g. a null format gives "BridgeFileReq
        /// [format=,message=...]".
        /// </summary>
        public override string ToString() {
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        #region SetterAndGetter
        public string AgentSignNotifyRequestFormat {
            get { return format; }
            set { format = value; }
        }
        public Message AgentSignNotifyRequestMessage {
            get { return message; }
            set { message = value; }
        }

        #endregion

        private static readonly long serialVersionUID = 1L;

        /// <summary>
        /// Groups head and info. Assigning either through its property swaps in a new object, so
        /// values set on the old instance are dropped.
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

            public Head AgentSignNotifyRequestHead {
                get { return head; }
                set { head = value; }
            }
            public Info AgentSignNotifyRequestInfo {
                get { return info; }
                set { info = value; }
            }
            #endregion

            private static readonly long serialVersionUID = 1L;
            /// <summary>
            /// Carries only the four transaction fields; unlike the response heads, it has no
            /// returnCode or returnMessage.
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

                /// <summary>
                /// Leaves every field null.
                /// </summary>
                public Head() {

                }

                /// <summary>
                /// Prints all four head fields; null ones appear empty.
                /// </summary>
                public override string ToString() {
                    return "Head [transCode=" + transCode + ",transFlag=" + transFlag + ",transSeqNum=" + transSeqNum + ",timestamp=" + timeStamp + "]";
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

                #endregion

                private static readonly long serialVersionUID = 1L;
            }//Head

            /// <summary>
            /// Carries fourteen string fields of the signing notice. None is validated or converted
            /// here, so whatever string arrives under a key is kept exactly as is.
            /// </summary>
            [DataContract]
            public class Info {
                [DataMember(Name = "agentSignNo")]
                private string agentSignNo;

                /// <summary>
                /// Dates are kept as plain strings; this class does no parsing or format check.
                /// </summary>
                [DataMember(Name = "signDate")]
                private string signDate;

                [DataMember(Name = "certificateNo")]
                private string certificateNo;

                [DataMember(Name = "certificateType")]
                private string certificateType;

                /// <summary>
                /// Stored exactly as given; nothing here limits the value to four characters.
                /// </summary>
                [DataMember(Name = "last4CardNo")]
                private string last4CardNo;

                [DataMember(Name = "cardType")]
                private string cardType;

                [DataMember(Name = "merchantId")]
                private string merchantId;

                [DataMember(Name = "epayCode")]
                private string epayCode;

                /// <summary>
                /// The input slots are plain strings under "input1" to "input5"; this class gives
                /// them no meaning.
                /// </summary>
                [DataMember(Name = "input1")]
                private string input1;

                [DataMember(Name = "input2")]
                private string input2;

                [DataMember(Name = "input3")]
                private string input3;

                [DataMember(Name = "input4")]
                private string input4;

                [DataMember(Name = "input5")]
                private string input5;

                [DataMember(Name = "invaidDate")]
                private string invaidDate;


                #region SetterAndGetter
                public string AgentSignNo {
                    get { return agentSignNo; }
                    set { agentSignNo = value; }
                }

                public string SignDate {
                    get { return signDate; }
                    set { signDate = value; }
                }

                public string CertificateNo {
                    get { return certificateNo; }
                    set { certificateNo = value; }
                }

                public string CertificateType {
                    get { return certificateType; }
                    set { certificateType = value; }
                }

                public string Last4CardNo {
                    get { return last4CardNo; }
                    set { last4CardNo = value; }
                }
                public string CardType {
                    get { return cardType; }
                    set { cardType = value; }
                }
                public string MerchantId {
                    get { return merchantId; }
                    set { merchantId = value; }
                }
                public string EpayCode {
                    get { return epayCode; }
                    set { epayCode = value; }
                }
                public string Input1 {
                    get { return input1; }
                    set { input1 = value; }
                }
                public string Input2 {
                    get { return input2; }
                    set { input2 = value; }
                }
                public string Input3 {
                    get { return input3; }
                    set { input3 = value; }
                }
                public string Input4 {
                    get { return input4; }
                    set { input4 = value; }
                }
                public string Input5 {
                    get { return input5; }
                    set { input5 = value; }
                }
                public string InvaidDate {
                    get { return invaidDate; }
                    set { invaidDate = value; }
                }

                #endregion

                /// <summary>
                /// Empty constructor: every field starts null.
                /// </summary>
                public Info() {

                }

                /// <summary>
                /// Only merchantId and epayCode are printed, so the certificate, card and input
                /// fields stay out of any log text built from ToString.
                /// </summary>
                public override string ToString() {
                    return "Info [merchantId=" + merchantId + ", epayCode" + epayCode + "]";
                }

                private static readonly long serialVersionUID = 1L;

            }//Info
        }//Mesage
    }//Request
}//contract
