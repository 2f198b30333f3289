/*
 * Models the outgoing refund message as a three-level data contract. The root holds a format tag
 * and a Message, which holds a Head of transaction header fields and an Info of refund fields.
 * Serialization reads the private fields under their DataMember names, so those attributes fix the
 * wire keys, not the property names. Calling the root constructor builds the whole tree, so only
 * the string fields need filling before sending.
 */
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{	
	/*
	 * 位置：建设银行
	 * 文件名：RefundTraceRequest.cs
	 * 功能：退费交易
	*/
	[DataContract]
	public class RefundTraceRequest
	{
		/// <summary>
		/// Changing a Name here changes the wire contract, while renaming the field or its property
		/// leaves the JSON keys as they are.
		/// </summary>
		[DataMember(Name = "format")]private string format;
		[DataMember(Name = "message")]private Message message;

		/// <summary>
		/// 构造函数
		/// </summary>
		public RefundTraceRequest ()
		{
			// These defaults apply only when code calls this constructor, because data contract
			// deserialization creates objects without running constructors.
			RefundTraceRequestFormat = "json";
			RefundTraceRequestMessage = new Message();
		}
		/// <summary>
		/// 报文内容
		/// </summary>
		public Message RefundTraceRequestMessage
		{
			get { return message; }
			set { message = value; }
		}
		/// <summary>
		/// 报文格式
		/// </summary>
		public string RefundTraceRequestFormat
		{
			get { return format; }
			set { format = value; }
		}

		/// <summary>
		/// 定义为序列化静态常量字段
		/// </summary>
		private static readonly long serialVersionUID = 1L;

		/// <summary>
		/// This Message is nested in the request class, so it is a separate type from the
		/// response's Message even though both have the same head/info shape.
		/// </summary>
		[DataContract]
		public class Message
		{
			[DataMember(Name = "head")]private Head head;
			[DataMember(Name = "info")]private Info info;
			
			/// <summary>
			/// Both parts are created up front so callers can set Head and Info fields right after
			/// construction without null checks.
			/// </summary>
			public Message (){
				RefundTraceRequestHead = new Head();
				RefundTraceRequestInfo = new Info();
			}
			/// <summary>
			/// 报文头
			/// </summary>
			public Head RefundTraceRequestHead
			{
				get { return head; }
				set { head = value; }
			}
			/// <summary>
			/// 报文正文
			/// </summary>
			public Info RefundTraceRequestInfo
			{
				get { return info; }
				set { info = value; }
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
				/// <summary>
				/// Header values are plain strings and nothing here checks them, so the caller must
				/// supply them already in the formats the bank expects.
				/// </summary>
				[DataMember(Name = "transSeqNum")]private string transSeqNum;
				[DataMember(Name = "transCode")]private string transCode;
				[DataMember(Name = "transFlag")]private string transFlag;
				[DataMember(Name = "timeStamp")]private string timeStamp;
				/// <summary>
				/// Only the request header has a branch code, and the response header has a return
				/// code and message instead.
				/// </summary>
				[DataMember(Name = "branchCode")]private string branchCode;
				
				public string BranchCode {
					get {
						return branchCode;
					}
					set {
						branchCode = value;
					}
				}
				
				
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
				/// <summary>
				/// 交易类型：5，APP
				/// </summary>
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
				
				/// <summary>
				/// Amounts are never parsed here, so the text is sent exactly as the caller set it.
				/// </summary>
				[DataMember(Name = "merchantId")]private string merchantId;
				[DataMember(Name = "traceNo")]private string traceNo;
				[DataMember(Name = "amtRefund")]private string amtRefund;
				
				/// <summary>
				/// 商户编号
				/// </summary>
				public string MerchantId{
					get {return merchantId;}
					set {merchantId = value;}
				}
				/// <summary>
				/// 交易流水号
				/// (原交易在建行的通知流水号)
				/// </summary>
				public string TraceNo{
					get {return traceNo;}
					set {traceNo = value;}
				}
				/// <summary>
				/// 退金额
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
