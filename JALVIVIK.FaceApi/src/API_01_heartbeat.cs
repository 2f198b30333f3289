/*
 * Answers heartbeat messages that a face recognition device sends over a WebSocket session.
 * API_heartbeat parses the received JSON, records the session ID and reads Event. When Event is
 * "Heartbeat", it stores Rrid and TerminalType in fields and returns a JSON reply that echoes the
 * event and Rrid, adds the current local time and sets Result to "OK". Any other event, or a null
 * message, returns null. The fields keep values between calls, so an instance reused for several
 * messages holds data from the latest one.
 */
using Newtonsoft.Json.Linq;
using SuperWebSocket;
using System;
using System.Diagnostics;
using System.Timers;

namespace JALVIVIK.FaceApi
{
    /*人脸识别机和平台的心跳连接请求*/
    public class API_01_heartbeat
    {
        private String sessionID;                                                      //会话ID
        private String request;//请求命令
        private String rrid;//接收方编号或MAC
        private String terminalType;
        /// <summary>
        /// 人脸机会话中唯一的标识
        /// </summary>
        public string SessionID
        {
            get
            {
                return sessionID;
            }

            set
            {
                sessionID = value;
            }
        }
        /// <summary>
        /// 数据发送的命令
        /// </summary>
        public string Request
        {
            get
            {
                return request;
            }

            set
            {
                request = value;
            }
        }
        /// <summary>
        /// 数据发送的接收人设备号或MAC
        /// </summary>
        public string Rrid
        {
            get
            {
                return rrid;
            }

            set
            {
                rrid = value;
            }
        }
        /// <summary>
        /// 数据发送的终端类型
        /// </summary>
        public string TerminalType
        {
            get
            {
                return terminalType;
            }

            set
            {
                terminalType = value;
            }
        }

        public String API_heartbeat(WebSocketSession session, String ReceiveMessage)
        {
            if (ReceiveMessage != null)
            {
                // Malformed JSON makes Parse throw, and nothing here catches it, so the exception
                // reaches the caller.
                var json = JObject.Parse(ReceiveMessage);
                sessionID = session.SessionID;
                try
                {
                    // A missing Event key makes the lookup throw. The empty catch swallows that,
                    // so request keeps its value from the previous call, or stays null on a fresh
                    // instance.
                    request = json["Event"].ToString();//Request
                }
                catch (Exception E)
                {

                }
                switch (request)
                {
                    case "Heartbeat":
                        try
                        {
                            // A missing Rrid or TerminalType is ignored the same way, leaving the
                            // earlier field value in place.
                            rrid = json["Rrid"].ToString();//Rrid
                        }
                        catch (Exception E)
                        {

                        }
                        try
                        {
                            terminalType = json["TerminalType"].ToString();//TerminalType
                        }
                        catch (Exception E)
                        {

                        }



                        //设置当前时间
                        DateTime NowTime = DateTime.Now;
                        // The parts are not zero-padded, so 9:05:07 on month 3, day 7 becomes
                        // "-3-7 9:5:7" after the year.
                        string Year = NowTime.Year.ToString();
                        string Month = NowTime.Month.ToString();
                        string Day = NowTime.Day.ToString();
                        string Hour = NowTime.Hour.ToString();
                        string Minute = NowTime.Minute.ToString();
                        string Second = NowTime.Second.ToString();
                        String API_Date = Year + "-" + Month + "-" + Day;
                        String API_Time = Hour + ":" + Minute + ":" + Second;
                        String API_DateTime = API_Date + " " + API_Time;
                        JObject jo = new JObject();
                        jo["Response"] = this.request;
                        // The reply's Actid is the Rrid that the device sent.
                        jo["Actid"] = this.rrid;
                        jo["Time"] = API_DateTime;
                        jo["Result"] = "OK";
                        String hMsgDisp=jo.ToString();
                        Debug.WriteLine("Response Heartbeat:" + hMsgDisp);
                        return hMsgDisp;
                }
                
            }
            // Reached for a null message or for any event other than "Heartbeat".
            return null;
        }
    }
}
