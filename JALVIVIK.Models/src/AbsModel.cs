using System;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 实体基类：所有数据表实体共有的主键
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class AbsModel
    {
        /// <summary>
        /// 主键（新增时为空则由数据层生成32位GUID）
        /// </summary>
        [DataMember, TableColumn, PrimaryKey]
        public string ID { get; set; }
    }
}
