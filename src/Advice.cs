/*
 * Holds the reconnect advice a server sends. It starts from retry, a zero interval and a 60000
 * timeout. Update overwrites only the fields present in the given JSON object and leaves the
 * others unchanged.
 */
using System;
using LitJson;

namespace Faye
{
    public class Advice
    {

        public enum Reconnect
        {
            handshake = 1,
            retry = 2,
            none = 3
        }

        public Advice.Reconnect reconnect;

        public int interval;

        public int timeout;

        public Advice()
        {
            reconnect = Advice.Reconnect.retry;
            interval = 0;
            timeout = 60000;
        }

        public void Update(JsonData adviceJson)
        {
            if (adviceJson.Keys.Contains("reconnect"))
            {
                // Enum.Parse matches the member name case-sensitively and throws for an unknown
                // name, so "Retry" fails. The cast needs a JSON string.
                reconnect = (Reconnect)Enum.Parse(typeof(Advice.Reconnect), (string)adviceJson["reconnect"]);
            }
            if (adviceJson.Keys.Contains("interval"))
            {
                // The int casts need integer JSON values.
                interval = (int)adviceJson["interval"];
            }
            if (adviceJson.Keys.Contains("timeout"))
            {
                timeout = (int)adviceJson["timeout"];
            }
        }
    }
}
