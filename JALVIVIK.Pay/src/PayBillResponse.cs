/*
 * Holds the result of a bill payment as six string values that a data contract serializer maps to
 * and from the keys status, errCode, errMsg, traceNo, traceStatus and traceStatusMsg. The
 * attributes sit on the private fields, so the serializer reads and writes those fields directly.
 * The public properties are plain get/set wrappers over the same fields, and none of them
 * validates or converts a value.
 */
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 缴费返回对象
    /// </summary>
    [DataContract]
    public class PayBillResponse
    {

      /// <summary>
      /// Because the class is marked DataContract, only members carrying DataMember are serialized,
      /// and the Name given here, not the field name, is the serialized key.
      /// </summary>
      [DataMember(Name = "status")]
        private string status;

        [DataMember(Name = "errCode")]
        private string errCode;

        [DataMember(Name = "errMsg")]
        private string errMsg;

        [DataMember(Name = "traceNo")]
        private string traceNo;

        [DataMember(Name = "traceStatus")]
        private string traceStatus;

        [DataMember(Name = "traceStatusMsg")]
        private string traceStatusMsg;

        private static readonly long serialVersionUID = 1L;

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// This is a property despite its get prefix; it reads and writes errCode, and renaming it
        /// leaves serialized output unchanged since DataMember sits on the field.
        /// </summary>
        public string getErrCode
        {
            get
            {
                return errCode;
            }
            set
            {
                this.errCode = value;
            }
        }

        public string ErrMsg
        {
            get
            {
                return errMsg;
            }
            set
            {
                this.errMsg = value;
            }
        }

        /// <summary>
        /// A setter stores any value as given, including null, and the serializer later emits
        /// exactly that value.
        /// </summary>
        public string TraceNo
        {
            get
            {
                return traceNo;
            }
            set
            {
                this.traceNo = value;
            }
        }

        public string TraceStatus
        {
            get
            {
                return traceStatus;
            }
            set
            {
                this.traceStatus = value;
            }
        }

        public string TraceStatusMsg
        {
            get
            {
                return traceStatusMsg;
            }
            set
            {
                this.traceStatusMsg = value;
            }
        }

        /// <summary>
        /// base.ToString() is object's version, which yields the full type name with no separator,
        /// so output reads "JALVIVIK.Pay.PayBillResponsePayBillResponse [status=...]". A null field
        /// prints as nothing, e.g. "errCode=, ".
        /// </summary>
        public override String ToString()
        {
            return base.ToString() + "PayBillResponse [status=" + status + ", errCode=" + errCode
                    + ", errMsg=" + errMsg + ", traceNo=" + traceNo + ", traceStatus=" + traceStatus
                    + ", traceStatusMsg=" + traceStatusMsg + "]";
        }


    }
}
