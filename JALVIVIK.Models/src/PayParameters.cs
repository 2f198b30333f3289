using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 支付参数（由SystemConfig_Info按参数编号ParameterNo读取）
    /// </summary>
    [Serializable]
    [DataContract]
    public class PayParameters
    {
        /// <summary>
        /// 微信支付终端IP（取自配置文件LocalIp）
        /// </summary>
        [DataMember]
        public string Wx_IP { get; set; }

        /// <summary>
        /// 扫呗终端IP（取自配置文件LocalIp）
        /// </summary>
        [DataMember]
        public string SweepingTerminalIP { get; set; }

        /// <summary>
        /// 参数编号23（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Wx_AppId { get; set; }

        /// <summary>
        /// 参数编号24（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Wx_MchId { get; set; }

        /// <summary>
        /// 参数编号25（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Wx_Key { get; set; }

        /// <summary>
        /// 参数编号26（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Wx_AppSecret { get; set; }

        /// <summary>
        /// 参数编号27（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Wx_SSLCERT_PASSWORD { get; set; }

        /// <summary>
        /// 参数编号28
        /// </summary>
        [DataMember]
        public string Wx_SSLCERT_PATH { get; set; }

        /// <summary>
        /// 参数编号29
        /// </summary>
        [DataMember]
        public string Wx_NOTIFY_URL { get; set; }

        /// <summary>
        /// 参数编号31（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Ali_AppId { get; set; }

        /// <summary>
        /// 参数编号32（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Ali_public_key { get; set; }

        /// <summary>
        /// 参数编号33（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Ali_merchant_public_key { get; set; }

        /// <summary>
        /// 参数编号34（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Ali_merchant_private_key { get; set; }

        /// <summary>
        /// 参数编号35（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string Ali_pid { get; set; }

        /// <summary>
        /// 参数编号36
        /// </summary>
        [DataMember]
        public string Ali_NOTIFY_URL { get; set; }

        /// <summary>
        /// 参数编号37
        /// </summary>
        [DataMember]
        public string Ali_sign_type { get; set; }

        /// <summary>
        /// 参数编号38（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string SweepingMerchantNo { get; set; }

        /// <summary>
        /// 参数编号39（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string SweepingTerminalNo { get; set; }

        /// <summary>
        /// 参数编号40（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string SweepingKey { get; set; }

        /// <summary>
        /// 参数编号44（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string SweepingInstNo { get; set; }

        /// <summary>
        /// 参数编号45
        /// </summary>
        [DataMember]
        public string SweepingNotifyUrl { get; set; }

        /// <summary>
        /// 参数编号46
        /// </summary>
        [DataMember]
        public int PaymentChannel { get; set; }

        /// <summary>
        /// 参数编号47
        /// </summary>
        [DataMember]
        public string SweepingPayUrl { get; set; }
    }
}
