/*
 * Models the refund reply with the same three-level data contract as the request: a format tag and
 * a Message holding a Head and an Info. The Head adds a return code and return message that carry
 * the outcome. The Info echoes the merchant, trace number and amount, and adds the refund order
 * number and settlement date. Instances are usually filled by deserializing a reply, which maps
 * JSON keys to the private fields by their DataMember names and does not run the constructors.
 */
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{	
	/*
	 * 位置：CBC
	 * 文件名：RefundTraceResponse.cs
	 * 功能：退费交易
	*/
	[DataContract]
	public class RefundTraceResponse
	{
		[DataMember(Name = "format")]private string format;
		[DataMember(Name = "message")]private Message message;

		/// <summary>
		/// 构造函数
		/// </summary>
		public RefundTraceResponse ()
		{
			// A deserialized reply takes format and message only from the payload, so these
			// defaults do not apply to it, and message stays null if the reply has no message
			// member.
			RefundTraceResponseFormat = "json";
			RefundTraceResponseMessage = new Message();
		}
		/// <summary>
		/// 报文内容
		/// </summary>
		public Message RefundTraceResponseMessage
		{
			get { return message; }
			set { message = value; }
		}
		/// <summary>
		/// 报文格式
		/// </summary>
		public string RefundTraceResponseFormat
		{
			get { return format; }
			set { format = value; }
		}

		/// <summary>
		/// 定义为序列化静态常量字段
		/// </summary>
		private static readonly long serialVersionUID = 1L;

		/// <summary>
		/// The properties are named RHead and RInfo, unlike in the request, but serialization uses
		/// the field names head and info, so both messages use the same keys.
		/// </summary>
		[DataContract]
		public class Message
		{
			[DataMember(Name = "head")]private Head head;
			[DataMember(Name = "info")]private Info info;
			
			public Message (){
				// Parts created here exist only for replies built in code, and a parsed reply
				// without head or info has null in these properties.
				RHead = new Head();
				RInfo = new Info();
			}
			/// <summary>
			/// 报文头
			/// </summary>
			public Head RHead
			{
				get
				{
					return head;
				}
				set
				{
					head = value;
				}
			}	
			/// <summary>
			/// 报文正文
			/// </summary>
			public Info RInfo
			{
				get
				{
					return info;
				}
				set
				{
					info = value;
				}
			}	
			/// <summary>
			/// 定义为序列化静态常量字段
			/// </summary>
			private static readonly long serialVersionUID = 1L;
				
			/// <summary>
			/// 报文头Head
			/// </summary>
			[DataContract]
			public class Head
			{
				[DataMember(Name = "transSeqNum")]private string transSeqNum;
				[DataMember(Name = "transCode")]private string transCode;
				[DataMember(Name = "transFlag")]private string transFlag;
				[DataMember(Name = "timeStamp")]private string timeStamp;
				/// <summary>
				/// Any key missing from the reply leaves its field null, so code reading ReturnCode
				/// or ReturnMessage should expect null as well as text.
				/// </summary>
				[DataMember(Name = "returnCode")]private string returnCode;
				[DataMember(Name = "returnMessage")]private string returnMessage;
				
				public string TransSeqNum 
				{
					get { return transSeqNum; }
					set { transSeqNum = value; }
				}
				/// <summary>
				/// 交易代码 
				/// </summary>
				public string TransCode 
				{
					get { return transCode; }
					set { transCode = value; }
				}
				
				public string TransFlag 
				{
					get { return transFlag; }
					set { transFlag = value; }
				}
				/// <summary>
				/// 交易日期时间：精确到毫秒
				/// 格式： "yyyyMMddHHmmssSSS"
				/// </summary>
				public string TimeStamp 
				{
					get { return timeStamp; }
					set { timeStamp = value; }
				}
				/// <summary>
				/// 返回代码
				/// </summary>
				public string ReturnCode 
				{
					// The outcome is plain text and no success value is defined in this class, so
					// callers compare ReturnCode as a string.
					get { return returnCode; }
					set { returnCode = value; }
				}
				/// <summary>
				/// 返回信息
				/// 如果响应是失败,则失败需要将失败明细都放进去
				/// </summary>
				public string ReturnMessage 
				{
					get { return returnMessage; }
					set { returnMessage = value; }
				}
				
				
				
				/// <summary>
				/// 构造函数
				/// </summary>
				public Head ()
				{
				}
				/// <summary>
				/// 定义为序列化静态常量字段
				/// </summary>
				private static readonly long serialVersionUID = 1L;
				
			}
			/// <summary>
			/// 报文体Info
			/// </summary>
			[DataContract]
			public class Info
			{
				
				[DataMember(Name = "merchantId")]private string merchantId;
				[DataMember(Name = "refundNo")]private string refundNo;
				[DataMember(Name = "traceNo")]private string traceNo;
				/// <summary>
				/// The settlement date is kept as text and no format is enforced here, so callers
				/// must parse it themselves if they need a date value.
				/// </summary>
				[DataMember(Name = "refundSettleDate")]private string refundSettleDate;
				/// <summary>
				/// Because the amount is a string, comparing it with the requested amount needs the
				/// same text format or an explicit parse on both sides.
				/// </summary>
				[DataMember(Name = "amtRefund")]private string amtRefund;
				
				/// <summary>
				/// 商户编号
				/// </summary>
				public string MerchantId{
					get {return merchantId;}
					set {merchantId = value;}
				}
				/// <summary>
				/// 商户退费订单号 
				/// </summary>
				public string RefundNo{
					get {return refundNo;}
					set {refundNo = value;}
				}
				/// <summary>
				/// 交易流水号
				/// (原交易在建行的流水号)
				/// </summary>
				public string TraceNo{
					get {return traceNo;}
					set {traceNo = value;}
				}
				/// <summary>
				/// 退费清算日期
				/// </summary>
				public string RefundSettleDate{
					get {return refundSettleDate;}
					set {refundSettleDate = value;}
				}
				/// <summary>
				/// 退费金额
				/// </summary>
				public string AmtRefund{
					get {return amtRefund;}
					set {amtRefund = value;}
				}
				/// <summary>
				/// 构造函数
				/// </summary>
				public Info ()
				{
				}
				/// <summary>
				/// 定义为序列化静态常量字段
				/// </summary>
				private static readonly long serialVersionUID = 1L;
			}
		}
	}
}
