/*
 * Response data class that adds the external transaction serial, the card number and the
 * withholding agreement sign number to IcbcResponse as string data members.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class CardbusinessNcpayAgreementSignResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 外部交易流水
		/// </summary>
		[DataMember]
        public string trx_serno { get; set; }

        /// <summary>
		/// 卡号
		/// </summary>
		[DataMember]
        public string card_no { get; set; }

        /// <summary>
		/// 代扣签约协议编号
		/// </summary>
		[DataMember]
        public string sign_no { get; set; }
    }
}
