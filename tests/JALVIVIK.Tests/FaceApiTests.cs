using System;
using JALVIVIK.FaceApi;
using Newtonsoft.Json.Linq;
using SuperWebSocket;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.FaceApi: a face terminal's heartbeat over a WebSocket session and the platform's answer.
    /// </summary>
    public class FaceApiTests
    {
        [Fact]
        public void HeartbeatAnswersTerminal()
        {
            var api = new API_01_heartbeat();
            var session = new WebSocketSession();
            JObject answer = JObject.Parse(api.API_heartbeat(session, "{\"Event\":\"Heartbeat\",\"Rrid\":\"FACE-0001\",\"TerminalType\":\"F1\"}"));
            Assert.Equal("Heartbeat", (string)answer["Response"]);
            Assert.Equal("FACE-0001", (string)answer["Actid"]);
            Assert.Equal("OK", (string)answer["Result"]);
            Assert.True((DateTime.Now - DateTime.Parse((string)answer["Time"])).TotalMinutes < 1);
            Assert.Equal(session.SessionID, api.SessionID);

            // Other events get no answer; a heartbeat without Rrid answers with the terminal last heard.
            Assert.Null(new API_01_heartbeat().API_heartbeat(session, "{\"Event\":\"Register\"}"));
            Assert.Equal("FACE-0001", (string)JObject.Parse(api.API_heartbeat(new WebSocketSession(), "{\"Event\":\"Heartbeat\"}"))["Actid"]);
            Assert.Null(api.API_heartbeat(session, null));
        }
    }
}
