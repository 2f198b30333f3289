/*
 * Defines the reply to an agent query by epay code as a tree of DataContract classes. The root
 * holds a format string and a Message, the Message holds a Head and an Info, and the Info holds a
 * list of Contract entries. Every serialized value lives in a private field whose DataMember name
 * is its wire key, and the public properties only read and write those fields. A reply can start
 * empty or be built from an AgentQueryByCodEpayRequest, which copies the format and the head's
 * sequence number and transaction code and presets the return fields. ToString on each level
 * concatenates the text of the levels below it for logging.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Web;
namespace JALVIVIK.Pay.contract {
    /// <summary>
    /// Only the private fields marked DataMember are serialized. The properties below have no
    /// attributes, so names such as AgentQueryByCodEpayResponseFormat never appear as keys; the
    /// wire shape is format plus a message object holding head and info.
    /// </summary>
    [DataContract]
    public class AgentQueryByCodEpayResponse {

        [DataMember(Name = "format")]
        private string format;

        [DataMember(Name = "message")]
        private Message message;

        /// <summary>
        /// Creates an empty Message, which in turn creates an empty Head and Info, so nested
        /// setters work at once; format stays null. DataContract serializers build instances
        /// without running constructors, so a deserialized reply with no "message" key keeps
        /// message null.
        /// </summary>
        public AgentQueryByCodEpayResponse() {
            this.message = new Message();
        }

        /// <summary>
        /// Mirrors a request into a reply: format is copied as is, and a new Message is built from
        /// the request's message, which fills only the head. A null request, or one whose message
        /// or head is null, throws NullReferenceException at the first dereference.
        /// </summary>
        public AgentQueryByCodEpayResponse(AgentQueryByCodEpayRequest request) {
            AgentQueryByCodEpayResponseFormat = request.AgentQueryByCodEpayRequestFormat;
            AgentQueryByCodEpayResponseMessage = new Message(request.AgentQueryByCodEpayRequestMessage);
        }

        /// <summary>
        /// Concatenation calls message's ToString and, through it, those of Head and Info. A null
        /// part contributes empty text rather than throwing, e.g. format and message both null give
        /// "BridgeFileReq [format=,message=]".
        /// </summary>
        public override string ToString() {
            return "BridgeFileReq [format=" + format + ",message=" + message + "]";
        }

        /// <summary>
        /// Static and not marked DataMember, so it is not part of the serialized data.
        /// </summary>
        private static readonly long serialVersionUID = 1L;

        #region SetterAndGetter
        public string AgentQueryByCodEpayResponseFormat {
            get { return format; }
            set { format = value; }
        }
        public Message AgentQueryByCodEpayResponseMessage {
            get { return message; }
            set { message = value; }
        }

        #endregion

        /// <summary>
        /// Groups the Head and the Info result under the "head" and "info" keys; assigning either
        /// property replaces that object whole, so values set on the old instance are lost.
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

            /// <summary>
            /// Only the head is derived from the request. Info is not assigned here, so it stays
            /// null until AgentQueryByCodEpayResponseInfo is set, and ToString then prints an empty
            /// info part.
            /// </summary>
            public Message(AgentQueryByCodEpayRequest.Message requestMessage) {
                AgentQueryByCodEpayResponseHead = new Head(requestMessage.AgentQueryByCodEpayRequestHead);
            }

            public override string ToString() {
                return "Message [head=" + head + ",info=" + info + "]";
            }

            private static readonly long serialVersionUID = 1L;
            #region SetterAndGetter

            public Head AgentQueryByCodEpayResponseHead {
                get { return head; }
                set { head = value; }
            }
            public Info AgentQueryByCodEpayResponseInfo {
                get { return info; }
                set { info = value; }
            }
            #endregion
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
                /// Leaves every field null; values come from the properties or from
                /// deserialization.
                /// </summary>
                public Head() {

                }

                /// <summary>
                /// Copies TransSeqNum and TransCode from the request head, presets ReturnCode to
                /// "0000", and sets ReturnMessage and TimeStamp to empty strings so they are not
                /// null. TransFlag is not copied and stays null unless it is set afterwards.
                /// </summary>
                public Head(AgentQueryByCodEpayRequest.Message.Head reqMessHead) {
                    TransSeqNum = reqMessHead.TransSeqNum;
                    TransCode = reqMessHead.TransCode;
                    ReturnCode = "0000";
                    ReturnMessage = "";
                    TimeStamp = "";
                }
          
                /// <summary>
                /// Lists all six head fields; a null field prints as an empty value.
                /// </summary>
                public override string ToString() {
                    return "Head [transCode=" + transCode + ", transFlag" + transFlag + ", transSeqNum=" + transSeqNum + ", "
                        + "timeStamp=" + timeStamp + ", returnCode=" + returnCode + ", returnMessage=" + returnMessage + "]";
                }

                private static readonly long serialVersionUID = 1L;

                #region SetterAndGetter
                /// <summary>
                /// Returns the same field as the TransCode getter, so the two always agree.
                /// </summary>
                public String getTransCode() {
                    return transCode;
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
                public string ReturnCode {
                    get { return returnCode; }
                    set { returnCode = value; }
                }
                public string ReturnMessage {
                    get { return returnMessage; }
                    set { returnMessage = value; }
                }

                #endregion
            }//Head

            /// <summary>
            /// Holds the query result: the merchant and epay identifiers, a hasNextPage value kept
            /// as a plain string, and the Contract entries serialized under "contractList".
            /// </summary>
            [DataContract]
            public class Info {
                [DataMember(Name = "merchantId")]
                private string merchantId;

                [DataMember(Name = "epayCode")]
                private string epayCode;

                [DataMember(Name = "hasNextPage")]
                private string hasNextPage;

                /// <summary>
                /// Serialized as an array of Contract objects in list order.
                /// </summary>
                [DataMember(Name = "contractList")]
                private List<Contract> contractList;

                #region gettAndSetMethod
                public string MerchantId {
                    get { return merchantId;}
                    set { merchantId = value; }
                }

                public string EpayCode {
                    get {return epayCode;}
                    set { epayCode = value; }
                }

                public string HasNextPage {
                    get { return hasNextPage; }
                    set { hasNextPage = value; }
                }

                public List<Contract> ContractList {
                    get { return contractList; }
                    set { contractList = value; }
                }
                /// <summary>
                /// Starts with an empty list so entries can be added right after construction.
                /// Deserialization skips this constructor, so a payload without "contractList"
                /// leaves the field null, while an empty array yields an empty list.
                /// </summary>
                public Info() {
                    contractList = new List<Contract>();
                }
                #endregion
                /// <summary>
                /// contractList is left out, so the logged text shows no contract details however
                /// many entries the list holds.
                /// </summary>
                public override string ToString() {
                    return "Info [merchantId=" + merchantId + ", epayCode=" + epayCode + ", hasNextPage=" + hasNextPage + "]";
                }

                private static readonly long serialVersionUID = 1L;

                /// <summary>
                /// One entry of contractList. It has no constructor, so all sixteen string fields
                /// start null, and none of them is checked or converted here.
                /// </summary>
                [DataContract]
                public class Contract  {
                    [DataMember(Name = "agentSignNo")]
                    private string agentSignNo;

                    [DataMember(Name = "signDate")]
                    private string signDate;

                    [DataMember(Name = "unSignDate")]
                    private string unSignDate;

                    [DataMember(Name = "agentSignStatus")]
                    private string agentSignStatus;

                    [DataMember(Name = "certificateNo")]
                    private string certificateNo;

                    [DataMember(Name = "certificateType")]
                    private string certificateType;

                    /// <summary>
                    /// Stored exactly as given; nothing in this class limits the value to four
                    /// characters.
                    /// </summary>
                    [DataMember(Name = "last4CardNo")]
                    private string last4CardNo;

                    [DataMember(Name = "cardType")]
                    private string cardType;

                    /// <summary>
                    /// The five input slots are plain strings serialized under "input1" to
                    /// "input5", with no meaning attached in this class.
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

                    [DataMember(Name = "userName")]
                    private string userName;

                    [DataMember(Name = "mobileNo")]
                    private string mobileNo;

                    /// <summary>
                    /// Returns Object's default text, the full nested type name
                    /// JALVIVIK.Pay.contract.AgentQueryByCodEpayResponse+Message+Info+Contract, and
                    /// none of the field values.
                    /// </summary>
                    public override string ToString() {
                        return base.ToString();
                    }

                    private static readonly long serialVersionUID = 1L;

                    #region GettAndSetMethod
                    public string AgentSignNo {
                        get { return agentSignNo; }
                        set { agentSignNo = value; }
                    }
                    public string SignDate {
                        get { return signDate; }
                        set { signDate = value; }
                    }
                    public string UnSignDate {
                        get { return unSignDate; }
                        set { unSignDate = value; }
                    }
                    public string AgentSignStatus {
                        get { return agentSignStatus; }
                        set { agentSignStatus = value; }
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
                    public string UserName {
                        get { return userName; }
                        set { userName = value; }
                    }
                    public string MobileNo {
                        get { return mobileNo; }
                        set { mobileNo = value; }
                    }
                    #endregion
                }

            }//Info
        }//Mesage
    }//Response
}//contract
