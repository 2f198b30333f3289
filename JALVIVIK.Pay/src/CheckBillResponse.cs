/*
 * Holds the status, error code, error message and checked trace number of a bill check, filled by
 * data-contract serialization.
 */
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{
	[DataContract]
	public class CheckBillResponse
	{
		/// <summary>
		/// The DataMember attributes sit on the private fields, so the serializer reads and writes
		/// these fields under the listed names, not the public properties.
		/// </summary>
		[DataMember(Name = "status")]
		private string status;
		[DataMember(Name = "errCode")]
		private string errCode;
		[DataMember(Name = "errMsg")]
		private string errMsg;
		[DataMember(Name = "checkedTraceNo")]
		private string checkedTraceNo;
		
		public string Status
		{
			get { return status; }
			set { status = value; }
		}
		
		public string ErrCode
		{
			get { return errCode; }
			set { errCode = value; }
		}
		
		public string ErrMsg
		{
			get { return errMsg; }
			set { errMsg = value; }
		}

		public string CheckedTraceNo
        {
            get { return checkedTraceNo; }
            set { checkedTraceNo = value; }
        }

		public override string ToString()
		{
			// Null fields come out as empty text in this concatenation.
			return  base.ToString() + "PayBillResponse [status=" + status + ", errCode=" + errCode + ", errMsg=" + errMsg + ", checkedTraceNo=" + checkedTraceNo + "]";
		}

		private static readonly long serialVersionUID = 1L;
	}

}
