/*
 * Holds process-wide integration settings as public static fields, and wraps a few SDK calls:
 * department lookup, paged user lookup and SMS sending. Each wrapper blocks on the SDK task's
 * Result, so the calling thread waits for the HTTP round trip. InitConfig is the one shown member
 * that both updates the OA credentials and passes them to SdkOptions. The other types are
 * serializable data shapes for responses and lists. HkResponseBase works out success from its
 * code, and CFBusinessType numbers the business variants, with BusinessType fixed at None.
 */
using As.NetFw.SDK;
using As.NetFw.SDK.Api;
using As.NetFw.SDK.Entity;
using Newtonsoft.Json;
using System;

namespace JALVIVIK.Docking
{
    /// <summary>
    /// 自定义功能
    /// </summary>
    public class CustomFunction
    {
        /// <summary>
        /// 业务类别
        /// </summary>
        public const CFBusinessType BusinessType = JALVIVIK.Docking.CFBusinessType.None;

        #region 连接字符串
        /// <summary>
        /// These are const, like BusinessType and IsWeChatOrderFoodPrintSmallTicket, so other
        /// assemblies copy the values in when they are compiled; changing them only takes effect
        /// once those callers are recompiled.
        /// </summary>
        public const string CF_YUZHENG_ConnStr = "YUZHENGConnStr";

        public const string CF_CalviTo_ConnStr = "CalviToDbConnStr";

        /// <summary>
        /// 默认0不打印，1打印
        /// </summary>
        public const int IsWeChatOrderFoodPrintSmallTicket = 0;



        #endregion

        #region OA

        /// <summary>
        /// 第三方应用ID
        /// </summary>
        public static string CF_OA_AppId = "YOUR_OA_APP_ID";
        /// <summary>
        /// 第三方应用秘钥
        /// </summary>
        public static string CF_OA_AppSecret = "YOUR_OA_APP_SECRET";

        /// <summary>
        /// Assigns the static fields before forwarding the same pair to SdkOptions, so both hold
        /// matching values; there is no locking, and a later call replaces the credentials for
        /// every caller in the process.
        /// </summary>
        public static void InitConfig(string appid, string secret)
        {
            CF_OA_AppId = appid;
            CF_OA_AppSecret = secret;
            SdkOptions.InitConfig(CF_OA_AppId, CF_OA_AppSecret);
        }

