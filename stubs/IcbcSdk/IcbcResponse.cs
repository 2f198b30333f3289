// Stands in for the ICBC SDK's IcbcResponse and BizContent: base of every API reply (return_code,
// return_msg, msg_id) and of every request's business content.
using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Pay
{
    [Serializable]
    [DataContract]
    public class IcbcResponse
    {
        /// <summary>
        /// 0 on success; -1 until a reply has been read.
        /// </summary>
        [DataMember]
        public int return_code { get; set; } = -1;

        [DataMember]
        public string return_msg { get; set; }

        [DataMember]
        public string msg_id { get; set; }

        public bool isSuccess()
        {
            return return_code == 0;
        }

        public void setReturnMsg(string returnMsg)
        {
            return_msg = returnMsg;
        }
    }

    [DataContract]
    public class BizContent
    {
    }
}
