/*
 * Holds the protocol version constants and the connection type lists, which are kept as JSON array
 * text.
 */
namespace Faye
{
    public class Config
    {
        public Config()
        {

        }

        public const string VERSION = "1.2.4";
        public const string BAYEUX_VERSION = "1.0";
        /// <summary>
        /// Static rather than const, so this can be reassigned at runtime. It is JSON text that
        /// includes a newline and spaces.
        /// </summary>
        public static string CONNECTION_TYPES = "[\n            \"long-polling\", \"cross-origin-long-polling\", \"callback-polling\", \"websocket\", \"eventsource\", \"in-process\"]";

        public const int IDLENGTH = 160;
        public static string MANDATORY_CONNECTION_TYPES = "[\"websocket\"]";
    }

}
