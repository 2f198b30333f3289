/*
 * Response data class that adds the external transaction serial, the card number and the
 * verification number to IcbcResponse as string members.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
    public class CardbusinessNcpayAgreementSendSMSResponseV1 : IcbcResponse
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
		/// 验证号
		/// </summary>
		[DataMember]
        public string verify_code_no { get; set; }
    }
}
