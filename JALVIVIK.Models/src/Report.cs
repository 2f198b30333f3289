using System;
using System.Runtime.Serialization;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 报表（无对应数据表，仅作报表数据层、业务层、服务层的泛型参数）
    /// </summary>
    [Serializable]
    [DataContract]
    public class Report
    {
    }
}
