/*
 * Maps one Member_Info row: identity, card, wallet balances, limits and audit columns. Stored
 * columns carry TableColumn. Six of them also carry a ForeignKey naming another table, a key
 * column and the columns to bring along. Each such name or alias matches a DataMember-only
 * property here. For example, CardType lists LimitMoney as LimitMoneyC, which keeps the card
 * type's limit apart from the member's own LimitMoney. MemberState joins on StatusNo instead of
 * ID. OperationType and the IncDec members are transient inputs. Gender is derived from Sex, and
 * ToJson and ToList delegate to helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 人员（持卡人）信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Member_Info")]
    public class Member_Info : AbsModel
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember, TableColumn]
        public string MemberNo { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DataMember, TableColumn]
        public string MemberName { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        [DataMember, TableColumn]
        public string EnglishNames { get; set; }

        /// <summary>
        /// 性别：0男 1女 2保密
        /// </summary>
        [DataMember, TableColumn]
        public int? Sex { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [DataMember, TableColumn]
        public string MemberCardNo { get; set; }

        /// <summary>
        /// 卡序列号
        /// </summary>
        [DataMember, TableColumn]
        public string MemberCardSN { get; set; }

        /// <summary>
        /// 营业网点信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Business_Info", "BusinessName", "ID", "", "bs")]
        public string BusinessID { get; set; }

        /// <summary>
        /// 所属区域
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }

        /// <summary>
        /// 组织机构ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Org_Info", "OrgName,FullPath", "ID", "", "og")]
        public string OrgID { get; set; }

        /// <summary>
        /// 所属组织
        /// </summary>
        [DataMember]
        public string OrgName { get; set; }

        /// <summary>
        /// 组织全路径
        /// </summary>
        [DataMember]
        public string FullPath { get; set; }

        /// <summary>
        /// 卡类别ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("CardType_Info", "CardsName,LimitMoney as LimitMoneyC,LimitTime as LimitTimeC,ExCardFee,IsReturnDeposit,IsRefund", "ID", "", "ct")]
        public string CardType { get; set; }

        /// <summary>
        /// 卡级别
        /// </summary>
        [DataMember]
        public string CardsName { get; set; }

        /// <summary>
        /// 卡级别日限额
        /// </summary>
        [DataMember]
        public decimal? LimitMoneyC { get; set; }

        /// <summary>
        /// 卡级别日限次
        /// </summary>
        [DataMember]
        public int? LimitTimeC { get; set; }

        /// <summary>
        /// 换卡费
        /// </summary>
        [DataMember]
        public decimal? ExCardFee { get; set; }

        /// <summary>
        /// 退押金
        /// </summary>
        [DataMember]
        public int? IsReturnDeposit { get; set; }

        /// <summary>
        /// 退款
        /// </summary>
        [DataMember]
        public int? IsRefund { get; set; }

        /// <summary>
        /// 卡状态ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("CardStatus_Info", "StatusName,StatusColor", "StatusNo", "", "cs")]
        public int? MemberState { get; set; }

        /// <summary>
        /// 用户状态
        /// </summary>
        [DataMember]
        public string StatusName { get; set; }

        /// <summary>
        /// 状态颜色
        /// </summary>
        [DataMember]
        public string StatusColor { get; set; }

        /// <summary>
        /// 数据字典ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("DataDictionary_Info", "DictionaryContent as IDTypeName", "ID", "", "dt")]
        public string IDType { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string IDTypeName { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember, TableColumn]
        public string IDNO { get; set; }

        /// <summary>
        /// 职务ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Post_Info", "PostName", "ID", "", "ps")]
        public string PostID { get; set; }

        /// <summary>
        /// 职务
        /// </summary>
        [DataMember]
        public string PostName { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        [DataMember, TableColumn]
        public string Phone { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        [DataMember, TableColumn]
        public string Address { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        [DataMember, TableColumn]
        public string Nation { get; set; }

        /// <summary>
        /// 籍贯
        /// </summary>
        [DataMember, TableColumn]
        public string Nativeplace { get; set; }

        /// <summary>
        /// 照片
        /// </summary>
        [DataMember, TableColumn]
        public string MemberPic { get; set; }

        /// <summary>
        /// 人脸特征码
        /// </summary>
        [DataMember, TableColumn]
        public string FaceFeatureCode { get; set; }

        /// <summary>
        /// 密码（3DES加密）
        /// </summary>
        [DataMember, TableColumn]
        public string PinCode { get; set; }

        /// <summary>
        /// 现金钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Balance { get; set; }

        /// <summary>
        /// 补贴钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Subsidies { get; set; }

        /// <summary>
        /// 赠送钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? GiftBalance { get; set; }

        /// <summary>
        /// 次数钱包
        /// </summary>
        [DataMember, TableColumn]
        public int? Times { get; set; }

        /// <summary>
        /// 押金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Deposit { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        [DataMember, TableColumn]
        public int? Integral { get; set; }

        /// <summary>
        /// 日限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? LimitMoney { get; set; }

        /// <summary>
        /// 日限次
        /// </summary>
        [DataMember, TableColumn]
        public int? LimitTime { get; set; }

        /// <summary>
        /// 保留金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ReservedAmount { get; set; }

        /// <summary>
        /// 卡流水号
        /// </summary>
        [DataMember, TableColumn]
        public int? SerialNo { get; set; }

        /// <summary>
        /// 开户日期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? AccountTime { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? Period { get; set; }

        /// <summary>
        /// A stored string column with no ForeignKey, so nothing is declared to join from it.
        /// </summary>
        [DataMember, TableColumn]
        public string OpenIDFri { get; set; }

        /// <summary>
        /// Stored like OpenIDFri, as a plain string column with no join.
        /// </summary>
        [DataMember, TableColumn]
        public string OpenIDSec { get; set; }

        /// <summary>
        /// 餐厅信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Canteen_Info", "CanteenName", "ID", "", "cn")]
        public string ReservedFieldsFri { get; set; }

        /// <summary>
        /// 所属食堂
        /// </summary>
        [DataMember]
        public string CanteenName { get; set; }

        /// <summary>
        /// Unlike ReservedFieldsFri, which names Canteen_Info so CanteenName can be filled, this
        /// column declares no join and has no paired display property.
        /// </summary>
        [DataMember, TableColumn]
        public string ReservedFieldsSec { get; set; }

        /// <summary>
        /// A plain string column with no join, stored like ReservedFieldsSec.
        /// </summary>
        [DataMember, TableColumn]
        public string ReservedFieldsThri { get; set; }

        /// <summary>
        /// 余额操作：1加 2减（更新时按增减量修改余额）
        /// </summary>
        [DataMember]
        public int? OperationType { get; set; }

        /// <summary>
        /// Has DataMember but no TableColumn, so it is not one of the table's own columns. Being a
        /// non-nullable decimal, it reads 0 rather than null when unset, unlike the nullable wallet
        /// columns such as Balance.
        /// </summary>
        [DataMember]
        public decimal IncDecAmount { get; set; }

        /// <summary>
        /// Transient like IncDecAmount: a non-nullable decimal that is not a stored column and
        /// defaults to 0.
        /// </summary>
        [DataMember]
        public decimal IncDecSubsidies { get; set; }

        /// <summary>
        /// Same pattern: a non-nullable decimal, not a stored column, defaulting to 0.
        /// </summary>
        [DataMember]
        public decimal IncDecGiftAmount { get; set; }

        /// <summary>
        /// The int counterpart of the IncDec amounts: not a stored column, and 0 when unset.
        /// </summary>
        [DataMember]
        public int IncDecTimes { get; set; }

        /// <summary>
        /// Also a non-nullable, non-column int that defaults to 0.
        /// </summary>
        [DataMember]
        public int IncDecIntegral { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Admin_Info", "AdminName as OperatorName", "ID", "", "op")]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

        /// <summary>
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember, TableColumn]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 性别名称
        /// </summary>
        public string Gender
        {
            // A read-only computed property with no setter, re-derived from Sex on every read. It
            // has neither DataMember nor TableColumn, so DataContractSerializer leaves it out.
            get
            {
                // For a nullable int, a case constant matches only when Sex has that value, so a
                // null Sex falls through to default.
                switch (Sex)
                {
                    // The mapping follows the code list in Sex's own comment.
                    case 0: return "男";
                    case 1: return "女";
                    case 2: return "保密";
                    // Any other value lands here. For example, a null Sex or a Sex of 3 both yield
                    // an empty string.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 转为Json字符串（写日志用）
        /// </summary>
        public string ToJson()
        {
            // Passes the whole instance to JsonNetHelper rather than a chosen subset, so which
            // members appear in the string is decided by that helper.
            return JsonNetHelper.ToJson(this);
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<Member_Info> ToList(DataTable dt)
        {
            // Delegates to ModelConverter typed to Member_Info. Joined columns such as OrgName or
            // StatusName must already be in the DataTable, because nothing here adds them.
            return ModelConverter.ToList<Member_Info>(dt);
        }
    }
}
