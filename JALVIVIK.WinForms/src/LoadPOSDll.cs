using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// Declares the entry points of POS_SDK.dll, with their result codes and a few receipt-line
    /// padding helpers. Every call returns an int code that must be read against the constants of
    /// its own family. POS_ES_* codes come from receipt calls, POS_PS_* codes from the query calls,
    /// and TSPL_* codes from the label calls. The families reuse numbers with different meanings.
    /// For example, 1 is paper out in both POS_ES and TSPL status, but -2 is a port write failure
    /// for POS_ES and a parameter of zero or less for TSPL. Never compare a TSPL result against a
    /// POS_ES constant.
    /// </summary>
    public class LoadPOSDll
    {
        /// <summary>
        /// This version string is a fixed constant of this wrapper that GetDllVer reports. It is
        /// not read from the native DLL, so it changes only when edited here.
        /// </summary>
        private const string _DllVer = "1.0.0.7";

        /// <summary>
        /// Every DllImport in this class names this file. The Windows loader looks for it only when
        /// the first imported function is called, so a missing or mismatched DLL shows up then as
        /// DllNotFoundException or EntryPointNotFoundException, not when the class is used.
        /// </summary>
        private const string _DllName = "POS_SDK.dll";

        /// <summary>
        /// 打印机连接方式：COM
        /// </summary>
        public const int POS_PT_COM = 1000;

        /// <summary>
        /// 打印机连接方式：LPT
        /// </summary>
        public const int POS_PT_LPT = 1001;

        /// <summary>
        /// 打印机连接方式：USB
        /// </summary>
        public const int POS_PT_USB = 1002;

        /// <summary>
        /// 打印机连接方式：网口
        /// </summary>
        public const int POS_PT_NET = 1003;

        /// <summary>
        /// 错误码(Query2：指令查询方式)：正常
        /// </summary>
        public const int POS_PS_NORMAL = 3001;

        /// <summary>
        /// 错误码(Query1：实时查询方式)：缺纸
        /// </summary>
        public const int POS_PS_PAPEROUT = 3002;

        /// <summary>
        /// 错误码(Query1：实时查询方式)：打印头过热
        /// </summary>
        public const int POS_PS_HEAT = 3003;

        /// <summary>
        /// 错误码(Query1：实时查询方式)：护盖开启
        /// </summary>
        public const int POS_PS_DOOROPEN = 3004;

        /// <summary>
        /// 错误码(Query1：实时查询方式)：打印缓存空
        /// </summary>
        public const int POS_PS_BUFFEROUT = 3005;

        /// <summary>
        /// 错误码(Query1：实时查询方式)：切刀运行中
        /// </summary>
        public const int POS_PS_CUT = 3006;

        /// <summary>
        /// 错误码(Query1：实时查询方式)：钱箱打开
        /// </summary>
        public const int POS_PS_DRAWERHIGH = 3007;

        /// <summary>
        /// 错误码：纸尾
        /// </summary>
        public const int POS_ES_PAPERENDING = 6;

        /// <summary>
        /// 错误码：钱箱打开
        /// </summary>
        public const int POS_ES_DRAWERHIGH = 5;

        /// <summary>
        /// 错误码：切刀运行中
        /// </summary>
        public const int POS_ES_CUT = 4;

        /// <summary>
        /// 错误码：护盖开启
        /// </summary>
        public const int POS_ES_DOOROPEN = 3;

        /// <summary>
        /// 错误码：打印头过热
        /// </summary>
        public const int POS_ES_HEAT = 2;

        /// <summary>
        /// 错误码：缺纸
        /// </summary>
        public const int POS_ES_PAPEROUT = 1;

        /// <summary>
        /// 函数执行成功
        /// </summary>
        public const int POS_ES_SUCCESS = 0;

        /// <summary>
        /// 函数执行失败：非法参数
        /// </summary>
        public const int POS_ES_INVALIDPARA = -1;

        /// <summary>
        /// 函数执行失败：写端口失败
        /// </summary>
        public const int POS_ES_WRITEFAIL = -2;

        /// <summary>
        /// 函数执行失败：读端口失败
        /// </summary>
        public const int POS_ES_READFAIL = -3;

        /// <summary>
        /// 非单色位图：仅支持点阵打印
        /// </summary>
        public const int POS_ES_NONMONOCHROMEBITMAP = -4;

        /// <summary>
        /// 查询超时:采用指令透传方式，发送查询指令后超时未收到打印机返回值
        /// </summary>
        public const int POS_ES_OVERTIME = -5;

        /// <summary>
        /// 文件打开异常
        /// </summary>
        public const int POS_ES_FILEOPENERROR = -6;

        /// <summary>
        /// 函数执行失败：其余异常错误
        /// </summary>
        public const int POS_ES_OTHERERRORS = -100;

        /// <summary>
        /// 条码类型：UPCA
        /// </summary>
        public const int POS_BT_UPCA = 4001;

        /// <summary>
        /// 条码类型：UPCE
        /// </summary>
        public const int POS_BT_UPCE = 4002;

        /// <summary>
        /// 条码类型：JAN13 (EAN)
        /// </summary>
        public const int POS_BT_JAN13 = 4003;

        /// <summary>
        /// 条码类型：JAN8 (EAN)
        /// </summary>
        public const int POS_BT_JAN8 = 4004;

        /// <summary>
        /// 条码类型：CODE39
        /// </summary>
        public const int POS_BT_CODE39 = 4005;

        /// <summary>
        /// 条码类型：ITF
        /// </summary>
        public const int POS_BT_ITF = 4006;

        /// <summary>
        /// 条码类型：CODABAR
        /// </summary>
        public const int POS_BT_CODABAR = 4007;

        /// <summary>
        /// 条码类型：CODE93
        /// </summary>
        public const int POS_BT_CODE93 = 4073;

        /// <summary>
        /// 条码类型：CODE128
        /// </summary>
        public const int POS_BT_CODE128 = 4074;

        /// <summary>
        /// 2D条码类型：PDF417
        /// </summary>
        public const int POS_BT_PDF417 = 4100;

        /// <summary>
        /// 2D条码类型：DATAMATRIX
        /// </summary>
        public const int POS_BT_DATAMATRIX = 4101;

        /// <summary>
        /// 2D条码类型：QRCODE
        /// </summary>
        public const int POS_BT_QRCODE = 4102;

        /// <summary>
        /// 条码HRI类型：无HRI
        /// </summary>
        public const int POS_HT_NONE = 4011;

        /// <summary>
        /// 条码HRI类型：条码上方
        /// </summary>
        public const int POS_HT_UP = 4012;

        /// <summary>
        /// 条码HRI类型：条码下方
        /// </summary>
        public const int POS_HT_DOWN = 4013;

        /// <summary>
        /// 条码HRI类型：条码上下均打印
        /// </summary>
        public const int POS_HT_BOTH = 4014;

        /// <summary>
        /// 查询错误状态：纸张用完
        /// </summary>
        public const int TSPL_PRINTER_STATUS_OUTPAPER = 1;

        /// <summary>
        /// 查询错误状态：工作中
        /// </summary>
        public const int TSPL_PRINTER_STATUS_WORK = 2;

        /// <summary>
        /// 查询错误状态：机盖开启
        /// </summary>
        public const int TSPL_PRINTER_STATUS_ENCLOSURENOCLOSE = 3;

        /// <summary>
        /// 查询错误状态：出错
        /// </summary>
        public const int TSPL_PRINTER_STATUS_ERROR = 4;

        /// <summary>
        /// 错误参数：参数小于或等于0
        /// </summary>
        public const int TSPL_PARAM_LESS_EQUAL_ZERO = -2;

        /// <summary>
        /// 错误参数：超出范围
        /// </summary>
        public const int TSPL_PARAM_GREAT_RANGE = -3;

        /// <summary>
        /// 成功
        /// </summary>
        public const int TSPL_SUCCESS = 0;

        /// <summary>
        /// 错误参数：非法id
        /// </summary>
        public const int TSPL_IDERROR = -1;

        /// <summary>
        /// This instance property returns the constant above and makes no native call, so reading
        /// it does not prove that POS_SDK.dll can be loaded.
        /// </summary>
        public string GetDllVer
        {
            get { return _DllVer; }
        }

        /// <summary>
        /// 打开端口
        /// </summary>
        /// <param name="lpName"></param>
        /// <param name="iPort"></param>
        /// <param name="bFile"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Port_OpenA(string lpName, int iPort, bool bFile, string path);

        /// <summary>
        /// 打印字符
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="strBuff"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintStringA(int printID, string strBuff);

        /// <summary>
        /// 输出字节数据
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="strBuff"></param>
        /// <param name="ilen"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintData(int printID, Byte[] strBuff, int ilen);

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Port_Close(int printID);

        /// <summary>
        /// 切刀
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_CutPaper(int printID, int type, int len);

        /// <summary>
        /// 开钱箱
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iNum">0为接口1，1为接口2, 2代表全弹开</param>
        /// <param name="time1">发送开钱箱指令前保持的时间</param>
        /// <param name="time2">LOW保持的时间，单位10ms</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_CashDraw(int printID, int iNum, int time1, int time2);

        /// <summary>
        /// 查询打印机状态
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Status_QueryStatus(int printID);

        /// <summary>
        /// 未知，命令集查询
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Status_RTQueryStatus(int printID);

        /// <summary>
        /// 采用指令透传方式，发送实时状态查询指令，加入指定类型的判断
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Status_RTQueryTypeStatus(int printID, int n);

        /// <summary>
        /// 下载BMP文件到flash
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_DownloadBmpToFlashA(int printID, string strPath);

        /// <summary>
        /// 下载BMP文件到指定flash编号
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="strPath"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_DownloadBmpToFlashNumA(int printID, string strPath, int num);

        /// <summary>
        /// 打印BMP文件,且此函数不换行
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="strPath">bmp文件路径</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintBmpDirectA(int printID, string strPath);

        /// <summary>
        /// 打印汉字或字符
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iFont">扩展字符集 1.零度汉王繁体字库 2.GBK扩充字体 0.保留</param>
        /// <param name="iThick">字符加粗 0.无加粗 1.加粗</param>
        /// <param name="iWidth">字符宽度放大倍数 取值（1-8）</param>
        /// <param name="iHeight">字符高度放大倍数 取值（1-8）</param>
        /// <param name="iUnderLine">字符下划线 0.无下划线 1.下划线</param>
        /// <param name="lpString">打印的字符(UTF16-LE) 范围：32~126ASCII码（含字库）；只有ASCII码；19968~40869GBK编码（含字库）</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintFontStringA(int printID, int iFont, int iThick, int iWidth, int iHeight, int iUnderLine, string lpString);

        /// <summary>
        /// 获取当前打印机ID
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="Buff"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Input_PrinterId(int printID, StringBuilder Buff);

        /// <summary>
        /// 打印标签尾至打印位置
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_BlackMark(int printID);

        /// <summary>
        /// 指令透传方式,发送实时状态查询指令
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="second">超时时间</param>
        /// <returns>
        /// 错误码
        /// POS_PS_NORMAL 3001 正常
        /// POS_PS_PAPEROUT 3002 缺纸
        /// POS_PS_HEAT 3003 打印头过热
        /// POS_PS_DOOROPEN 3004 护盖开启
        /// POS_PS_BUFFEROUT 3005 打印缓存为空
        /// POS_PS_CUT 3006 切刀运行中
        /// POS_PS_DRAWERHIGH 3007 钱箱打开
        /// </returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Status_QueryTaskStatus(int printID, int second);

        /// <summary>
        /// 打印flash中保存的bmp图片
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="n">图片所保存的内存位置，如果n是0则打印整个flash，其余值则打印flash指定位置内图片</param>
        /// <returns>错误码，返回POS_ES_SUCCESS为成功</returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintFlashBmp(int printID, int n);

        /// <summary>
        /// 打印一维条码
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iType">条码的类型</param>
        /// <param name="iWidth">条码宽度调整值</param>
        /// <param name="iHeight">条码高度调整值</param>
        /// <param name="hri">条码HRI类型</param>
        /// <param name="lpString">要打印输出的字符</param>
        /// <returns>错误码，返回POS_ES_SUCCESS为成功
        /// 条码类型
        /// POS_BT_UPCA POS_BT_UPCE POS_BT_JAN13 POS_BT_JAN8 POS_BT_CODE39 POS_BT_ITF POS_BT_CODABAR POS_BT_CODE93 POS_BT_CODE128
        /// 条码HRI类型
        /// POS_HT_NONE POS_HT_UP POS_HT_DOWN POS_HT_BOTH
        /// </returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintOneDimensionalBarcodeA(int printID, int iType, int iWidth, int iHeight, int hri, string lpString);

        /// <summary>
        /// 打印二维条码，此函数需POS_Output_DownloadRamBmpA函数下载到RAM中
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iType">二维条码类型
        /// POS_BT_PDF417 POS_BT_DATAMATRIX POS_BT_QRCODE</param>
        /// <param name="parameter1">
        /// POS_BT_PDF417-行高
        /// POS_BT_DATAMATRIX-列高
        /// POS_BT_QRCODE-纠错等级 L:48 M:49 Q:50 H:51 (小写字母低纠错率，大写字母高纠错率)</param>
        /// <param name="parameter2">
        /// POS_BT_PDF417-模块宽度
        /// POS_BT_DATAMATRIX-模块宽度
        /// POS_BT_QRCODE-模块数量 1-16</param>
        /// <param name="parameter3">
        /// POS_BT_PDF417-纠错等级
        /// POS_BT_DATAMATRIX-数据圈数
        /// POS_BT_QRCODE-模块宽度 1-8</param>
        /// <param name="lpString">打印字节数据</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintTwoDimensionalBarcodeA(int printID, int iType, int parameter1, int parameter2, int parameter3, string lpString);

        /// <summary>
        /// 下载图片到ram中
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="lpFilePath"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_DownloadRamBmpA(int printID, string lpFilePath);

        /// <summary>
        /// 保存所下载的位图命令集
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="n">n=1 在打印机里，保存单色扫描的位图命令集，在打印机下一次重启之前一直保持 n=2 保存GRAY打印模式的位图命令集
        /// 否则 清除
        /// </param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_PrintRamBmp(int printID, int n);

        /// <summary>
        /// 打印测试页
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_PrintTestpage(int printID);

        /// <summary>
        /// 将彩色（24位）文件转换成（1位）黑白色
        /// </summary>
        /// <param name="szSourceFile"></param>
        /// <param name="szTargetFile"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int Color24_GrayBW(string szSourceFile, string szTargetFile);

        /// <summary>
        /// 旋转打印
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_SetRotaryPrint(int printID, int n);

        /// <summary>  
        /// 添加对API函数的引用,设置黑白打印模式  
        /// </summary>  
        /// <param name="bOppsite">0 取消黑白反显模式；1设置黑白反显模式</param>  
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_OppositeColor(int printID, bool bOppsite);

        /// <summary>
        /// 文本对齐方式
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iAlignType">0 左对齐</param>
        /// <returns></returns>
        [DllImport(_DllName, EntryPoint = "POS_Control_AlignType", CharSet = CharSet.Ansi)]
        public static extern int POS_Control_SetRotaryPrint(int printID, bool iAlignType);

        /// <summary>
        /// 发送本地文件打印
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="lpFilePath">文件路径(包含文件名).</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Output_SendLocalFileA(int printID, string lpFilePath);

        /// <summary>
        /// 复位打印机
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_ReSet(int printID);

        /// <summary>
        /// 倍宽高设置
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iDoubleWidth">倍宽打印</param>
        /// <param name="iDoubleHeight">倍高打印</param>
        /// <param name="iUnderLine">字符下划线 (下划线的颜色与字符颜色一致)</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_SetPrintFontC(int printID, bool iDoubleWidth, bool iDoubleHeight, bool iUnderLine);

        /// <summary>
        /// 反显设置
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="n">0.取消文本反显 1.设置文本反显</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_SetInvertedPrint(int printID, int n);

        /// <summary>
        /// 文本对齐模式
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="iAlignType">参数 0 : 左对齐 1 : 居中对齐 2 : 右对齐</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int POS_Control_AlignType(int printID, int iAlignType);

        #region TSPL命令

        /// <summary>
        /// SIZE 和 GAP 指令用于設定標籤機內定之標籤長度和間距。
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="PageWidth">标签宽度</param>
        /// <param name="PageHeight">标签高度</param>
        /// <returns>
        /// 
        /// </returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int PageSetupTSPL(int printID, int PageWidth, int PageHeight);

        /// <summary>
        /// 畫一矩形框線
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="StartX">矩形框左上角X 座標</param>
        /// <param name="StartY">矩形框左上角Y 座標 以打印方向左上角為坐標原点</param>
        /// <param name="LineWidth">矩形框寬度</param>
        /// <param name="LineHeight">矩形框高度</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int DrawLineTSPL(int printID, int StartX, int StartY, int LineWidth, int LineHeight);

        /// <summary>
        /// 列印 一使用BITMAP函数貼圖在缓冲区后，使用此函数列印标签
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="Set">列印份數</param>
        /// <param name="Copy">每一标签之相同張數</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int PrintTSPL(int printID, int Set, int Copy);

        /// <summary>
        /// 畫一矩形框線
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="LineWidth">线条宽度</param>
        /// <param name="top_left_x">左上角X座標</param>
        /// <param name="top_left_y">左上角Y座標 以打印方向左上角为坐標点</param>
        /// <param name="bottom_right_x">右下角X 坐标</param>
        /// <param name="bottom_right_y">右下角Y坐标</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int DrawBorderTSPL(int printID, int LineWidth, int top_left_x, int top_left_y, int bottom_right_x, int bottom_right_y);

        /// <summary>
        /// 打印文字 该命令可用于在标签上打印文字。
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="start_x">打印起始位置X坐标  以打印方向左上角为坐標原页</param>
        /// <param name="start_y">打印起始位置Y坐标</param>
        /// <param name="isSimplifiedChinese">仅简体打印机能有效，否则返回打印机不支持此指令</param>
        /// <param name="xMultiplication">字体放大倍数， x : 1 ~ 10, y : 1 ~ 10</param>
        /// <param name="yMultiplication">字体放大倍数， x : 1 ~ 10, y : 1 ~ 10</param>
        /// <param name="rotate">0 = 0 度旋转亦即顺时钟旋转0度（不旋转）, 1 = 90 度旋转亦即顺时钟旋转90 度, 2 = 180 度旋转亦即顺时钟旋转180 度, 3 = 270 度旋转亦即顺时钟旋转270 度</param>
        /// <param name="content">列印内容，若为简体中文，字串开头请加 CHR(12)</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int DrawTextTSPL(int printID, int start_x, int start_y, bool isSimplifiedChinese, int xMultiplication, int yMultiplication, int rotate, string content);


        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="start_x">打印起始位置X坐标  以打印方向左上角为坐標原页</param>
        /// <param name="start_y">打印起始位置Y坐标</param>
        /// <param name="type">
        /// barcode types
        /// -"CODE128"
        /// -"128M" ( CODE128 subset : Code A, Code B, Code C)
        /// -EAN128 ( CODE128 subset )
        /// -ITF25 ( interleaved 2 of 5)
        /// -"CODE39"
        /// -"CODE93"
        /// -"EAN13" ( EAN128 subset )
        /// -"EAN13+2" ( EAN128 subset )
        /// -"EAN13+5" ( EAN128 subset )
        /// -"EAN8" ( EAN128 subset )
        /// -"EAN8+2" (EAN128 subset )
        /// -"EAN8+5" ( EAN128 subset )
        /// -"CODA BAR"
        /// -"POST"
        /// -UPCA ( CODE128 subset )
        /// -"UPCA+2" ( CODE128 subset )
        /// -"UPCA+5" ( CODE128 subset )
        /// -"UPCE" (CODE128 subset )
        /// -"UPCE+2" ( CODE128 subset )
        /// -"UPCE+5" ( CODE128 subset )
        /// -"MSI"
        /// -"PLESSEY"
        /// -"ITF14"
        /// -"EAN14"
        /// -"CODE11"
        /// </param>
        /// <param name="height">条码高度</param>
        /// <param name="isReadable">条码上方字符打印方式： 0 : 不打印出人眼可识别之字符, 1 : 打印出人眼可识别之字符</param>
        /// <param name="rotate">
        /// 条码旋转角度
        ///  0 = 顺时钟旋转0 度, 1 = 顺时钟旋转90 度, 2 = 顺时钟旋转180 度, 3 = 顺时钟旋转270 度
        /// </param>
        /// <param name="narrowWidth">窄的 bar 宽度 X 方向点数设定 范 围 : 1 ~ 10</param>
        /// <param name="wideWidth">宽的 bar 宽度 X 方向点数设定 范 围 : 1 ~ 10</param>
        /// <param name="content">条码内容</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int DrawBarCodeTSPL(int printID, int start_x, int start_y, string type, int height, bool isReadable, int rotate, int narrowWidth, int wideWidth, string content);

        /// <summary>
        /// 清除缓冲区指令
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int ClearBuffTSPL(int printID);

        /// <summary>
        /// 该指令印出QRCode 二维条码
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="start_x">打印起始位置X坐标  以打印方向左上角为坐標原页</param>
        /// <param name="start_y">打印起始位置Y坐标</param>
        /// <param name="Max">M/m，设为低使用率资料编码方式；H/h，高使用率资料编码方式</param>
        /// <param name="content">打印的内容</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int Draw2DBarCodeTSPL(int printID, int start_x, int start_y, string Max, string content);

        /// <summary>
        /// 横式灰阶貼圖
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="isMoveFlash">是否保存在Flash</param>
        /// <param name="PathName">bmp的名稱或是物件名稱</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int DownLoadBitMapTSPL(int printID, bool isMoveFlash, string PathName);

        /// <summary>
        /// 打印賬貼圖
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="start_x">貼圖開始位置 X 座標 范围 : 0 ~ 9999</param>
        /// <param name="start_y">贴图开始位置 Y 坐标 范围 : 0 ~ 9999</param>
        /// <param name="fileName">贴图的文件名</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int PutBitMapTSPL(int printID, int start_x, int start_y, string fileName);

        /// <summary>
        /// 該指令可傳回標籤機目前的錯誤狀態
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int GetPrinterStatusTSPL(int printID);

        /// <summary>
        /// 启动内部蜂鸣器
        /// </summary>
        /// <param name="printID"></param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int DriveBeepTSPL(int printID);

        /// <summary>
        /// 選擇國際編碼表(預設值为CP437)
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="CharsetName">
        /// -Australia (CP437) PC-437 (8-Bit U.S.A. I/O Code Page 437)
        /// -Arabic (CP864) PC-864
        /// -Brazil (CP860) PC-860 (USA, Netherlands, and Portugal)
        /// -Canada-French/Canadian (CP863) PC-863 (Canadian-French/Canadian)
        /// -CentralEurope (CP852) PC-852 (Latin 2)
        /// -Cyrillic/Russian (CP855) PC-855
        /// -Denmark1 (CP865) PC-865 (Denmark 1/Norway 1/Sweden 1)
        /// -Denmark2 (CP850) PC-850 (Denmark 2/Finland 1/Italy 2/Spain 1)
        /// -France (CP437) PC-437 (France 1/Germany/ Spain 2/U.K./Portugal)
        /// -France2 (CP850) PC-850 (France 2)
        /// -Greece (CP851) PC851 (Greece (437G))
        /// -Greece2 (CP869) PC-869
        /// -Greece3 (CP737) PC-737
        /// -Germany (CP850) PC-850 (Germany 2)
        /// -Hebrew (CP862) PC-862
        /// -Hebrew2 (CP856) PC-856
        /// -Iceland (CP850) PC-850 (Iceland)
        /// -International (CP437) PC-437 International ANSC437
        /// -Italy (CP437) PC-437 (Italy 1))
        /// -Italy2-italian (CP850) PC-850 (Italy 2)
        /// -Japan (CP932/Shift-JIS) (Japanese shift-JIS encoding for Kanji. It is Microsoft (CP932).)
        /// -Japan1 (Not Support)
        /// -Japan2 (Not Support)
        /// -Jewish (CP1255) MS-Window-1255 (Ethnic/ Jewish)
        /// -Korea (CP949/Unified Hangul Code) (Korean code set which supports over 1000 Korean words. It is real CP949.)
        /// -Latin/America (CP850) PC-850 (Latin JALVIVIK)
        /// -Latin2 (CP737) PC-737 (Latin II JALVIVIK)
        /// -Latin3 (CP851) PC-851 (Latin III JALVIVIK)
        /// -Latin4 (CP853) PC-853 (Latin IV JALVIVIK-853)
        /// -Latin5 (CP857) PC-857 (Latin V JALVIVIK 857))
        /// -Latin9 (CP901) PC-901 (Latin IX JALVIVIK-901)
        /// -Latin9-ML (CP855) PC-855 (Latin IX Multilingual JALVIVIK)
        /// -Latin9-Portug (CP860) PC-860 (Latin IX Portuguese JALVIVIK-860)
        /// -Latin9-US (CP437) PC-437 (Latin IX JALVIVIK-437 US)
        /// -Latin8 (CP774) PC-774 (Latin VIII)
        /// -Miscellaneous1 (CP858) PC-858 ZB Miscellaneous1 (858 Euro Euro Multilingual JALVIVIK)
        /// -Miscellaneous2 (CP903) PC-903 ZC Miscellaneous2 (903 Chinese, Taiwanese (MS Win950))
        /// -Miscellaneous3 (CP437) PC-437 R8 Miscellaneous3 (USA1 Special)
        /// -Miscellaneous4 (CP860) PC-860 R9 Miscellaneous4 (USA2 Special)
        /// -Miscellaneous5 (CP863) PC-863 RM Miscellaneous5 (Canadian Special)
        /// -Norway (CP865) PC-865 (Norway 1/Denmark 1/Sweden 1)
        /// -Norway2 (CP850) PC-850 (Norway 2)
        /// -Portug1 (CP860) PC-860 (Portugal)
        /// -Portug2 (CP860) PC850 (Portugal 2)
        /// -Portug2-Italy (CP860) PC-860 (Italy 3)
        /// -SimplifiedChinese (CP936) SimplifiedChinese (MS Win936)
        /// -Slovenia (CP852) PC-852 (Multilingual JALVIVIK (Slovenia) JALVIVIK-482)
        /// -Spain1 (CP437) PC-437 (Spain 1)
        /// -Spain2 (CP850) PC-850 (Spain 2)
        /// -Spain2-Italy (CP850) PC-850 (Italy 4)
        /// -Sweden (CP437) PC-437 (Sweden 2)
        /// -Sweden2 (CP437) PC-437 (Finland 2, Denmark 2, Norway 2, Sweden 2)
        /// -Sweden3 (CP860) PC-860 (Sweden 3)
        /// -Sweden3-Italy (CP860) PC-860 (Italy 5)
        /// -Switzerland (CP437) PC-437 (Switzerland)
        /// -Switzerland2 (CP850) PC-850 (Switzerland 2)
        /// -TraditionalChinese (CP950) TraditionalChinese (MS Win950)
        /// -Turkish (CP853) PC-853 (Turkish)
        /// -Turkish2 (CP857) PC-857 (Ottoman Turkish)
        /// -U.K. (CP437) PC-437 (U.K. 2)
        /// -U.K.-national (CP850) PC-850 (U.K. 1 Ireland 2)
        /// -U.S.A. (CP437) PC-437 (U.S.A. 1)
        /// -Ukrainian (CP1125) PC-866 (Ukrainian)
        /// -Unicode (CP65001) UNICODE (The code page identifier of Unicode UTF-8 (or UTF-16, UCS-4))
        /// -Windows-1250 (CP1250) MS-Window-1250 (Central, Slavic, East European)
        /// -Windows-1252 (CP1252) MS-Windows-1252 (Western)
        /// -Windows-1257 (CP1257) MS-Windows-1257 (Baltic)
        /// -West Europe (CP858) PC-858 ZA West Europe (old Euro Binary 858 JALVIVIK)
        /// </param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int SetCharsetNameTSPL(int printID, string CharsetName);

        /// <summary>
        /// 設定列印标签后自动牽引参数
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="isFeedBack">false : 列印标签後，無論標籤目前停在任何位置，马上回到该标签之起始位置, true : 列印标签後，不作回绌，逝且該標籤不經過切刀，就 執行标婊杩并排出标籤</param>
        /// <param name="mDot">标籤位置设定來微調標籤回绌之距離(mm) 设定值為正值時, 標籤機會進行倒経, 负值則為進経 i.e., "-5"将绌出进一步，"5"将撤消进一步</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int SetPaperbackOrPaperFeedTSPL(int printID, bool isFeedBack, int mDot);

        /// <summary>
        /// 反向打印区域列印檕式黑白顛倒反向的效果
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="start_x">反白區域左上角X 座標</param>
        /// <param name="start_y">反白區域左上角Y 座標</param>
        /// <param name="width">反白區域之宽度</param>
        /// <param name="height">反白區域之長度</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int ReverseAreaTSPL(int printID, int start_x, int start_y, int width, int height);

        /// <summary>
        /// 發生字元編碼頁ID
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="value">
        ///     -0 : PC437 (PC-437 English) without Euro symbol
        ///    -1 : PC850 (PC-850 Multilingual) without Euro symbol
        ///    -2 : PC860 (PC-860 Portugal) without Euro symbol
        ///    -3 : PC863 (PC-863 Canada-French) without Euro symbol
        ///    -4 : Windows1252 (Windows 1252) without Euro symbol
        ///    -5 : PC437 (PC-437 English)
        ///    -6 : PC850 (PC-850 Multilingual)
        ///    -7 : PC852 (PC-852 E. European) without Euro symbol
        ///    -8 : PC862 (PC-862 Israel) without Euro symbol
        ///    -9 : PC864 (PC-864 Arabic) without Euro symbol
        ///    -10 : PC865 (PC-865 Nordic) without Euro symbol
        ///    -11 : PC866 (PC-866 Russian) without Euro symbol
        ///    -12 : PC869 (PC-869 Greece) without Euro symbol
        ///    -13 : Windows1250 (Windows 1250) without Euro symbol
        ///    -14 : Windows1251 (Windows 1251) without Euro symbol
        ///    -15 : Windows1253 (Windows 1253) without Euro symbol
        ///    -16 : Windows1254 (Windows 1254) without Euro symbol
        ///    -17 : Windows1255 (Windows 1255) without Euro symbol
        ///    -18 : Windows1256 (Windows 1256) without Euro symbol
        ///    -19 : Windows1257 (Windows 1257) without Euro symbol
        ///    -20 : Windows1258 (Windows 1258) without Euro symbol
        ///    -21 : KAMENICKY with Eurosymbol
        ///    -22 : MAZOVIA with Eurosymbol
        ///    -23 : PC850 with Eurosymbol
        ///    -24 : PC852 with Eurosymbol
        ///    -25 : PC857 with Eurosymbol
        ///    -26 : PC858 with Eurosymbol
        ///    -27 : PC860 with Eurosymbol
        ///    -28 : PC866 with Eurosymbol
        ///    -29 : PC862 with Eurosymbol
        ///    -30 : PC865 with Eurosymbol
        ///    -31 : Windows1253 with Eurosymbol
        ///    -32 : Windows874 with Eurosymbol
        ///    -33 : Thailand Standard with Eurosymbol
        ///    -34 : Windows1250 with Eurosymbol
        ///    -35 : HungarianII with Eurosymbol
        ///    -36 : WPC863 with Eurosymbol
        ///    -37 : WPC865 with Eurosymbol
        ///    -38 : Arabic46 with Eurosymbol
        ///    -39 : Windows1257 with Eurosymbol
        ///    -40 : Windows1256 with Eurosymbol
        ///    -41 : Windows1252 with Eurosymbol
        ///    -42 : Windows1255 with Eurosymbol
        ///    -43 : Windows1254 with Eurosymbol
        ///    -44 : Windows1253 with Eurosymbol
        ///    -45 : Windows1251 with Eurosymbol
        ///    -46 : Windows1250 with Eurosymbol
        ///    -47 : PC774 with Eurosymbol
        ///    -48 : PC869 with Eurosymbol
        ///    -49 : PC864 with Eurosymbol
        ///    -50 : ISOLatin2 with Eurosymbol
        ///    -51 : ISOLatin15 with Eurosymbol
        ///    -52 : ISOLatin4 with Eurosymbol
        ///    -53 : ISOLatin1 with Eurosymbol
        /// </param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int SelectCodePageTSPL(int printID, int value);

        /// <summary>
        /// 設間隔間距
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="value">inches gap ( 范围 : 0.00 ~ 2.54)</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int SetGAPTSPL(int printID, double value);

        /// <summary>
        /// 设定原點座標
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="x">列印起點X 座標 X : 0 ~ 9999</param>
        /// <param name="y">列印起點Y 座標 Y : 0 ~ 9999</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int SetLabelReferenceTSPL(int printID, int x, int y);

        /// <summary>
        /// 列印 二使用BITMAP函数貼圖在缓冲区后，使用此函数列印标签
        /// </summary>
        /// <param name="printID"></param>
        /// <param name="Set">列印份数</param>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int PrintTSPL21(int printID, int Set);

        /// <summary>
        /// 设置支持21 Text格式
        /// </summary>
        /// <returns></returns>
        [DllImport(_DllName, CharSet = CharSet.Ansi)]
        public static extern int SetIs21();

        #endregion

        #region Common

        /// <summary>
        /// 补齐字符串（居中）
        /// </summary>
        /// <param name="len">要补齐的长度字节为单位</param>
        /// <param name="value">需要补齐的内容</param>
        /// <param name="paddingChar">补齐时使用的字符</param>
        /// <returns>补齐之后的字符串</returns>
        public static string PadValue(int len, string value, char paddingChar)
        {
            // Width is counted in bytes of Encoding.Default, the system ANSI code page, because
            // the imports marshal strings as CharSet.Ansi and the printer receives those bytes. On
            // a double-byte code page a CJK character counts as 2. A null value makes GetByteCount
            // throw ArgumentNullException.
            int pc = len - Encoding.Default.GetByteCount(value);
            // If the text is already wider than len, the result is zero padding, and the text is
            // returned whole, making the line longer than len.
            if (pc < 0) pc = 0;
            string re = "";
            // The same half of the padding goes on each side, so an odd remainder is dropped. For
            // example, len 32 and "TOTAL" (5 bytes) give pc 27 and 13 characters per side, so the
            // text part is 31 bytes. Each padding character is assumed to encode as one byte; a
            // double-byte padding char doubles the real width.
            string temp1 = "".PadLeft(pc / 2, paddingChar);
            // The line ends with CRLF so that consecutive results can be concatenated into one
            // print string. The CRLF is not counted in len.
            re = temp1 + value + temp1 + "\r\n";
            // The result is the padded text, at most len bytes when it fits, followed by "\r\n".
            return re;
        }

        /// <summary>
        /// 补齐字符串（左右对齐）
        /// </summary>
        /// <param name="len">要补齐的长度字节为单位</param>
        /// <param name="left">左边内容</param>
        /// <param name="right">右边内容</param>
        /// <param name="paddingChar">补齐时使用的字符</param>
        /// <returns>补齐之后的字符串</returns>
        public static string PadValue(int len, string left, string right, char paddingChar)
        {
            // Left and right are measured together. Concatenation turns a null part into an empty
            // string, so unlike the single-value overload a null part does not throw. Example: len
            // 32, "Tea" and "9.50" (7 bytes) give 25 padding characters, and the line is exactly
            // 32 bytes before CRLF.
            int pc = len - Encoding.Default.GetByteCount(left + right);
            // If left and right together exceed len, they are joined with no gap at all, and the
            // result is longer than len.
            if (pc < 0) pc = 0;
            // All the padding sits between the two parts, which pushes right flush to byte len.
            return left + "".PadLeft(pc, paddingChar) + right + "\r\n";
        }

        /// <summary>
        /// 补齐字符串（2个中间对齐2端对齐）
        /// </summary>
        /// <param name="len">要补齐的长度字节为单位</param>
        /// <param name="left">左边内容</param>
        /// <param name="middle">中间内容</param>
        /// <param name="right">右边内容</param>
        /// <param name="paddingChar">补齐时使用的字符</param>
        /// <returns>补齐之后的字符串</returns>
        public static string PadValue(int len, string left, string middle, string right, char paddingChar)
        {
            // All three parts are measured as one string, so the gaps depend only on the total
            // byte count, not on each part's length.
            int pc = len - Encoding.Default.GetByteCount(left + middle + right);
            // When the total exceeds len, the three parts run together with no separating
            // characters.
            if (pc < 0) pc = 0;
            // Both gaps are pc / 2, so an odd pc leaves the line one byte short of len. For
            // example, "Qty", "2" and "4.00" (8 bytes) at len 32 give pc 24 and 12 per gap, for
            // exactly 32 bytes. At len 33 the gaps are still 12 each, giving 32 bytes. Middle is
            // centred only when left and right have equal byte lengths.
            return left + "".PadLeft(pc / 2, paddingChar) + middle + "".PadLeft(pc / 2, paddingChar) + right + "\r\n";
        }

        /// <summary>
        /// 补齐字符串（3个中间对齐3端对齐）
        /// </summary>
        /// <param name="len">要补齐的长度字节为单位</param>
        /// <param name="left">左边内容</param>
        /// <param name="middlel">第二个内容</param>
        /// <param name="middler">第三个内容</param>
        /// <param name="right">第四个内容</param>
        /// <param name="paddingChar">补齐时使用的字符</param>
        /// <returns>补齐之后的字符串</returns>
        public static string PadValue(int len, string left, string middlel, string middler, string right, char paddingChar)
        {
            // The four parts are measured as one string. A null part counts as empty because of
            // the string concatenation.
            int pc = len - Encoding.Default.GetByteCount(left + middlel + middler + right);
            // An overflowing row is emitted with the four parts touching and no gaps.
            if (pc < 0) pc = 0;
            // Each of the three gaps is pc / 3, so up to 2 bytes of the target width go unused.
            // For example, pc 20 gives gaps of 6, which fill 18 bytes, and the line ends 2 bytes
            // short of len. The padding is not spread in proportion to the part lengths.
            return left + "".PadLeft(pc / 3, paddingChar) + middlel + "".PadLeft(pc / 3, paddingChar) + middler + "".PadLeft(pc / 3, paddingChar) + right + "\r\n";
        }

        /// <summary>
        /// 补齐字符串（左对齐）
        /// </summary>
        /// <param name="len">要补齐的长度字节为单位</param>
        /// <param name="value">需要补齐的内容</param>
        /// <param name="paddingChar">补齐时使用的字符</param>
        /// <returns>补齐之后的字符串</returns>
        public static string PadLeft(int len, string value, char paddingChar)
        {
            // Width is measured in ANSI bytes, as in the PadValue overloads, and a null value
            // throws here because it is passed to GetByteCount directly.
            int pc = len - Encoding.Default.GetByteCount(value);
            // Text wider than len is returned unchanged, not truncated.
            if (pc < 0) pc = 0;
            // The text comes first and the padding follows, so the value is left-aligned in a
            // field of len bytes. Unlike PadValue, no CRLF is appended, so the caller must end the
            // line.
            return value + "".PadLeft(pc, paddingChar);
        }

        #endregion
    }
}
