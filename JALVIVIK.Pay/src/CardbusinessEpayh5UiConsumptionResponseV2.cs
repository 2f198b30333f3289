/*
 * Response type that extends IcbcResponse with a single string data member, the channel
 * transaction serial number.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class CardbusinessEpayh5UiConsumptionResponseV2 : IcbcResponse
    {  
        /// <summary>
		/// 渠道交易流水号
		/// </summary>
		[DataMember]
        public string serial_no { get; set; }
    }
}
