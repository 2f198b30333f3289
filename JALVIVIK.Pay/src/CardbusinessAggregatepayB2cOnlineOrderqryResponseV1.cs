/*
 * Typed reply of the Aggregatepay online order query; it adds no members to IcbcResponse.
 */
using System;
using System.Runtime.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class CardbusinessAggregatepayB2cOnlineOrderqryResponseV1 : IcbcResponse
    {
    }
}
