using System;

namespace JALVIVIK.Docking
{
    /// <summary>
    /// 海康人员（HkPersonList.list 的元素；其字段无调用方读取）
    /// </summary>
    [Serializable]
    public class HkPerson
    {
    }

    /// <summary>
    /// 海康组织（HkOrgList.list 的元素；其字段无调用方读取）
    /// </summary>
    [Serializable]
    public class HkOrg
    {
    }
}
