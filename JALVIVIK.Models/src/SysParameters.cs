using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 系统参数（由SystemConfig_Info按参数编号ParameterNo读取）
    /// </summary>
    [Serializable]
    [DataContract]
    public class SysParameters
    {
        /// <summary>
        /// 卡号高低位反转（取自配置文件HLReverse）
        /// </summary>
        [DataMember]
        public int HLReverse { get; set; }

        /// <summary>
        /// 操作表类型
        /// </summary>
        [DataMember]
        public int OperateTableType { get; set; }

        /// <summary>
        /// 参数编号0
        /// </summary>
        [DataMember]
        public int IntegralStatus { get; set; }

        /// <summary>
        /// 参数编号1
        /// </summary>
        [DataMember]
        public int WalletType { get; set; }

        /// <summary>
        /// 参数编号2
        /// </summary>
        [DataMember]
        public int IsReallyPayment { get; set; }

        /// <summary>
        /// 参数编号3
        /// </summary>
        [DataMember]
        public int PrintStatus { get; set; }

        /// <summary>
        /// 参数编号4
        /// </summary>
        [DataMember]
        public int ChangeCardDays { get; set; }

        /// <summary>
        /// 参数编号5
        /// </summary>
        [DataMember]
        public int QueryDays { get; set; }

        /// <summary>
        /// 参数编号6
        /// </summary>
        [DataMember]
        public int MaxChargeAmount { get; set; }

        /// <summary>
        /// 参数编号7
        /// </summary>
        [DataMember]
        public int ChargeUnit { get; set; }

        /// <summary>
        /// 参数编号8
        /// </summary>
        [DataMember]
        public int ConsumeUnit { get; set; }

        /// <summary>
        /// 参数编号9
        /// </summary>
        [DataMember]
        public string DeviceModel { get; set; }

        /// <summary>
        /// 参数编号10
        /// </summary>
        [DataMember]
        public string DeviceNO { get; set; }

        /// <summary>
        /// 参数编号11
        /// </summary>
        [DataMember]
        public string Com { get; set; }

        /// <summary>
        /// 参数编号12
        /// </summary>
        [DataMember]
        public int BaudRate { get; set; }

        /// <summary>
        /// 参数编号13
        /// </summary>
        [DataMember]
        public int CommType { get; set; }

        /// <summary>
        /// 参数编号14
        /// </summary>
        [DataMember]
        public string UsbParas { get; set; }

        /// <summary>
        /// 参数编号15
        /// </summary>
        [DataMember]
        public int CardModel { get; set; }

        /// <summary>
        /// 参数编号16
        /// </summary>
        [DataMember]
        public int UseCardType { get; set; }

        /// <summary>
        /// 参数编号17
        /// </summary>
        [DataMember]
        public int PubSector { get; set; }

        /// <summary>
        /// 参数编号18
        /// </summary>
        [DataMember]
        public int BurseSector { get; set; }

        /// <summary>
        /// 参数编号19（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string sKeyA { get; set; }

        /// <summary>
        /// 参数编号20（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string sKeyB { get; set; }

        /// <summary>
        /// 参数编号21（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string oldsKeyA { get; set; }

        /// <summary>
        /// 参数编号22（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string oldsKeyB { get; set; }

        /// <summary>
        /// 参数编号41
        /// </summary>
        [DataMember]
        public int IsGiven { get; set; }

        /// <summary>
        /// 参数编号42（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string CpuKey { get; set; }

        /// <summary>
        /// 参数编号43
        /// </summary>
        [DataMember]
        public int IntervalTime { get; set; }

        /// <summary>
        /// 参数编号48
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 参数编号51
        /// </summary>
        [DataMember]
        public int BroadcastBalance { get; set; }

        /// <summary>
        /// 参数编号52
        /// </summary>
        [DataMember]
        public string WiFiName { get; set; }

        /// <summary>
        /// 参数编号53（3DES加密保存，读取时解密）
        /// </summary>
        [DataMember]
        public string WiFiPassword { get; set; }

        /// <summary>
        /// 参数编号54
        /// </summary>
        [DataMember]
        public int ConsumptionVoice { get; set; }

        /// <summary>
        /// 参数编号55
        /// </summary>
        [DataMember]
        public int UseReadCard { get; set; }

        /// <summary>
        /// 参数编号56
        /// </summary>
        [DataMember]
        public int IsAllowOffline { get; set; }

        /// <summary>
        /// 参数编号57
        /// </summary>
        [DataMember]
        public string ServiceDomainName { get; set; }

        /// <summary>
        /// 参数编号58
        /// </summary>
        [DataMember]
        public int ServicePort { get; set; }

        /// <summary>
        /// 参数编号59
        /// </summary>
        [DataMember]
        public int WhiteListPeriod { get; set; }

        /// <summary>
        /// 参数编号60
        /// </summary>
        [DataMember]
        public int IsUseWaterDevice { get; set; }

        /// <summary>
        /// 参数编号61
        /// </summary>
        [DataMember]
        public string RechargeAmountLimits { get; set; }

        /// <summary>
        /// 参数编号63
        /// </summary>
        [DataMember]
        public string CompanyPhone { get; set; }

        /// <summary>
        /// 参数编号64
        /// </summary>
        [DataMember]
        public string CompanyAddress { get; set; }

        /// <summary>
        /// 参数编号68
        /// </summary>
        [DataMember]
        public string NumberPrefix { get; set; }

        /// <summary>
        /// 参数编号69
        /// </summary>
        [DataMember]
        public int NumberDigits { get; set; }
    }
}
