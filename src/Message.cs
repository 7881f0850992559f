/*
 * A JsonData whose id property reads and writes its "id" entry, so it is used as a plain JSON
 * object.
 */
using LitJson;

namespace Faye
{
    public class Message : JsonData
    {
        public Message()
        {
        }

        public string id {
            get {
                return (string)this["id"];
            }

            set {
                this["id"] = value;
            }
        }
    }
}
