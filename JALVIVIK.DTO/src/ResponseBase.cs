/*
 * Base for the response classes. A new instance reports Status 200 but Success false, so Success
 * must be set explicitly before a result counts as successful.
 */
namespace JALVIVIK.DTO
{
    public class ResponseBase
    {
        public int Status { get; set; } = 200;
        public bool Success { get; set; } = false;
        public string Message { get; set; }
        public long ExecTime { get; set; }
        public string Authkey { get; set; }
    }
    public class ResponseCode
    {
        public const int BadRequest = 400;//表示请求语法错误，或者请求参数有误。
        public const int UnknownException = 500;//表示服务器内部错误，无法完成请求。
        public const int RequestTimeout = 408;//指示请求超时
        public const int NotImplemented = 501;//表示无法识别请求，或者服务器不支持请求的功能。            
    }
}
