/*
 * Wraps a received JSON message, and the message property returns the same object that was passed
 * in.
 */
using LitJson;

namespace Faye
{
    public class NotificationMessage
    {
        private JsonData _message;

        public NotificationMessage(JsonData message)
        {
            _message = message;
        }

        public JsonData message {
            get {
                return _message;
            }
        }
    }
}
