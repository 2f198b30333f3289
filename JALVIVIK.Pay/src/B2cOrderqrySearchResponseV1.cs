/*
 * Typed reply of the B2C order list search; it adds no members to IcbcResponse.
 */
using System;
using System.Runtime.Serialization;


namespace JALVIVIK.Pay
{
	[Serializable]
	[DataContract]
    public class B2cOrderqrySearchResponseV1 : IcbcResponse
    {
    }
}
