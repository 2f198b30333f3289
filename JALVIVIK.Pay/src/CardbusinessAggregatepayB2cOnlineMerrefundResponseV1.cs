using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	/// <summary>
	/// Two result pairs come back: return_code with return_msg, and third_party_return_code with
	/// third_party_return_msg. They are separate fields, and neither overwrites the other.
	/// </summary>
	[Serializable]
	[DataContract]
    public class CardbusinessAggregatepayB2cOnlineMerrefundResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 错误码
		/// </summary>
		[DataMember]
        public string return_code { get; set; }

        /// <summary>
		/// 错误信息描述
		/// </summary>
		[DataMember]
        public string return_msg { get; set; }

        /// <summary>
		/// 请求ID
		/// </summary>
		[DataMember]
        public string msg_id { get; set; }

        /// <summary>
		/// 您我平台的订单号
		/// </summary>
		[DataMember]
        public string intrx_serial_no { get; set; }

        /// <summary>
		/// 第三方返回码
		/// </summary>
		[DataMember]
        public string third_party_return_code { get; set; }

        /// <summary>
		/// 第三方返回码描述
		/// </summary>
		[DataMember]
        public string third_party_return_msg { get; set; }
    }
}
