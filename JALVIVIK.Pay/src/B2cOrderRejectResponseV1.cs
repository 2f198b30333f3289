/*
 * Typed reply of the B2C order reject call, holding common and trade result info as strings.
 */
using System;
using System.Runtime.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class B2cOrderRejectResponseV1 : IcbcResponse
    {  
		[DataMember]
        public string common_ret_info { get; set; }

		[DataMember]
        public string trade_ret_info { get; set; }
    }
}
