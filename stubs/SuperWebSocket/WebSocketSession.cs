// Stand-in for SuperWebSocket.WebSocketSession (SuperWebSocket server library, not served by any registry).
// Only the member that JALVIVIK.FaceApi calls: SessionID, the id that names one client connection.
using System;

namespace SuperWebSocket
{
    /// <summary>
    /// One client connection of the WebSocket server; each session gets its own id when it is made.
    /// </summary>
    public class WebSocketSession
    {
        public WebSocketSession()
        {
            SessionID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 会话ID
        /// </summary>
        public string SessionID { get; private set; }
    }
}