        /// <summary>
        /// With the default empty dptName the name filter is passed to the SDK as an empty string;
        /// .Result blocks, and a faulted task surfaces as an AggregateException rather than the
        /// original exception.
        /// </summary>
        public static DptList[] GetDptList(string dptName = "")
        {
            HttpResponseResultModel httpResponseResult = AuthorityApi.GetDptList(dptName).Result;
            if (httpResponseResult.Result == DoResult.Success)
            {
                // Data is parsed as a JSON array of department objects; on a non-success result
                // the method returns null, so callers must check before iterating, and a JSON null
                // body also yields null here.
                DptList[] dptArray = JsonConvert.DeserializeObject<DptList[]>(httpResponseResult.Data);
                return dptArray;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 用户分页列表
        /// </summary>
        public static ResponseBase<UserList[]> UserListPage(string userName = "", string trueName = "", string dptName = "", string mobilePhone = "", int pageIndex = 1, int pageSize = 10)
        {
            // Paging is 1-based by default (pageIndex 1, pageSize 10); the arguments go straight
            // to the SDK without range checks, so zero or negative values are left for the service
            // to handle.
            HttpResponseResultModel httpResponseResult = AuthorityApi.UserListPage(userName, trueName, dptName, mobilePhone, pageIndex, pageSize).Result;
            if (httpResponseResult.Result == DoResult.Success)
            {
                var data = httpResponseResult.GetData<ResponseBase<UserList[]>>();
                // Success is set to true on this path whatever the payload contained, so it marks
                // that the HTTP call succeeded rather than anything reported inside the data.
                data.Success = true;
                return data;
            }
            else
            {
                // The failure path returns a new empty response and drops the message and data
                // from httpResponseResult, so the cause of a failure is not passed back to the
                // caller.
                return new ResponseBase<UserList[]>();
            }
        }
        #endregion

        #region 短信
        /// <summary>
        /// 短信发送
        /// </summary>
        /// <param name="PhoneNumbers">手机号，多个用英文,隔开</param>
        /// <param name="Content">发送内容</param>
        public static void MobsetSend(string PhoneNumbers, string Content)
        {
            // Blocks until the SMS call finishes; PhoneNumbers is forwarded unchanged, so a
            // comma-separated list is split, if at all, by the SDK or service.
            var res = As.NetFw.SDK.Api.Basic.SmsApi.MobsetSend(PhoneNumbers, Content).Result;
        }
        #endregion

        #region 工行
        /// <summary>
        /// ICBC settings default to empty strings; being public static, they can be set by any code
        /// in the process, and every reader sees the latest assignment.
        /// </summary>
        public static string ICBCAppId = string.Empty;
        public static string ICBCPivateKey = string.Empty;
        public static string ICBCMerId = string.Empty;
        public static string ICBCMerAcct = string.Empty;
        public static string ICBCMerPrtclNo = string.Empty;
        public static string APIGW_PUBLIC_KEY = string.Empty;
        #endregion

        #region AKM
        /// <summary>
        /// Every AKM setting is a string, including AKMhttpPort and AKMhttpsPort, so any numeric
        /// parsing or validation is up to whoever reads them.
        /// </summary>
        public static string AKMappId = string.Empty;
        public static string AKMappSecret = string.Empty;
        public static string AKMhost = string.Empty;
        public static string AKMcontextPath = string.Empty;
        public static string AKMhttpPort = string.Empty;
        public static string AKMhttpsPort = string.Empty;
        public static string AKMstage = string.Empty;
        public static string AKMpublicKey = string.Empty;
        public static string AKMcheckUsrIdCard = string.Empty;
        public static string AKMcheckUsrName = string.Empty;
        public static string AKMcityNo = string.Empty;
        public static string AKMsiteId = string.Empty;
        public static string AKMserverUrl = string.Empty;
        public static string AKMgroupId = string.Empty;
        #endregion

        #region 就餐机
        /// <summary>
        /// Credential pair kept apart from CF_CalviTo_ConnStr, which is only a const name and holds
        /// no secret itself.
        /// </summary>
        public static string CalviToAppID = string.Empty;
        public static string CalviToAppSecret = string.Empty;
        #endregion

        #region 建行珠海市通
        /// <summary>
        /// 校园编号登记的 校园编码 通过下载 的签名交易文件解压后获取   必填
        /// </summary>
        public static string CCBZHST_CAMPUS_ID = string.Empty;
        /// <summary>
        /// 集团方编号  被特约方登记的 受理代理商编码   必填
        /// </summary>
        public static string CCBZHST_CORP_ID = string.Empty;
        /// <summary>
        /// 分配给校园的 accessKey   必填
        /// </summary>
        public static string CCBZHST_SAFE_KEY = string.Empty;
        /// <summary>
        /// 签名文件的存放的绝对路径，注意以 “/”结尾，必须具有可读写权限 仅使用了签名交易功能的校园必填
        /// </summary>
        public static string CCBZHST_BILL_PATH = string.Empty;

        public static string CCBZHST_BILL_PATH_BACKUP = string.Empty;
        /// <summary>
        /// 请求地址 必填
        /// </summary>
        public static string CCBZHST_API_URL = string.Empty; 
        #endregion

        #region 建行兼容悲惠学
        public static string CCBJRHX_ECARDEVID = string.Empty;
        public static string CCBJRHX_SCHID = string.Empty;
        /// <summary>
        /// 与EcardEvId绑定的商户号md5加密后取前10位
        /// </summary>
        public static string CCBJRHX_MERCHANTID = string.Empty;
        /// <summary>
        /// posid md5加密后取前6位
        /// </summary>
        public static string CCBJRHX_POSID = string.Empty;
        /// <summary>
        /// Unlike CCBJRHX_MERCHANTID and CCBJRHX_POSID, whose comments say they hold truncated MD5
        /// digests (10 and 6 characters), the remaining values have no stated format.
        /// </summary>
        public static string CCBJRHX_BRANCHID = string.Empty;
        public static string CCBJRHX_PUBKEY = string.Empty;
        public static string CCBJRHX_MERFLAG = string.Empty;
        public static string CCBJRHX_TERMNO1 = string.Empty;
        public static string CCBJRHX_TERMNO2 = string.Empty;
        public static string CCBJRHX_API_URL = string.Empty;
        #endregion

        #region AUV
        /// <summary>
        /// AUV AppId
        /// </summary>
        public static string AUVAppId = string.Empty;
        /// <summary>
        /// AUV密钥
        /// </summary>
        public static string AUVSecret = string.Empty;
        /// <summary>
        /// AUV设备Id
        /// </summary>
        public static string AUVDeviceId = string.Empty;

        /// <summary>
        /// 第三方微信缓存数据
        /// </summary>
        public static string AUVWechatClientHost = string.Empty;
        /// <summary>
        /// 第三方微信AppID
        /// </summary>
        public static string AUVWechatAppId = string.Empty;
        /// <summary>
        /// 第三方微信AppSecret
        /// </summary>
        public static string AUVWechatSecret = string.Empty; 
        #endregion

        /// <summary>
        /// 日志记录
        /// </summary>
        public static Action<object, object> LogWarn = null;
    }


    /// <summary>
    /// deptCode is an int, so in GetDptList a non-numeric department code in the JSON makes
    /// deserialization throw instead of returning null.
    /// </summary>
    [Serializable]
    public class DptList
    {
        /// <summary>
        /// 部门编码
        /// </summary>
        public int deptCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string deptName { get; set; }

    }

    /// <summary>
    /// Json.NET uses these snake_case property names as JSON keys by default, so renaming a
    /// property changes which key it binds to.
    /// </summary>
    [Serializable]
    public class EmployeeCardList
    {
        public string emp_id { get; set; }
        public string card_sn { get; set; }
    }

    [Serializable]
    public class EmployeeList
    {
        /// <summary>
        /// Every employee field is a string, birth_date included, so no date or number parsing
        /// happens when the object is filled.
        /// </summary>
        public string emp_id { get; set; }
        public string emp_fname { get; set; }
        public string id_card { get; set; }
        public string depart_id { get; set; }
        public string job_id { get; set; }
        public string sex { get; set; }
        public string email { get; set; }
        public string phone_code { get; set; }
        public string address { get; set; }
        public string link_man { get; set; }
        public string birth_date { get; set; }
        public string contactphone { get; set; }
    }
    /// <summary>
    /// 海康BarCode
    /// </summary>
    [Serializable]
    public class HkBarCode
    {
        /// <summary>
        /// 条码
        /// </summary>
        public string barCode { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string cardNo { get; set; }
    }

    /// <summary>
    /// 海康HkPersonPhoto
    /// </summary>
    [Serializable]
    public class HkPersonPhoto
    {
        /// <summary>
        /// Plain string holder; the photo link is kept as picUri text and is not parsed or checked.
        /// </summary>
        public string personPhotoIndexCode { get; set; }
        public string picUri { get; set; }
        public string serverIndexCode { get; set; }
        public string personId { get; set; }
    }
    /// <summary>
    /// 海康人员
    /// </summary>
    [Serializable]
    public class HkPersonList
    {
        /// <summary>
        /// Page envelope: list holds the entries of pageNo, while total and pageSize come as
        /// reported, with no check that list length matches pageSize.
        /// </summary>
        public int total { get; set; }
        public int pageNo { get; set; }
        public int pageSize { get; set; }
        public HkPerson[] list { get; set; }
    }


    /// <summary>
    /// HkPersonState
    /// </summary>
    [Serializable]
    public class HkPersonState
    {
        /// <summary>
        /// Successes and failures arrive in separate arrays; clientId is the field both share for
        /// matching an outcome back to its entry.
        /// </summary>
        public HkPersonSuccesses[] successes { get; set; }
        public HkPersonFailures[] failures { get; set; }
    }

    /// <summary>
    /// HkPersonSuccesses
    /// </summary>
    [Serializable]
    public class HkPersonSuccesses
    {
        public int clientId { get; set; }
        public string personId { get; set; }
    }

    [Serializable]
    public class HkPersonFailures
    {
        public int clientId { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
    }


    /// <summary>
    /// code and msg start as empty strings, so a payload with no code leaves Success false instead
    /// of reading a null.
    /// </summary>
    [Serializable]
    public class HkResponseBase<T>
    {
        public string code { get; set; } = "";

        public string msg { get; set; } = "";

        public T data { get; set; }

        public bool Success
        {
            // Success is true only when code is exactly "0" ("0" has no letters, so ignoring case
            // changes nothing); "00", " 0" or null give false, and since it has no setter,
            // Json.NET writes it on serialize but never reads it back.
            get { return "0".Equals(code, StringComparison.OrdinalIgnoreCase); }
        }
    }
    /// <summary>
    /// Same success/failure split as HkPersonState, with orgIndexCode in place of personId on the
    /// success side.
    /// </summary>
    [Serializable]
    public class HkOrgState
    {
        public HkOrgSuccesses[] successes { get; set; }
        public HkOrgFailures[] failures { get; set; }
    }

    [Serializable]
    public class HkOrgSuccesses
    {
        public int clientId { get; set; }
        public string orgIndexCode { get; set; }
    }

    [Serializable]
    public class HkOrgFailures
    {
        public int clientId { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
    }


    /// <summary>
    /// 组织列表
    /// </summary>
    [Serializable]
    public class HkOrgList
    {
        /// <summary>
        /// Same paging shape as HkPersonList, holding HkOrg entries.
        /// </summary>
        public int total { get; set; }
        public int pageNo { get; set; }
        public int pageSize { get; set; }
        public HkOrg[] list { get; set; }
    }

    /// <summary>
    /// Holds only an emp_id, the same key field used by EmployeeList and EmployeeCardList.
    /// </summary>
    [Serializable]
    public class Leaved_EmpsList
    {
        public string emp_id { get; set; }
    }
    /// <summary>
    /// Element type of the UserListPage result; deptCode is a string here but an int in DptList, so
    /// joining users to departments needs a conversion.
    /// </summary>
    [Serializable]
    public class UserList
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string iUserCode { get; set; }
        /// <summary>
        /// 用户名称（姓名）
        /// </summary>
        public string sUserName { get; set; }
        /// <summary>
        /// 登陆名
        /// </summary>
        public string sLogonName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string sex { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public string birthday { get; set; }
        /// <summary>
        /// 用户邮箱
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string deptCode { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string deptName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string mobilePhone { get; set; }
        /// <summary>
        /// 员工号
        /// </summary>
        public string sStaffCode { get; set; }
    }
    /// <summary>
    /// 业务类别
    /// </summary>
    public enum CFBusinessType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// OA
        /// </summary>
        OA,

        /// <summary>
        /// Members without explicit values count up from None = 0, so YUZHENG is 2, and inserting a
        /// member above it shifts every later number.
        /// </summary>
        YUZHENG,

        /// <summary>
        /// 智慧校园
        /// </summary>
        YangzhouSmartSchool,

        /// <summary>
        /// 建行生活平台
        /// </summary>
        CCBYueLife,

        /// <summary>
        /// 工行
        /// </summary>
        ICBC,

        /// <summary>
        /// 通过终端绑定卡类型
        /// </summary>
        TerminalBindingCardType,

        /// <summary>
        /// AKM is 7 (None 0, OA 1, YUZHENG 2, YangzhouSmartSchool 3, CCBYueLife 4, ICBC 5,
        /// TerminalBindingCardType 6).
        /// </summary>
        AKM,

        /// <summary>
        /// 街道办食堂
        /// </summary>
        StreetOfficeFood,

        /// <summary>
        /// 交通系统
        /// </summary>
        CampusTransportationSystem,

        /// <summary>
        /// 就餐机
        /// </summary>
        CalviToMeal,

        /// <summary>
        /// 学院改造
        /// </summary>
        SCZYAF,

        /// <summary>
        /// 炼油厂
        /// </summary>
        YanAnLianYouChang,

        /// <summary>
        /// XinjiangSuiZong is 13, following YanAnLianYouChang at 12.
        /// </summary>
        XinjiangSuiZong,

        /// <summary>
        /// 建行珠海市通
        /// </summary>
        CCBZHST,

        /// <summary>
        /// 计费系统
        /// </summary>
        CashierTerminal,

        /// <summary>
        /// YingHuiKuangShan is 16, after CCBZHST 14 and CashierTerminal 15.
        /// </summary>
        YingHuiKuangShan,


        /// <summary>
        /// AUVTakeFoodCupboard is 17 and CCBJianRongHuiXue 18; new members added after the last
        /// keep the existing numbers unchanged.
        /// </summary>
        AUVTakeFoodCupboard,

        /// <summary>
        /// 建行兼容悲惠学
        /// </summary>
        CCBJianRongHuiXue
    }
}
