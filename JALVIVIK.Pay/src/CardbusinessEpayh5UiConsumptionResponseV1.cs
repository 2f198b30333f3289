/*
 * Response type adding no members; it carries only what IcbcResponse defines.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class CardbusinessEpayh5UiConsumptionResponseV1 : IcbcResponse
    {  
    }
}
