/*
 * Response data class that carries the common and trade return information as two string data
 * members on top of IcbcResponse.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class B2cOrderSettleQueryResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 公共返回信息
		/// </summary>
		[DataMember]
        public string common_ret_info { get; set; }

        /// <summary>
		/// 交易返回信息
		/// </summary>
		[DataMember]
        public string trade_ret_info { get; set; }
    }
}
