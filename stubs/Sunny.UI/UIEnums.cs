// Stand-in for the Sunny.UI control library (not the real one): the enums its callers use.
namespace Sunny.UI
{
    /// <summary>主题样式（此处仅作标记，不改变外观）</summary>
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray, White, Gold, LayuiGreen, LightOrange }

    /// <summary>菜单样式</summary>
    public enum UIMenuStyle { Custom, Black, White }

    /// <summary>下拉框样式</summary>
    public enum UIDropDownStyle { DropDown, DropDownList }

    /// <summary>圆角位置</summary>
    [System.Flags]
    public enum UICornerRadiusSides { None = 0, LeftTop = 1, RightTop = 2, RightBottom = 4, LeftBottom = 8, All = 15 }
}
